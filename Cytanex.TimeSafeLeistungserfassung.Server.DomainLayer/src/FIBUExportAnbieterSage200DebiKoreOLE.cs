/*
 * Exports invoice and payment booking records to the Sage 200 debtor ledger through the
 * Sage200_OLE_Schnittstelle wrapper, and logs every step in one FIBUVerbuchungProtokoll. The
 * constructor only reads the XML configuration. Initialisiere must run next, because it creates
 * the wrapper, connects and opens the client, and PrüfeRegeln, Verbuche and
 * IstKostenrrechnungAktiv all use that connection. PrüfeRegeln checks the records against Sage 200
 * and sets the flag that Verbuche requires. Verbuche posts each invoice and then each payment
 * separately, saving the context after each success and discarding unsaved changes after each
 * failure. BeendeExport or RäumeAuf then releases the wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;


namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
  /// <summary>
  /// Implements both the export-provider and the posting interface, so a single instance keeps one
  /// connection, one configuration and one protocol across the whole export sequence.
  /// </summary>
  class FIBUExportAnbieterSage200DebiKoreOLE : IFIBUExportAnbieter, IVerbuchung
  {
    /// <summary>
    /// Opens no connection here: the protocol starts empty, the configuration is parsed from the
    /// XML string, and the rule flag starts false so that Verbuche refuses to run until PrüfeRegeln
    /// has passed.
    /// </summary>
    public FIBUExportAnbieterSage200DebiKoreOLE(IKontext pKontext, string pXMLKonfiguration)
    {
      mKontext = pKontext;
      mVerbuchungsProtokoll = new FIBUVerbuchungProtokoll();
      mKonfiguration = FIBUExportKonfigurationSage200DebiKoreOLE.Lesen(pXMLKonfiguration);
      mRegelnErfolgreichGeprüft = false;
    }


    /// <summary>
    /// Fixed value that identifies this provider as the Sage 200 debtor OLE format.
    /// </summary>
    public FIBUExportFormat.Konstanten Format
    {
      get
      {
        return FIBUExportFormat.Konstanten.Sage200_Debi_ole;
      }
    }




    /// <summary>
    /// Liefert True, wenn es sich um eine Debitoren-Schnittstelle handelt, ansonsten False = Kreditoren-Schnittstelle.
    /// Das Setup muss entsprechend dieser Eigenschaft reagieren bzw. die richtigen Controls anzeigen/ausblenden/deaktivieren
    /// </summary>
    public bool IstDebitorenschnittstelle
    {
      get { return true; }
    }


    /// <summary>
    /// Liefert True, wenn im Rahmen des Exportvorgangs der Abgleich bzw. Export von Adressen bzw. Personenkonti möglich ist.
    /// Das Setup muss entsprechend dieser Eigenschaft reagieren bzw. die richtigen Controls anzeigen/ausblenden/deaktivieren
    /// </summary>
    public bool WerdenAdressenAbgeglichen
    {
      get { return true; }
    }


    public IFIBUExportKonfiguration Konfiguration
    {
      get { return mKonfiguration; }
      // The setter casts to the Sage 200 configuration type, so assigning a configuration of any
      // other type throws InvalidCastException.
      set { mKonfiguration = (FIBUExportKonfigurationSage200DebiKoreOLE)value; }
    }

    /// <summary>
    /// Builds a numbered notice in which the counter only advances for items actually appended, so
    /// optional items keep the numbering gap-free; for example, with address creation off and
    /// project distribution on, the project item gets number 3 instead of 4.
    /// </summary>
    public string MeldungVorExport
    {
      get
      {
        int lZähler = 1;

        string lMeldungVorExport = string.Format(Strings.FIBUExportMeldungVorExport1, Environment.NewLine);
        // Item 1 names the client and states whether postings will be definitive or provisional,
        // depending on the configuration.
        lMeldungVorExport += string.Format(Strings.FIBUExportMeldungVorExport1Sage200DebiOLE, lZähler, mKonfiguration.DefinitiveBuchungen ? Strings.FIBUExportBuchungDefinitiv : Strings.FIBUExportBuchungProvisorisch, mKonfiguration.Mandant);
        lZähler++;

        lMeldungVorExport += string.Format(Strings.FIBUExportMeldungVorExport2Sage290DebiOLE, Environment.NewLine, lZähler);
        lZähler++;

        if (mKonfiguration.ErstelleDebitorenAdressen)
        {
          lMeldungVorExport += string.Format(Strings.FIBUExportMeldungVorExport3Sage200DebiOLE, Environment.NewLine, lZähler);
          lZähler++;
        }

        if (mKonfiguration.KORE_VerteilungProjekt)
        {
          lMeldungVorExport += string.Format(Strings.FIBUExportMeldungVorExport4Sage200DebiOLE, Environment.NewLine, lZähler);
          lZähler++;
        }

        lMeldungVorExport += string.Format(Strings.FIBUExportMeldungVorExport6, Environment.NewLine);

        return lMeldungVorExport;
      }
    }


    /// <summary>
    /// Returns an empty string when there is nothing to warn about; the closing text is added only
    /// once a warning exists.
    /// </summary>
    public string LiefereWarnmeldungVorExport(List<FIBUBuchungssatz> pBuchungssätze)
    {
      String lWarnung = string.Empty;

      if (mKonfiguration.ErstelleDebitorenAdressen)
      {
        // Counts booking records rather than distinct customers: a customer without an ISO country
        // code and without a debtor account number who appears in three records adds 3 to the
        // count.
        int lAnzahlKundenOhneISOCode = pBuchungssätze.Where(x => string.IsNullOrEmpty(x.Projekt.Kunde.ISO_Ländercode) && !x.DebitorenPersonenkontoNr.HasValue).Count();
        if (lAnzahlKundenOhneISOCode > 0)
        {
          // The wrapper's CH country-code constant is passed to the message together with the
          // count.
          lWarnung = String.Format(Strings.FIBULogSage200IsoCode, lAnzahlKundenOhneISOCode, Sage200_OLE_Schnittstelle.mISO_LÄNDERCODE_CH);
        }
      }


      if (!string.IsNullOrWhiteSpace(lWarnung))
      {
        lWarnung += string.Format(Strings.FIBUExportMeldungVorExport6, Environment.NewLine);
      }

      return lWarnung;
    }


    /// <summary>
    /// Example: prefix "TS ", customer "Muster AG" and invoice number 1234 give "TS Muster AG, Re
    /// 1234".
    /// </summary>
    public string BildeBuchungstext(TInvoice pRechnung)
    {
      return string.Format("{0}{1}, Re {2}", Konfiguration.BuchungstextPräfix, pRechnung.Kunde.KundenName, pRechnung.LInvoiceNo);
    }


    /// <summary>
    /// Same pattern as the invoice text, but with "Z Re" and the customer and number taken from the
    /// invoice the payment belongs to.
    /// </summary>
    public string BildeBuchungstext(TPayment pZahlung)
    {
      return string.Format("{0}{1}, Z Re {2}", Konfiguration.BuchungstextPräfix, pZahlung.TInvoice.Kunde.KundenName, pZahlung.TInvoice.LInvoiceNo);
    }


    /// <summary>
    /// Adds every problem it finds to the protocol before throwing, so one run reports many
    /// problems at once; it throws in two stages, after the currency and account checks and again
    /// at the end.
    /// </summary>
    public void PrüfeRegeln(List<FIBUBuchungssatz> pBuchungssätze)
    {
      // Reset first, so a failed re-check also blocks a later Verbuche call that an earlier
      // successful check would otherwise have allowed.
      mRegelnErfolgreichGeprüft = false;
      bool lFehler = false;


      Sage200_OLE_Schnittstelle.ApiBelegTyp lBelegTyp;

      FIBUBuchungssätze lBuchungssätze = new FIBUBuchungssätze(pBuchungssätze);


      //Es müssen alle Währungen, die in der zu exportierenden Datenmenge vorkommen, in der Tabelle Masterdaten TAB 16 vorhanden sein.
      foreach (TMasterCurrency lWährung in lBuchungssätze.Währungen)
      {
        if (!mSage200.ExistiertWährung(lWährung.StrCurrency))
        {
          lFehler = true;
          mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogWährungExistiertNicht, lWährung.StrCurrency), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
        }
      }


      //Wenn für eine Währung in der Tabelle Mastdaten TAB 16 keinen Debitor, aber eine Kontonummer definiert ist, muss der Export abgebrochen werden.
      foreach (TMasterCurrency lWährung in lBuchungssätze.WährungenOhneDebitorKonto)
      {
        lFehler = true;
        mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogWährungOhneDebitorKonto, lWährung.StrCurrency), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
      }


      //Die in der zu exportierenden Datenmenge vorkommenden Konten der Kontokorrentbuchhaltung müssen auch in Sage 200 verbucht werden können.
      foreach (string lKontonummer in lBuchungssätze.Kontonummern)
      {
        if (!mSage200.ExistiertKonto(lKontonummer))
        {
          lFehler = true;
          mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogKontoExistiertNicht, lKontonummer), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
        }
      }


      // First stop: if currencies or accounts are missing, the VAT, address, payment-condition,
      // payment and cost-unit checks below are not run at all.
      if (lFehler)
      {
        throw new BuchhaltungException(BuchhaltungException.ExDetail.ExportFormatPrüfungFehlerhaft);
      }


      //Die in der zu exportierenden Datenmenge vorkommenden MWST-Codes müssen auch in Sage 200 verbucht werden können.
      foreach (string lMWSTCode in lBuchungssätze.MwStCodes)
      {
        if (!mSage200.ExistiertMWSTSchlüssel(lMWSTCode))
        {
          lFehler = true;
          mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogMWSTExistiertNicht, lMWSTCode), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
        }
      }


      // When debtor addresses are not created automatically, every customer must already carry a
      // debtor account number that exists in Sage 200.
      if (!mKonfiguration.ErstelleDebitorenAdressen)
      {
        // Takes the records selected by Filtere with its fourth argument set and reports each
        // distinct customer among them as lacking a debtor address definition.
        foreach (IKunde lKunde in lBuchungssätze.Filtere(false, false, null, true, null).Select(lBuchungssatz => lBuchungssatz.KundeMitDebitorPersonenkontoNrDefinition).Distinct().ToList())
        {
          lFehler = true;
          mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogSage200DebitorenadresseUndefiniert, lKunde.KundenNameInklOptionalerKundenNrOhneZeilenumbruch), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
        }

        foreach (int lDebitorPersonenkontoNr in lBuchungssätze.DebitorPersonenkontonummern)
        {
          if (!mSage200.ExistiertDebitorenadresse(lDebitorPersonenkontoNr))
          {
            lFehler = true;
            FIBUBuchungssätze lFehlendeBuchungssätze = lBuchungssätze.Filtere(false, false, null, false, lDebitorPersonenkontoNr);
            // Names the customer from the first record carrying this debtor number, so this relies
            // on Filtere returning at least one such record.
            mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogSage200DebitorenadresseExistiertNicht, lFehlendeBuchungssätze[0].KundeMitDebitorPersonenkontoNrDefinition.KundenNameInklOptionalerKundenNrOhneZeilenumbruch, lDebitorPersonenkontoNr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
          }
        }
      }


      //Die Zahlungskonditionen aus der zu exportierenden Datenmenge müssen über einen Fibu-Code verfügen
      foreach (TMasterInvCondition lInvCondition in BcZahlungskondition.Liefere(mKontext))
      {
        if (string.IsNullOrWhiteSpace(lInvCondition.FibuCode))
        {
          lFehler = true;
          mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogZahlungskonditionKeinFIBUCode, lInvCondition.StrDesignation_de), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
        }
        else if (!lInvCondition.FibuCode.IstNatürlicheZahl())
        {
          lFehler = true;
          mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogZahlungskonditionFIBUCodeKeineZahl, lInvCondition.StrDesignation_de), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
        }
      }


      //Es dürfen nur Zahlungen verbucht werden, die zu Rechnungen gehören, die in Sage 200 in der Datenbank der OP-Buchungen bzw. "nicht fakturiert" in der Datenbank der Auftragsbuchungen gefunden werden können.
      foreach (TPayment lPayment in lBuchungssätze.ZahlungenOhneRechnung)
      {
        if (lPayment.TInvoice.LDocumentNo != null)
        {
          if (lPayment.TInvoice.TProject.DebitorenPersonenkontoNr != null)
          {
            lBelegTyp = mSage200.LiefereBelegTyp(lPayment.TInvoice);

            if (!mSage200.ExistiertBeleg((int)lPayment.TInvoice.LDocumentNo, (int)lPayment.TInvoice.TProject.DebitorenPersonenkontoNr, lPayment.TInvoice.Währungssymbol, lBelegTyp))
            {
              lFehler = true;
              mVerbuchungsProtokoll.FügeEintragHinzu(
                string.Format(Strings.FIBULogZahlungOhneRechnungKeinOPSage200, lPayment.LPaymentID,
                                                                               lPayment.TInvoice.LDocumentNo,
                                                                               lPayment.TInvoice.LInvoiceNo  ),
                FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
            }
          }
          else
          {
            lFehler = true;
            mVerbuchungsProtokoll.FügeEintragHinzu(string.Format($"Die Rechnung '{lPayment.TInvoice.LInvoiceNo}' zu der Zahlung '{lPayment.LPaymentID}' ist nicht in den Buchungssätzen vorhanden. Zur Organisation bzw. zum Kontakt des Projekts der Rechnung '{lPayment.TInvoice.LInvoiceNo}' muss eine Debitoren Personenkonto-Nr. definiert sein!"), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
          }
        }
        else
        {
          lFehler = true;
          mVerbuchungsProtokoll.FügeEintragHinzu(string.Format($"Die Rechnung '{lPayment.TInvoice.LInvoiceNo}' zu der Zahlung '{lPayment.LPaymentID}' ist nicht in den Buchungssätzen vorhanden. Die Rechnung '{lPayment.TInvoice.LInvoiceNo}' wurde aber noch nicht nach Sage 200 verbucht!"), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
        }
      }

      // Queries Sage 200 on every access; cost units are only required when cost accounting is
      // active for the configured client.
      if (IstKostenrrechnungAktiv)
      {
        foreach (TProject lProject in lBuchungssätze.ProjekteOhneKostenträger)
        {
          lFehler = true;
          mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBUKeinKostenträgerKORE, mKonfiguration.MandantKurzzeichen, lProject.NameInklusiveProjektNrKundeKundenNr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
        }
      }

      if (lFehler)
      {
        throw new BuchhaltungException(BuchhaltungException.ExDetail.ExportFormatPrüfungFehlerhaft);
      }


      // Reached only when neither throw above fired, which is the sole way Verbuche is unlocked.
      mRegelnErfolgreichGeprüft = true;
    }


    /// <summary>
    /// Order matters: the wrapper is created and its warning event wired before the wrapper's own
    /// Initialisiere, so early warnings already reach the protocol; then the connection is made and
    /// the client is opened.
    /// </summary>
    public void Initialisiere()
    {
      try
      {
        mVerbuchungsProtokoll.FügeEintragHinzu("Erzeuge COM-Objekt SBSXas.AXFinanz…", FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);

        mSage200 = new Sage200_OLE_Schnittstelle(mKontext);
        mSage200.Warnung += mSage200Warnung;
        mSage200.Initialisiere();


        // German is the default, so any user language other than the four listed also gets German.
        Sage200_OLE_Schnittstelle.Sprachcode lSprachcode = Sage200_OLE_Schnittstelle.Sprachcode.Deutsch;
        switch (mKontext.AngemeldeterBenutzer.KulturSprache)
        {
          case TLanguage.SprachenDB.DeutschProjekt:
            lSprachcode = Sage200_OLE_Schnittstelle.Sprachcode.Deutsch;
            break;
          case TLanguage.SprachenDB.English:
            lSprachcode = Sage200_OLE_Schnittstelle.Sprachcode.Englisch;
            break;
          case TLanguage.SprachenDB.Francais:
            lSprachcode = Sage200_OLE_Schnittstelle.Sprachcode.Französisch;
            break;
          case TLanguage.SprachenDB.Italiano:
            lSprachcode = Sage200_OLE_Schnittstelle.Sprachcode.Italienisch;
            break;
        }


        mVerbuchungsProtokoll.FügeEintragHinzu("Verbinde mit " + mKonfiguration.DatenbankName + "…", FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
        // Uses the ODBC data source, database, user and password from the configuration, together
        // with the language chosen above.
        mSage200.Verbinde(mKonfiguration.ODBCDatenquelle, mKonfiguration.DatenbankName, mKonfiguration.DatenbankBenutzer, mKonfiguration.DatenbankPasswort, lSprachcode);
        mVerbuchungsProtokoll.FügeEintragHinzu("Verbunden mit " + mKonfiguration.DatenbankName, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);


        // Builds only the text used in log lines; for example, short code M1 and period 7 give
        // "'M1', 7", while an empty period gives just "'M1'".
        string lMandant = string.Format("'{0}'", mKonfiguration.MandantKurzzeichen);
        if (!string.IsNullOrWhiteSpace(mKonfiguration.MandantPeriode))
        {
          lMandant += string.Format(", {0}", mKonfiguration.MandantPeriode);
        }

        mVerbuchungsProtokoll.FügeEintragHinzu($"Mandant {lMandant} öffnen…", FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);


        // The client must exist, be opened with the configured period, and grant at least
        // debtor-accountant access; otherwise initialisation fails with an internal-error
        // exception.
        if (mSage200.ExistiertMandant(mKonfiguration.MandantKurzzeichen))
        {
          mSage200.ÖffneMandant(mKonfiguration.MandantKurzzeichen, mKonfiguration.MandantPeriode);
          if ( mSage200.PrüfeMandantZugriff( Sage200_OLE_Schnittstelle.ApiBerechtigungsstufe.Debitorenbuchhalterstufe, mKonfiguration.MandantKurzzeichen ) )
          {
            mVerbuchungsProtokoll.FügeEintragHinzu($"Mandant {lMandant} erfolgreich geöffnet!", FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
          }
          else
          {
            throw new BuchhaltungException(BuchhaltungException.ExDetail.BuchhaltungssoftwareInternerFehler, $"Ungenügende Zugriffsberechtigung für Mandant {lMandant}!");
          }
        }
        else
        {
          throw new BuchhaltungException(BuchhaltungException.ExDetail.BuchhaltungssoftwareInternerFehler, string.Format("Der Mandant '{0}' existiert nicht!", mKonfiguration.MandantKurzzeichen));
        }
      }
      catch (Exception lEx)
      {
        // Any other exception is wrapped as an internal accounting-software error, while a
        // BuchhaltungException is rethrown with "throw;" so its original stack trace stays intact.
        if (!(lEx is BuchhaltungException))
        {
          throw new BuchhaltungException(BuchhaltungException.ExDetail.BuchhaltungssoftwareInternerFehler, lEx);
        }
        else
        {
          throw;
        }
      }
    }


    /// <summary>
    /// Handler for the wrapper's Warnung event; it turns each warning number and message into a
    /// warning entry in the shared protocol.
    /// </summary>
    private void mSage200Warnung(Sage200_OLE_Schnittstelle pQuelle, Sage200_OLE_Schnittstelle.WarnungEventArgs pArgumente)
    {
      mVerbuchungsProtokoll.FügeEintragHinzu(string.Format("Warnung Sage 200 Schnittstelle!\r\n\r\nNummer: {0}\r\nMeldung: {1}", pArgumente.Nummer, pArgumente.Meldung), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Warnung);
    }



    /// <summary>
    /// Distinct collects each zero-amount invoice once, so an invoice with three records gets one
    /// warning, and all three of its records are then removed from the caller's list in place.
    /// </summary>
    public void EntferneRechnungenMitBetrag0(ref List<FIBUBuchungssatz> pBuchungssätze)
    {
      List<TInvoice> lRechnungenMitBetrag0 = pBuchungssätze.Where(lBuchungssatz => lBuchungssatz.Rechnung.DecAmount.Equals(0.0m))
                                                           .Select(lBuchungssatz => lBuchungssatz.Rechnung)
                                                           .Distinct()
                                                           .ToList();

      if (lRechnungenMitBetrag0.Count > 0)
      {
        foreach (TInvoice lRechnung in lRechnungenMitBetrag0)
        {
          VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogNurManuellMöglich, lRechnung.LInvoiceNo), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Warnung);
        }

        pBuchungssätze.RemoveAll(lBuchungssatz => lRechnungenMitBetrag0.Contains(lBuchungssatz.Rechnung));
      }
    }


    /// <summary>
    /// Leaves the records untouched; Verbuche writes BelegNr itself after each successful posting.
    /// </summary>
    public void SetzeBelegNr(List<FIBUBuchungssatz> pBuchungssätze)
    {
    }


    /// <summary>
    /// Lets exceptions from the wrapper propagate, unlike RäumeAuf.
    /// </summary>
    public void BeendeExport()
    {
      mSage200.RäumeAuf();
    }


    /// <summary>
    /// Swallows every exception, so it can be called during cleanup even when Initialisiere failed
    /// or never ran and mSage200 is still null.
    /// </summary>
    public void RäumeAuf()
    {
      try
      {
        mSage200.RäumeAuf();
      }
      catch
      {
        // Fehler unterdrücken
      }
    }




    public FIBUVerbuchungProtokoll VerbuchungsProtokoll
    {
      get { return mVerbuchungsProtokoll; }
    }


    /// <summary>
    /// Each read is a round trip to Sage 200; Verbuche reads it once into a local variable.
    /// </summary>
    private bool IstKostenrrechnungAktiv
    {
      get
      {
        return mSage200.IstKostenrechnungAktiv(mKonfiguration.MandantKurzzeichen);
      }
    }


    /// <summary>
    /// Refuses to run unless PrüfeRegeln succeeded on this instance, then posts all invoices before
    /// all payments; a failure in one invoice or payment is logged and does not stop the rest.
    /// </summary>
    public void Verbuche(List<FIBUBuchungssatz> pBuchungssätze)
    {
      if (!mRegelnErfolgreichGeprüft)
      {
        throw new BuchhaltungException(BuchhaltungException.ExDetail.ExportDatenPrüfungNichtDurchgeführt);
      }

      FIBUBuchungssätze lBuchungssätze = new FIBUBuchungssätze(pBuchungssätze);

      // Rechnungen
      FIBUBuchungssätze lVerbuchungRechnungen = lBuchungssätze.Filtere(true, false, null, false, null);

      // Zahlungen
      FIBUBuchungssätze lVerbuchungZahlungen = lBuchungssätze.Filtere(false, true, null, false, null);


      // Read once, so every invoice in this run is posted with the same cost-accounting setting
      // even if Sage changes during the run.
      bool lKostenrechnungAktiv = IstKostenrrechnungAktiv;

      // Both texts are fetched once per run and passed unchanged to every payment posting.
      string lTextSage200Standard = mSage200.LiefereTextDebiZahlung(mKonfiguration.MandantKurzzeichen);
      string lTextSage200Debitorenkonto = mSage200.LiefereTextTeilzahlungen(mKonfiguration.MandantKurzzeichen);


      // When Sage 200 numbers invoice documents itself, a warning is logged, and each number below
      // is then taken from Sage instead of from the local sequence.
      bool lBelegnummerAutoIncrementRechnung = mSage200.IstBelegnummerAutoIncrementAktiv(Sage200_OLE_Schnittstelle.ApiBelegTyp.Rechnung);
      if (lBelegnummerAutoIncrementRechnung && lVerbuchungRechnungen.Count > 0)
      {
        mVerbuchungsProtokoll.FügeEintragHinzu(Strings.FIBULogSage200AutoIncBelNbrDebitoren, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Warnung);
      }

      bool lBelegnummerAutoIncrementZahlung = mSage200.IstBelegnummerAutoIncrementAktiv( Sage200_OLE_Schnittstelle.ApiBelegTyp.Zahlung );
      if (lBelegnummerAutoIncrementZahlung && lVerbuchungZahlungen.Count > 0)
      {
        mVerbuchungsProtokoll.FügeEintragHinzu(Strings.FIBULogSage200AutoIncBelNbrZahlungen, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Warnung);
      }

      List<TMasterInvCondition> lMasterInvConditions = BcZahlungskondition.Liefere(mKontext);


      // Each invoice is handled in its own try block; a failure discards unsaved context changes
      // and logs the exception message, and the loop continues with the next invoice number.
      foreach (int lRechnungsnummer in lVerbuchungRechnungen.Rechnungsnummern)
      {
        try
        {
          // The first record of the filtered set stands for the whole invoice when deciding its
          // debtor, project and document type.
          FIBUBuchungssätze lBuchungssätzeEinerRechnung = lVerbuchungRechnungen.Filtere(true, false, lRechnungsnummer, false, null);

          int lDebitorPersonenkontoNr;
          if (MussDebitorenadresseErzeugtWerden(lBuchungssätzeEinerRechnung[0]))
          {
            lDebitorPersonenkontoNr = mSage200.LiefereFreieDebitorennummer();
            mSage200.ErzeugeDebitorenadresse(lDebitorPersonenkontoNr, lBuchungssätzeEinerRechnung[0].Projekt.Kunde, lBuchungssätzeEinerRechnung[0].Währungssymbol, mKonfiguration.DebitorenAdresseSprachcode, out _);
            // The newly found number is stored on the first record and saved at once, so it stays
            // saved even if the document posting further down then fails for this invoice.
            lBuchungssätzeEinerRechnung[0].DebitorenPersonenkontoNr = lDebitorPersonenkontoNr;

            mKontext.Speicher.Speichere(true);

            mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogSage200DebitorenadresseErfolgreichErstellt, lDebitorPersonenkontoNr, lRechnungsnummer), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
          }
          else
          {
            lDebitorPersonenkontoNr = lBuchungssätzeEinerRechnung[0].DebitorenPersonenkontoNr.Value;
          }


          // With project distribution enabled, a project missing in Sage 200 is created under the
          // configured project plan before the document refers to it.
          if (mKonfiguration.KORE_VerteilungProjekt)
          {
            if (!mSage200.ExistiertProjekt(lBuchungssätzeEinerRechnung[0].Projekt.StrProjectNo))
            {
              mSage200.ErzeugeProjekt(lBuchungssätzeEinerRechnung[0].Projekt.StrProjectNo, lBuchungssätzeEinerRechnung[0].Projekt.StrProjectName, mKonfiguration.ProjektplanNummer, mKonfiguration.ProjektplanBezeichnung);

              mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogSage200ProjektErfolgreichErstellt, lBuchungssätzeEinerRechnung[0].Projekt.StrProjectNo, lRechnungsnummer), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
            }
          }


          int lBelegnummer;
          Sage200_OLE_Schnittstelle.ApiBelegTyp lBelegTyp = mSage200.LiefereBelegTyp(lBuchungssätzeEinerRechnung[0].Rechnung);

          if (lBelegnummerAutoIncrementRechnung)
          {
            lBelegnummer = mSage200.LiefereNächsteBelegnummer(lBelegTyp);
          }
          else
          {
            // Without auto-increment, the local next number is raised to the configured minimum
            // for invoices or for credit notes; for example, a local 120 with a minimum of 500
            // gives 500, while a local 620 stays 620.
            int lMinimaleBelegNummer = 1; // Jede Beleg-Nr. muss mindestens 1 sein
            if (lBelegTyp == Sage200_OLE_Schnittstelle.ApiBelegTyp.Rechnung)
            {
              lMinimaleBelegNummer = mKonfiguration.NächsteFreieBelegNrRechnung;
            }
            else
            {
              lMinimaleBelegNummer = mKonfiguration.NächsteFreieBelegNrGutschrift;
            }

            lBelegnummer = BcRechnung.LiefereNächsteFibuBelegNr(mKontext);
            if (lBelegnummer <= lMinimaleBelegNummer)
            {
              lBelegnummer = lMinimaleBelegNummer; // Ansonsten kann es der Prüfung des Rechnungsdatums durch die Sage 200 schnittstelle fehl schlagen!
            }
          }


          // The FIBU code is passed as an int only when it is a natural number; otherwise the
          // document is created with no payment-condition code.
          string lZahlungskonditionFibuCode = BcRechnung.BestimmeZahlungskonditionFibuCode(lBuchungssätzeEinerRechnung[0].Rechnung, lMasterInvConditions);
          int? lIntZahlungskonditionFibuCode = null;
          if (lZahlungskonditionFibuCode.IstNatürlicheZahl())
          {
            lIntZahlungskonditionFibuCode = int.Parse(lZahlungskonditionFibuCode);
          }


          // Exchange rates come from Sage unless the configuration says they come from this
          // application, and project distribution is applied only when cost accounting is active
          // and the project option is set.
          mSage200.ErzeugeDebitorenBeleg(lBelegnummer, lDebitorPersonenkontoNr, lBuchungssätzeEinerRechnung, lKostenrechnungAktiv, mKonfiguration.DefinitiveBuchungen, !mKonfiguration.WährungskurseAusTSL, lKostenrechnungAktiv && mKonfiguration.KORE_VerteilungProjekt, lIntZahlungskonditionFibuCode);


          // The document number is kept on the first record only; saving it marks the invoice as
          // posted, and the invoice counter in the protocol is raised.
          lBuchungssätzeEinerRechnung[0].BelegNr = lBelegnummer.ToString();

          mKontext.Speicher.Speichere(true);

          mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogBelegOKRechnung, lRechnungsnummer, lBelegnummer), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
          mVerbuchungsProtokoll.ErhöheRechnungenZähler();
        }
        catch (Exception lEx)
        {
          mKontext.Speicher.VerwerfeÄnderungen();

          mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogBelegFehlerRechnung, lRechnungsnummer, System.Environment.NewLine, lEx.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
        }
      }


      // Payments are posted one record at a time, each in its own try block with the same
      // discard-and-log handling as the invoices.
      foreach (FIBUBuchungssatz lBuchungssatz in lVerbuchungZahlungen)
      {
        try
        {
          // The bank connection is looked up from the debit account; when none is found, the
          // payment is logged as an error and is not posted.
          int? lBankkontonummer = mSage200.LiefereZahlungsverbindungsnummer(lBuchungssatz.KontonummerSoll);
          if (lBankkontonummer != null)
          {
            int? lBelegnummer = null;

            if (lBelegnummerAutoIncrementZahlung)
            {
              // With auto-increment, Sage assigns the number, which is then looked up by debtor,
              // date, payment number and invoice number; if the lookup returns null, the payment
              // is still posted but its record gets no BelegNr and the counter does not rise.
              mSage200.ErzeugeZahlung(null, lBuchungssatz, (int)lBankkontonummer, lTextSage200Standard, lTextSage200Debitorenkonto);

              // Casting a null DebitorenPersonenkontoNr to int throws InvalidOperationException,
              // which the catch below logs as a payment error.
              lBelegnummer = mSage200.LiefereBelegnummerZahlung((int)lBuchungssatz.DebitorenPersonenkontoNr, lBuchungssatz.Datum, (int)lBuchungssatz.ZahlungsNr, lBuchungssatz.RechnungsNr);

              if (lBelegnummer == null)
              {
                mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogSage200BelegZuZahlungNichtGefunden, lBuchungssatz.ZahlungsNr, lBuchungssatz.RechnungsNr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
              }
            }
            else
            {
              // Uses the same minimum rule as for invoices, but with the configured next free
              // payment number.
              lBelegnummer = BcZahlungen.LiefereNächsteFibuBelegNr(mKontext);
              if (lBelegnummer <=  mKonfiguration.NächsteFreieBelegNrZahlung) 
              {
                lBelegnummer = mKonfiguration.NächsteFreieBelegNrZahlung;
              }

              mSage200.ErzeugeZahlung(lBelegnummer, lBuchungssatz, (int)lBankkontonummer, lTextSage200Standard, lTextSage200Debitorenkonto);
            }


            if (lBelegnummer != null)
            {
              lBuchungssatz.BelegNr = lBelegnummer?.ToString();

              mKontext.Speicher.Speichere(true);

              mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogBelegOKZahlung, lBuchungssatz.ZahlungsNr, lBelegnummer), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
              mVerbuchungsProtokoll.ErhöheZahlungenZähler();
            }
          }
          else
          {
            mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogSage200ZahlungskonditionNichtGefunden, lBuchungssatz.KontonummerSoll, lBuchungssatz.ZahlungsNr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
          }
        }
        catch (Exception lEx)
        {
          mKontext.Speicher.VerwerfeÄnderungen();

          mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogBelegFehlerZahlung, lBuchungssatz.ZahlungsNr, System.Environment.NewLine, lEx.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
        }
      }
    }


    /// <summary>
    /// Payment records never need an address; invoice records need one when they have no debtor
    /// account number, or when that number does not exist in Sage 200.
    /// </summary>
    private bool MussDebitorenadresseErzeugtWerden(FIBUBuchungssatz pBuchungssatz)
    {
      if (pBuchungssatz.GehörtZuZahlung)
      {
        return false;
      }

      if (pBuchungssatz.DebitorenPersonenkontoNr.HasValue)
      {
        if (mSage200.ExistiertDebitorenadresse(pBuchungssatz.DebitorenPersonenkontoNr.Value))
        {
          return false;
        }
        else
        {
          return true;
        }
      }
      else
      {
        return true;
      }
    }




    /// <summary>
    /// Null until Initialisiere runs, so every method that talks to Sage 200 depends on that call
    /// having come first.
    /// </summary>
    private Sage200_OLE_Schnittstelle mSage200;
    private IKontext mKontext;
    /// <summary>
    /// Set only at the end of a successful PrüfeRegeln and checked at the start of Verbuche.
    /// </summary>
    bool mRegelnErfolgreichGeprüft;
    FIBUExportKonfigurationSage200DebiKoreOLE mKonfiguration;
    FIBUVerbuchungProtokoll mVerbuchungsProtokoll;

  }
}
