/*
 * Business logic for invoices. Static services create, copy, delete, look up and number invoices,
 * and they render the print sheets into one report or PDF. They also build ESR coding lines and
 * handle dunning levels, fees and deadlines, while the PDF archive lives either as a stored
 * document or as a file in a configured directory. An instance wraps a context and, optionally,
 * one invoice, and answers the access-controller questions (read, change, delete, dunning actions)
 * from the logged-in user's rights for the invoice context. Lösche builds such an instance only to
 * run its delete rules, while properties that read the invoice need the two-argument constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.SwissQRCode;
using AllgemeineException = Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.AllgemeineException;
using SectionReport = GrapeCity.ActiveReports.SectionReport;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Geschäftslogik für Rechnungen
    /// </summary>
    public class BcRechnung : IBcKomponente, IZugriffsControllerRechnung
    {
        // Attribute
        private TInvoice mRechnung;
        /// <summary>
        /// Context used by every instance member for store access and user rights. mRechnung above
        /// stays null when the one-argument constructor is used, so only ObjektWirdGespeichert,
        /// PrüfeRegelnSpeichern and PrüfeRegelnLöschen, which take their object as a parameter, are
        /// usable on such an instance.
        /// </summary>
        private IKontext mKontext;

        /// <summary>
        /// Erzeugt die Geschäftslogik für eine Rechnung
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        public BcRechnung(IKontext pKontext) : this(pKontext, null)
        {
        }

        /// <summary>
        /// Erzeugt die Geschäftslogik für eine Rechnung
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pRechnung">Die Rechnung</param>
        public BcRechnung(IKontext pKontext, TInvoice pRechnung)
        {
            // Both references are stored as given, without null checks, so a missing context only
            // shows up when a member first reads it.
            mRechnung = pRechnung;
            mKontext = pKontext;
        }

        #region ===== Services =====

        /// <summary>
        /// Aktualisiere die Rechnung im Speicher
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pRechnung">Die Rechnung</param>
        public static void Aktualisiere(IKontext pKontext, TInvoice pRechnung)
        {
            // The invoice is refreshed first. Then, for each of the three collections (payments,
            // documents, e-invoice attachment documents), the call with the collection selector
            // runs before the call on the collection's entries, so the entries refreshed are those
            // of the reloaded collection.
            pKontext.Speicher.Aktualisiere(pRechnung);
            pKontext.Speicher.Aktualisiere<TInvoice, TPayment>(pRechnung, x => x.tPayments);
            pKontext.Speicher.Aktualisiere(pRechnung.tPayments);
            pKontext.Speicher.Aktualisiere<TInvoice, Dokument>(pRechnung, x => x.Dokumente);
            pKontext.Speicher.Aktualisiere(pRechnung.Dokumente);
            pKontext.Speicher.Aktualisiere<TInvoice, Dokument>(pRechnung, x => x.DokumenteERechnungAnhang);
            pKontext.Speicher.Aktualisiere(pRechnung.DokumenteERechnungAnhang);
        }

        /// <summary>
        /// Suggests the dunning fee for the invoice's next dunning level from posted invoices in
        /// the same currency. It looks first at invoices at exactly that level, then at any level,
        /// and takes the fee of the earliest-created match. If neither search finds anything, the
        /// invoice's own current fee is returned, which may be null.
        /// </summary>
        public static decimal? LiefereVorschlagMahngebühr(IKontext pKontext, TInvoice pRechnung)
        {
            SpeicherEF6x lSpeicher = pKontext.Speicher as SpeicherEF6x;

            // Next level is the current count plus one, with a null count treated as 0. For
            // example, null gives 1 and 2 gives 3, the same rule as
            // BestimmeMahnstufeNächsteMahnung.
            int lMahnstufeVorschlag = pRechnung.LNoOfDunnings.GetValueOrDefault(0) + 1;
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Währung, pRechnung.LCurrencyID);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mahnstufe, lMahnstufeVorschlag);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.NurVerbuchteRechnungen, true);
            // No related tables are loaded, because only the fee and the creation time of the
            // results are read.
            List<TInvoice> lGleicheMahnstufeListe = lSpeicher.Suchabfragen.SucheRechnungen(lFilterkriterien, IncludeTabelle.KEINE);
            // Ascending creation time puts the oldest matching invoice first, so its fee is the
            // one suggested.
            lGleicheMahnstufeListe = lGleicheMahnstufeListe.OrderBy(lRechnung => lRechnung.ErstelltAm).ToList();
            if (lGleicheMahnstufeListe.Any())
            {
                return lGleicheMahnstufeListe.First().Mahngebühren;
            }

            // Only the level criterion is dropped, so currency and posted-only still apply and the
            // fallback never takes a fee from another currency.
            lFilterkriterien.Entferne(FilterkriteriumArt.Mahnstufe);
            List<TInvoice> lKleinereMahnstufeListe = lSpeicher.Suchabfragen.SucheRechnungen(lFilterkriterien, IncludeTabelle.KEINE);
            lKleinereMahnstufeListe = lKleinereMahnstufeListe.OrderBy(lRechnung => lRechnung.ErstelltAm).ToList();
            if (lKleinereMahnstufeListe.Any())
            {
                return lKleinereMahnstufeListe.First().Mahngebühren;
            }

            // Reached only when no posted invoice exists in this currency.
            return pRechnung.Mahngebühren;
        }

        /// <summary>
        /// Stellt sicher, dass der in der QR-Kanal verwendete Fibu-Code zur der Code für die Rechnung selektierte Zahlungskondition gehört
        /// </summary>
        /// <param name="pRechnung">Die Rechnung</param>
        /// <param name="pZahlungskonditionen">Eine Liste mit Zahlungskonditionen, auf welche der bekannten Fibu-Code zutreffen muss</param>
        public static string BestimmeZahlungskonditionFibuCode(TInvoice pRechnung, List<TMasterInvCondition> pZahlungskonditionen)
        {
            // Versuche erstmal die eindeutige Zuordnung von Konditionen zum Invoice Object zu finden
            List<TMasterInvCondition> lZahlungskonditionen = pZahlungskonditionen.Where(x => x.LTermOfPayment == pRechnung.LTermOfPayment).ToList();

            // The number of conditions whose term of payment equals the invoice's decides the
            // route. None means the text and language filter runs over the whole given list,
            // exactly one is taken as is, and several are narrowed by the same text and language
            // filter.
            switch (lZahlungskonditionen.Count)
            {
                // Ein möglicher Fall ist hier, dass die auf der Rechnung enthaltene Kondition
                // in der aktuellen Sprachen-Datenbank (z.B. 'de') gar nicht vorhanden ist
                // Damit stattdessen eine korrekte Mwst. ausgewiesen werden kann, sollte dann nach 'StrCondition'
                // gefiltert werden, aber gegen alle Sprachentabellen. Derzeit ist dies aber noch nicht
                // vorhanden, eine Lösungsmöglichkeit wäre die Boni-Tabelle zu konsultieren.
                case 0:
                    lZahlungskonditionen = BcZahlungskondition.Filtere(pZahlungskonditionen, pRechnung.StrCondition, pRechnung.TLanguage.Sprache);
                    break;
                case 1:
                    break;
                default:
                    lZahlungskonditionen = BcZahlungskondition.Filtere(lZahlungskonditionen, pRechnung.StrCondition, pRechnung.TLanguage.Sprache);
                    break;
            }

            // Whenever filtering ends with zero or more than one candidate, the code of the
            // project's own payment condition is used. For example, two conditions sharing the
            // same term and text leave two entries, and the project's code is returned.
            return lZahlungskonditionen.Count == 1 ? lZahlungskonditionen[0].FibuCode : pRechnung.TProject.TMasterInvCondition.FibuCode;
        }

        /// <summary>
        /// Liefert die letzte Rechnung zu einem Projekt, welche einen abweichenden Zahlungspflichtigen definiert
        /// </summary>
        /// <param name="pProjekt">Das Projekt, z.B. <see cref="TProject.Find(Data.Database.TimeSafeData, int)"/></param>
        /// <returns>Die letzte gefundene Rechnung bzw. <b>null</b>, wenn das Projekt noch nie fakturiert wurde</returns>
        public static TInvoice LiefereLetzteRechnungZuProjektMitZahlungspflichtigem(TProject pProjekt)
        {
            // A null project yields null instead of an exception.
            if (pProjekt == null)
            {
                return null;
            }

            // Only invoices with a non-blank payer name qualify. The latest invoice date wins, and
            // on equal dates the higher invoice number, so of two invoices on the same day the one
            // numbered later is returned.
            return pProjekt.RechnungenDB
                           .Where(x => !string.IsNullOrWhiteSpace(x.ZahlungspflichtigerName))
                           .OrderByDescending(lRechnung => lRechnung.DtInvoiceDate)
                           .ThenByDescending(x => x.LInvoiceNo)
                           .FirstOrDefault();
        }

        /// <summary>
        /// Localized word for the fallback dunning title; any language outside the four handled
        /// cases gets the German word.
        /// </summary>
        private static string LiefereBezeichnungMahnung(TLanguage.SprachenDB pSpracheDB)
        {
            switch (pSpracheDB)
            {
                case TLanguage.SprachenDB.DeutschProjekt:
                    return "Mahnung";
                case TLanguage.SprachenDB.English:
                    return "Reminder";
                case TLanguage.SprachenDB.Francais:
                    return "Rappel";
                case TLanguage.SprachenDB.Italiano:
                    return "Promemoria";
                default:
                    return "Mahnung";
            }
        }

        /// <summary>
        /// Liefert die Empfänger-EMail-Adresse bzw. -EMail-Adressen
        /// </summary>
        public static string LiefereEMailEmpfänger(TInvoice pRechnung)
        {
            // The e-invoice recipient's addresses win only when a definition exists and its
            // channel is e-mail. The null-conditional lets a missing definition fall through to
            // the address rules below.
            ERechnungsempfänger lERechnungsempfänger = new ERechnungsempfänger(pRechnung);

            if (lERechnungsempfänger.ERechnungsdefinition?.KommunikationskanalAdapter.Wert == ERechnungKommunikationskanal.Konstanten.E_Mail)
            {
                return lERechnungsempfänger.EMailAdressen;
            }

            // Next comes the project's alternative billing address if one is set, and last the
            // customer's own e-mail address.
            if (pRechnung.TProject.RechnungsadresseAndereAdresse != null)
            {
                return pRechnung.TProject.RechnungsadresseAndereAdresse.EMail;
            }

            return pRechnung.Kunde.EMail;
        }

        /// <summary>
        /// Liefert den korrekten Mahnungstitel aufgrund der Mahnungsvorlage und der Mahnstufe
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pRechnungViewModel">Der zu druckende Mahnung</param>
        /// <param name="pBerichtsDefinitionMahnung">Die Berichtsdefinitionsvorlage für in der Rechnung enthaltenen Text</param>
        public static string LiefereMahnungTitel(IKontext pKontext, RechnungViewModel pRechnungViewModel, BerichtsDefinition pBerichtsDefinitionMahnung)
        {
            // The fallback title joins the dunning count and the localized word; for example,
            // count 2 in French gives "2. Rappel". It is kept when no template is given or when
            // the report's title label is blank.
            string lBezeichnungFallback = LiefereBezeichnungMahnung(pRechnungViewModel.Rechnung.TLanguage.Sprache);
            string lMahnTitel = string.Format("{0}. {1}", pRechnungViewModel.Rechnung.LNoOfDunnings, lBezeichnungFallback);
            if (pBerichtsDefinitionMahnung == null)
            {
                return lMahnTitel;
            }

            // The dunning report is actually run against the view model, so the title label holds
            // its fully evaluated text for this invoice, language and template.
            IBericht lMahnung = BcBerichte.Erzeuge(pKontext, pBerichtsDefinitionMahnung);
            if (lMahnung == null)
            {
                // A report that comes back null without a thrown error becomes an exception
                // carrying the error recorded on the definition during creation.
                throw new AllgemeineException(AllgemeineException.ExDetail.BerichtsErzeugungOhneException, pBerichtsDefinitionMahnung.ExceptionBeiErzeugung);
            }

            // Decorator settings must be set before Initialisiere, and the data source before Run.
            // This is the same sequence ErzeugeBericht uses for every sheet.
            lMahnung.Decorator.RechnungsdruckDefinition = pRechnungViewModel.Rechnung.TInvoiceRptDefinition;
            lMahnung.Decorator.Sprache = pRechnungViewModel.Rechnung.TLanguage.Sprache;
            lMahnung.Initialisiere();
            lMahnung.SetzeDatenquelle(pRechnungViewModel);
            lMahnung.Run();

            // Reads the text of control mLabelTitelMahnung in section BerichtKopf after the run,
            // when its content is final.
            string lTitelDesBerichtsKopfes = lMahnung.Decorator.LiefereControlText("BerichtKopf", "mLabelTitelMahnung");
            if (!string.IsNullOrWhiteSpace(lTitelDesBerichtsKopfes))
            {
                lMahnTitel = lTitelDesBerichtsKopfes;
            }

            // The report is needed only for that label text, so the decorator, the rendered
            // document and the report are disposed before returning. A garbage collection is then
            // requested so the memory they held can be reclaimed right away.
            lMahnung.Decorator.Dispose();
            ((SectionReport)lMahnung).Document.Dispose();
            ((SectionReport)lMahnung).Dispose();
            GC.Collect();

            return lMahnTitel;
        }

        /// <summary>
        /// Each call builds a fresh print definition from the invoice's stored one, so the sheet
        /// removals done in ErzeugeBericht change only this new instance.
        /// </summary>
        public static string ErzeugePdf(IKontext pKontext, RechnungViewModel pRechnungViewModel, bool pMitEinzahlungsschein)
        {
            return ErzeugePdf(pKontext, pRechnungViewModel, new RechnungsdruckDefinition(pRechnungViewModel.Rechnung.TInvoiceRptDefinition), pMitEinzahlungsschein);
        }

        /// <summary>
        /// Erzeugt die PDF-Datei eines Berichts
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pRechnungViewModel">Der zu druckende Bericht</param>
        /// <param name="pRechnungsdruckDefinition">Die Rechnungsdruck-Definition</param>
        /// <param name="pMitEinzahlungsschein">True, wenn die Berichtsdefinition zu dem Einzahlungsschein in den Bericht eingefügt werden soll</param>
        public static string ErzeugePdf(IKontext pKontext, RechnungViewModel pRechnungViewModel, RechnungsdruckDefinition pRechnungsdruckDefinition, bool pMitEinzahlungsschein)
        {
            // The report is built outside the try block. A RechnungException for a failed sheet
            // therefore passes through unwrapped, and only export errors below get the export
            // message.
            IBericht lMaster = ErzeugeBericht(pKontext, pRechnungViewModel, pRechnungsdruckDefinition, pMitEinzahlungsschein);
            try
            {
                // Exports the combined report, whose document holds the pages of all sheets, as
                // PDF; the string delivered by the decorator goes straight to the caller.
                string lPdf = lMaster.Decorator.Exportiere(BerichtExportFormat.PDF);
                // Cleanup runs only on the success path, in the same order as in
                // LiefereMahnungTitel: decorator, rendered document, report.
                lMaster.Decorator.Dispose();
                ((SectionReport)lMaster).Document.Dispose();
                ((SectionReport)lMaster).Dispose();
                lMaster = null;
                GC.Collect();

                return lPdf;
            }
            catch (Exception lException)
            {
                // The message puts the localized export error text and the caught message on two
                // lines, and the caught exception is kept as the inner exception.
                throw new RechnungException(RechnungException.ExDetail.RechnungPdfArchivFehlerExport, string.Format("{0}\r\n{1}", Strings.ExRechnungPdfArchivFehlerExport, lException.Message), lException);
            }
        }

        /// <summary>
        /// Lässt alle Blätter der Rechnungsdruck-Definition zur Rechnung laufen (ohne unnötige Blätter und auf Wunsch
        /// ohne Einzahlungsschein); das erste Blatt hält die Seiten aller Blätter in ihrer Reihenfolge.
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pRechnungViewModel">Die Rechnung</param>
        /// <param name="pRechnungsdruckDefinition">Die Rechnungsdruck-Definition</param>
        /// <param name="pMitEinzahlungsschein">True, wenn das Blatt des Einzahlungsscheins mitläuft</param>
        /// <returns>Der gelaufene Bericht des ersten Blatts, zum Drucken, Anzeigen oder Exportieren.</returns>
        public static IBericht ErzeugeBericht(IKontext pKontext, RechnungViewModel pRechnungViewModel, RechnungsdruckDefinition pRechnungsdruckDefinition, bool pMitEinzahlungsschein)
        {
            // Bereinigung der Blätter
            pRechnungsdruckDefinition.EntferneUnnötigeBlätter(pRechnungViewModel);
            // Runs after the removal of unneeded sheets. Both calls change the passed definition
            // in place, so a caller reusing it sees the reduced sheet list.
            if (!pMitEinzahlungsschein)
            {
                pRechnungsdruckDefinition.EntferneBlatt(BerichtTyp.Konstanten.RechnungsberichtEinzahlungsschein);
            }
            // An empty sheet list after cleanup is an error naming the print definition, because
            // there would be no report to return.
            if (pRechnungsdruckDefinition.Blätter.Count == 0)
            {
                throw new RechnungException(RechnungException.ExDetail.RechnungPdfArchivFehlerExport, string.Format("{0}\r\n{1}", Strings.ExRechnungPdfArchivFehlerExport,
                    $"In der Rechnungsdruck-Definition '{pRechnungsdruckDefinition.InvoiceRptDefinition.StrDesignation}' ist keine Berichtsdefinition selektiert!"));
            }

            IBericht lMaster = null;
            IBericht lBericht = null;
            // Sheets run in list order. The first one becomes the master, and each later one
            // appends its rendered pages to the master document, so page order follows sheet
            // order.
            foreach (RechnungsdruckDefinition.Berichtsblatt lBlatt in pRechnungsdruckDefinition.Blätter)
            {
                try
                {
                    // Each sheet gets its own report from its definition. A null result is turned
                    // into an exception, which the catch below wraps with the sheet type like any
                    // other failure.
                    lBericht = BcBerichte.Erzeuge(pKontext, lBlatt.BerichtsDefinition);
                    if (lBericht == null)
                    {
                        throw new AllgemeineException(AllgemeineException.ExDetail.BerichtsErzeugungOhneException, lBlatt.BerichtsDefinition.ExceptionBeiErzeugung);
                    }
                    // Every sheet gets the invoice's stored print definition and language before
                    // Initialisiere, and the same view model before Run, so all sheets render the
                    // same invoice.
                    lBericht.Decorator.RechnungsdruckDefinition = pRechnungViewModel.Rechnung.TInvoiceRptDefinition;
                    lBericht.Decorator.Sprache = pRechnungViewModel.Rechnung.TLanguage.Sprache;
                    lBericht.Initialisiere();
                    lBericht.SetzeDatenquelle(pRechnungViewModel);
                    lBericht.Run();

                    if (lMaster == null)
                    {
                        // The master keeps its own document, and the pages of later sheets are
                        // added to that document's page collection.
                        lMaster = lBericht;
                    }
                    else
                    {
                        ((SectionReport)lMaster).Document.Pages.AddRange(((SectionReport)lBericht).Document.Pages);
                    }
                }
                catch (Exception lException)
                {
                    // Any failure aborts the whole build, and no partial report is returned. The
                    // message names the failing sheet type, and the caught exception stays
                    // attached.
                    string lMessage = string.Format(Strings.ExRechnungPdfArchivFehlerBlatt, lBlatt.BerichtTyp);
                    throw new RechnungException(RechnungException.ExDetail.RechnungPdfArchivFehlerExport, string.Format("{0}\r\n{1}", lMessage, lException.Message), lException);
                }
            }

            // The list was checked to be non-empty, and every sheet either runs or throws, so the
            // master is the first sheet's report and not null here.
            return lMaster;
        }

        /// <summary>
        /// Builds the ESR coding line from four parts: the participant number from the mandate's
        /// postal account, a reference from the customer identification and the invoice number, the
        /// document type by currency, and the invoice amount. Data rejected by SindESRDatenGültig
        /// yields the fixed string of X characters instead.
        /// </summary>
        public static string BildeESRZeile(IKontext pKontext, TInvoice pRechnung)
        {
            try
            {
                if (SindESRDatenGültig(pRechnung))
                {
                    // Both numbers come from the bank connection of the mandate settings of the
                    // invoice's project; the invoice number is passed as decimal text.
                    string lTeilnehmerNummer = ESRDaten.ErzeugeTeilnehmerNummer(pRechnung.TProject.MandantEinstellung.Bankverbindung.Postkonto);
                    string lReferenzNummer = ESRDaten.ErzeugeReferenzNummer(pRechnung.TProject.MandantEinstellung.Bankverbindung.KundenidentifikationBankkontoNr, pRechnung.LInvoiceNo.ToString());
                    ESRDaten.BelegartWert lEsrBelegart;
                    // CHF and EUR map to their credit document types; any other currency returns
                    // the same fixed X string as invalid data.
                    switch (pRechnung.TMasterCurrency.StrCurrency)
                    {
                        case "CHF":
                            lEsrBelegart = ESRDaten.BelegartWert.CHFGutschrift;
                            break;
                        case "EUR":
                            lEsrBelegart = ESRDaten.BelegartWert.EURGutschrift;
                            break;
                        default:
                            return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
                    }
                    // ESRDaten builds the final coding line from the document type, the amount,
                    // the reference and the participant number.
                    return ESRDaten.ErzeugeCodierzeile(lEsrBelegart, pRechnung.DecAmount, lReferenzNummer, lTeilnehmerNummer);
                }
            }
            catch (Exception lException)
            {
                // Every error raised here, including a missing object along the project, mandate
                // and bank connection path, becomes a general database exception with the cause
                // attached.
                throw new DatenbankException(DatenbankException.ExDetail.Fehler, lException);
            }

            // Reached when SindESRDatenGültig fails.
            return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        }

        /// <summary>
        /// Liefert, ob die Daten in der Rechnung für einen ESR gültig sind
        /// </summary>
        private static bool SindESRDatenGültig(TInvoice pRechnung)
        {
            // Requires a strictly positive amount, a non-negative invoice number and the currency
            // CHF or EUR. For example, an amount of 0.00 or a dummy invoice numbered -1 fails.
            return pRechnung.DecAmount > 0.00M && pRechnung.LInvoiceNo >= 0 && (pRechnung.TMasterCurrency.StrCurrency == "CHF" || pRechnung.TMasterCurrency.StrCurrency == "EUR");
        }

        /// <summary>
        /// Liefert die Rechnung zu einer bestimmten Rechnungs-Nummer
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pRechnungsNr">Die Rechnungs-Nr</param>
        public static TInvoice LiefereRechnungÜberRechnungsNr(IKontext pKontext, int pRechnungsNr)
        {
            // Searches by number alone through Liefere with all related tables; if several
            // invoices share the number, only the first returned is used.
            Filterkriterien lKriterien = Filterkriterien.LeereListe;
            lKriterien.FügeHinzu(FilterkriteriumArt.RechnungsNr, pRechnungsNr);
            List<TInvoice> lRechnungen = Liefere(pKontext, lKriterien);

            return lRechnungen.FirstOrDefault();
        }

        /// <summary>
        /// Liefert die Rechnung zu einer bestimmten ESR-Referenznummer
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pReferenznummer">Die Referenznummer</param>
        /// <param name="pESRDefinition">Die ESR-Definition nach welcher die Referenznummer interpretiert werden soll</param>
        public static TInvoice LiefereRechnungÜberReferenzNummer(IKontext pKontext, string pReferenznummer, Bankverbindung pESRDefinition)
        {
            // Cuts the invoice number out of the reference by taking lAnzahlStellen characters
            // that end just before the last character. For example, a 27-character reference with
            // 10 positions gives Substring(16, 10), which is characters 16 to 25.
            string lStrZahl = pReferenznummer;
            int lAnzahlStellenInReferenzNummer = pReferenznummer.Length;

            // ">= 10", weil im TimeSafe immer eine 10-stellige RechnungsNr generiert wird
            int lAnzahlStellen = 10;

            // Without a bank definition, or with a blank customer identification, the default of
            // 10 positions stays.
            if (pESRDefinition != null && !string.IsNullOrWhiteSpace(pESRDefinition.KundenidentifikationBankkontoNr))
            {
                // Bankkonto-Nummern mit weniger als 16 Stellen haben unabhängig der Einstellung "Mehrere Kundennummern"
                // oder "Zusammengehörige Kunden- und Rechnungsnummern" im BVR immer folgendes Aussehen:
                // TTEE EEEE EEEE RRRR RRRR
                // T steht in der obigen Darstellung für den Sicherungscode (siehe http://de.wikipedia.org/wiki/Postcheck#Sicherungscode),
                // E bzw. R stehen für die 10-stellige Kundenidentifikation die beliebig interpretiert werden kann!!!

                // Dies entspricht im Effekt folgendem: Längen dürfen nur Vielfache von zwei sein!
                // z.B. Kundenidentifikation = 'A775';  Kundenreferenz = '999'  ==>  Darstellung = 'A775-00 99 90'
                // also wird als Referenznummer '0000009990' verwendet (unabhängig der ESR-Einstellung "RechnungsNr im PostgiroESR als Referenznummer verwenden")

                // Gibt aber zu viele Bankkonten, welche sich nicht an diese Regel halten, daher wird Die Regel aufgeweicht!
                for (int i = 16; i < pESRDefinition.KundenidentifikationBankkontoNr.Length; i++)
                {
                    // Each character of the customer identification beyond the 16th removes one
                    // position from the invoice number. For example, an identification of 18
                    // characters leaves 8 positions, and one of 16 or fewer characters keeps 10.
                    lAnzahlStellen--;
                }
            }

            // Entferne die vom TimeSafe nicht gebrauchten Ziffern aus der Referenznummer
            try
            {
                lStrZahl = lStrZahl.Substring(lAnzahlStellenInReferenzNummer - lAnzahlStellen - 1, lAnzahlStellen);
            }
            catch
            {
                // A reference shorter than lAnzahlStellen plus one makes the start index negative,
                // which Substring rejects; this is reported as an invalid reference.
                throw new ZahlungException(ZahlungException.ExDetail.RechnungsNrInESRReferenzUngültig, string.Format("Die Referenznummer '{0}' ist ungültig!", pReferenznummer));
            }

            // Versuche Referenznummer in Integer zu verwandeln
            int lRechnungsNr;
            // Leading zeros are accepted, so "0000001234" gives invoice number 1234. Non-digit
            // content, or a value beyond the int range, fails the parse and throws with the
            // extracted text.
            if (int.TryParse(lStrZahl, out lRechnungsNr))
            {
                return LiefereRechnungÜberRechnungsNr(pKontext, lRechnungsNr);
            }

            throw new ZahlungException(ZahlungException.ExDetail.RechnungsNrInESRReferenzUngültig, string.Format(Strings.RechnungsNrInESRReferenzUngültig, lStrZahl));
        }

        /// <summary>
        /// Liefert die Rechnung zu einer bestimmten Rechnungs-Nummer
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pRechnungsNr">Die Rechnungs-Nr</param>
        /// <param name="pUngleichID">Die ID, der Rechnung die <b>nicht</b> gefunden werden soll, oder -1</param>
        public static TInvoice LiefereRechnungÜberRechnungsNr(IKontext pKontext, int pRechnungsNr, int pUngleichID)
        {
            // Same lookup as the one-argument overload plus an exclusion of one record ID. This
            // lets a stored invoice check whether another record already uses its number.
            Filterkriterien lKriterien = Filterkriterien.LeereListe;
            lKriterien.FügeHinzu(FilterkriteriumArt.RechnungsNr, pRechnungsNr);
            lKriterien.FügeHinzu(FilterkriteriumArt.RechnungUngleich, pUngleichID);
            List<TInvoice> lRechnungen = Liefere(pKontext, lKriterien);

            return lRechnungen.FirstOrDefault();
        }

        /// <summary>
        /// Erzeugt eine neue Rechnung
        /// </summary>
        public static TInvoice Erzeuge(IKontext pKontext, int pRechnungsNr, TProject pProjekt, DateTime pRechnungsDatum, DateTime pPerDatum)
        {
            // Builds an unsaved invoice from project defaults. The order matters: the language
            // must be set before the report texts and the payment condition title are taken in
            // that language.
            try
            {
                TInvoice lRechnung = new TInvoice();
                // Marks the object as new, and stamps the logged-in user as responsible and the
                // current time as the creation time.
                lRechnung._IstNeu = true;
                lRechnung.LInvoiceNo = pRechnungsNr;
                lRechnung.TEmployee = pKontext.AngemeldeterBenutzer.MitarbeiterDaten;
                lRechnung.ErstelltAm = DateTime.Now;
                lRechnung.DtPerDate = pPerDatum;
                lRechnung.DtInvoiceDate = pRechnungsDatum;
                lRechnung.Bestelldatum = pProjekt.DtOrder;
                lRechnung.Bestellreferenz = pProjekt.Bestellreferenz;
                lRechnung.TProject = pProjekt;
                lRechnung.StrAddress = pProjekt.Rechnungsadresse;
                lRechnung.StrProjectText = pProjekt.StrInvoiceText;
                lRechnung.TInvoiceRptDefinition = pProjekt.TInvoiceRptDefinition;
                // A project without a language falls back to the system language, so the text
                // lookups below always have a language.
                if (pProjekt.TLanguage == null)
                {
                    lRechnung.TLanguage = pKontext.SystemEinstellungen.Systemsprache;
                }
                else
                {
                    lRechnung.TLanguage = pProjekt.TLanguage;
                }
                lRechnung.Bankverbindung = pProjekt.Bankverbindung;
                // Copies the report texts in the invoice language. Italian, or any other language
                // outside German, English and French, throws NotSupportedException here, and the
                // catch below turns it into a DatenbankException.
                ÜbernehmeTexte(ref lRechnung, pProjekt.TInvoiceRptDefinition, lRechnung.TLanguage.Sprache);
                lRechnung.TMasterCurrency = pProjekt.TMasterCurrency;
                lRechnung.TMasterInvoiceState = pKontext.SystemEinstellungen.StandardRechnungStatus;
                string lConditionTitel = pProjekt.TMasterInvCondition.LiefereBezeichnung(lRechnung.TLanguage.Sprache);
                // The condition title is resolved in the invoice language, so the condition text
                // stored on the invoice matches the printed language.
                lRechnung.SetzeZahlungskondition(pProjekt.TMasterInvCondition, lConditionTitel);
                lRechnung.Rundungsart = pProjekt.Rundungsart;

                // Payer fields start from the QR bill suggestion for the project; when the
                // suggestion or one of its parts is null, the null-conditionals leave that field
                // null.
                EndgültigerZahlungspflichtiger lZahlbarDurch = BcQRRechnung.LiefereVorschlagZahlbarDurch(pKontext, pProjekt);
                lRechnung.ZahlungspflichtigerName = lZahlbarDurch?.Name?.ToString();
                lRechnung.ZahlungspflichtigerAdresse1 = lZahlbarDurch?.StrasseOderAdressezeile1?.ToString();
                lRechnung.ZahlungspflichtigerPLZ = lZahlbarDurch?.Postleitzahl?.ToString();
                lRechnung.ZahlungspflichtigerOrt = lZahlbarDurch?.Ort?.ToString();
                lRechnung.ZahlungspflichtigerISO_Ländercode = lZahlbarDurch?.Land?.ToString();

                return lRechnung;
            }
            catch (DatenbankException)
            {
                // A DatenbankException is rethrown as is; any other error is wrapped as a
                // data-creation failure.
                throw;
            }
            catch (Exception exception)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenErzeugen, exception);
            }
        }

        /// <summary>
        /// Erzeugt eine Kopie
        /// </summary>
        public static TInvoice ErzeugeKopie(IKontext pKontext, TInvoice pKopieVon)
        {
            // Copies an invoice into a new unsaved object. Texts, dates, project, language, bank
            // connection, currency and payer data are taken over, while the responsible employee,
            // creation time and status come from the current context, as for a new invoice.
            try
            {
                // The invoice number is taken over unchanged. The copy therefore needs a different
                // number before saving, or PrüfeRegelnSpeichern rejects it through
                // IstRechnungsNrEindeutig once the source invoice is stored.
                TInvoice lKopie = new TInvoice
                {
                    _IstNeu = true,
                    LInvoiceNo = pKopieVon.LInvoiceNo,
                    TEmployee = pKontext.AngemeldeterBenutzer.MitarbeiterDaten,
                    ErstelltAm = DateTime.Now,
                    DtPerDate = pKopieVon.DtPerDate,
                    DtInvoiceDate = pKopieVon.DtInvoiceDate,
                    TProject = pKopieVon.TProject,
                    StrAddress = pKopieVon.StrAddress,
                    TInvoiceRptDefinition = pKopieVon.TInvoiceRptDefinition,
                    StrProjectLabel = pKopieVon.StrProjectLabel,
                    StrTimeServices = pKopieVon.StrTimeServices,
                    StrExpServices = pKopieVon.StrExpServices,
                    StrMatServices = pKopieVon.StrMatServices,
                    StrLumpSums = pKopieVon.StrLumpSums,
                    StrFees = pKopieVon.StrFees,
                    StrAccPayments = pKopieVon.StrAccPayments,
                    ZuAbschlaege = pKopieVon.ZuAbschlaege,
                    StrTaxRate = pKopieVon.StrTaxRate,
                    StrProjectText = pKopieVon.StrProjectText,
                    StrInvoiceText = pKopieVon.StrInvoiceText,
                    StrInvoiceRemarks = pKopieVon.StrInvoiceRemarks,
                    InterneBemerkungen = pKopieVon.InterneBemerkungen,
                    StrPeriod = pKopieVon.StrPeriod,
                    TLanguage = pKopieVon.TLanguage,
                    Bankverbindung = pKopieVon.Bankverbindung,
                    TMasterCurrency = pKopieVon.TMasterCurrency,
                    TMasterInvoiceState = pKontext.SystemEinstellungen.StandardRechnungStatus
                };

                // The payment condition is looked up again by the source invoice's term, condition
                // text and language instead of being copied. Its title is then set in that same
                // language.
                TMasterInvCondition lCondition = BcZahlungskondition.Liefere(pKontext, pKopieVon.LTermOfPayment, pKopieVon.StrCondition, pKopieVon.TLanguage.Sprache);
                string lConditionTitel = lCondition.LiefereBezeichnung(pKopieVon.TLanguage.Sprache);
                lKopie.SetzeZahlungskondition(lCondition, lConditionTitel);
                lKopie.Rundungsart = pKopieVon.Rundungsart;
                lKopie.Bestelldatum = pKopieVon.Bestelldatum;
                lKopie.Bestellreferenz = pKopieVon.Bestellreferenz;
                lKopie.ZahlungspflichtigerName = pKopieVon.ZahlungspflichtigerName;
                lKopie.ZahlungspflichtigerAdresse1 = pKopieVon.ZahlungspflichtigerAdresse1;
                lKopie.ZahlungspflichtigerPLZ = pKopieVon.ZahlungspflichtigerPLZ;
                lKopie.ZahlungspflichtigerOrt = pKopieVon.ZahlungspflichtigerOrt;
                lKopie.ZahlungspflichtigerISO_Ländercode = pKopieVon.ZahlungspflichtigerISO_Ländercode;

                return lKopie;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenErzeugen, exception);
            }
        }

        /// <summary>
        /// Löscht eine Rechnung 
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pRechnung">Die Rechnung</param>
        /// <param name="pLöscheAutomatischGenerierteZuAbschläge">True, wenn automatisch generierte Rechnungszuschläge zu gelöscht werden sollen</param>
        /// <remarks>Es findet noch eine Integritätsprüfung von Seiten der teilweise gebundenen lTMasterInvoiceState statt...</remarks>
        public static void Lösche(IKontext pKontext, TInvoice pRechnung, bool pLöscheAutomatischGenerierteZuAbschläge)
        {
            // Deletion runs in a fixed order: refresh, rule check, delete mark, detaching each
            // kind of booked entry, and removing payments and currency factors. After that come
            // the archive files, the e-invoice attachment, the project status reset, and finally
            // the removal of the invoice.
            try
            {
                // The refresh comes before the rule check, so the checks on postings, payments and
                // credit notes read current values.
                pKontext.Speicher.Aktualisiere(pRechnung);

                // Prüft o.k.
                BcRechnung lBgh = new BcRechnung(pKontext);
                // A helper instance without an invoice is enough, because PrüfeRegelnLöschen reads
                // only the context and its parameter. It throws before anything has been changed.
                lBgh.PrüfeRegelnLöschen(pRechnung);

                // The delete mark makes PrüfeRegelnSpeichern skip this invoice, so the save rules
                // do not run on it while the changes below are stored.
                pRechnung._AlsGelöschtMarkiert = true;

                // Zeiteinträge
                pKontext.Speicher.Aktualisiere(pRechnung.Zeiteinträge());
                // Entries are taken from the front one at a time until the collection is empty,
                // because removing inside a foreach over the same collection would break the
                // enumeration. Each entry loses its invoice link and tax rate, and is flagged as
                // changed by the system and by another object.
                while (pRechnung.Zeiteinträge().Count > 0)
                {
                    TTimeService lZ = pRechnung.Zeiteinträge().First();
                    pRechnung.Zeiteinträge().Remove(lZ);
                    lZ.TInvoice = null;
                    lZ.DecTaxRate = null;
                    // Both flags mark the change as caused by this deletion rather than by a user
                    // edit. PrüfeRegelnSpeichern in this class skips objects with the system flag.
                    lZ._ÄnderungDurchSystemVerursacht = true;
                    lZ._ÄnderungDurchAnderesObjektVerursacht = true;
                }

                // Speseneinträge
                pKontext.Speicher.Aktualisiere(pRechnung.Speseneinträge());
                // Expense entries are detached exactly like time entries.
                while (pRechnung.Speseneinträge().Count > 0)
                {
                    TExpenseService s = pRechnung.Speseneinträge().First();
                    pRechnung.Speseneinträge().Remove(s);
                    s.TInvoice = null;
                    s.DecTaxRate = null;
                    s._ÄnderungDurchSystemVerursacht = true;
                    s._ÄnderungDurchAnderesObjektVerursacht = true;
                }

                // Materialeinträge
                pKontext.Speicher.Aktualisiere(pRechnung.Materialeinträge());
                // Material entries are detached exactly like time entries.
                while (pRechnung.Materialeinträge().Count > 0)
                {
                    TMaterialService m = pRechnung.Materialeinträge().First();
                    pRechnung.Materialeinträge().Remove(m);
                    m.TInvoice = null;
                    m.DecTaxRate = null;
                    m._ÄnderungDurchSystemVerursacht = true;
                    m._ÄnderungDurchAnderesObjektVerursacht = true;
                }

                // Pauschalen
                pKontext.Speicher.Aktualisiere(pRechnung.Pauschalen());
                while (pRechnung.Pauschalen().Count > 0)
                {
                    TLumpSum p = pRechnung.Pauschalen().First();
                    pRechnung.Pauschalen().Remove(p);
                    p.TInvoice = null;
                    p.DecTaxRate = null;
                    p._ÄnderungDurchSystemVerursacht = true;
                    p._ÄnderungDurchAnderesObjektVerursacht = true;

                    // Automatically generated surcharges and discounts are deleted entirely when
                    // the caller asks for it. All other lump sums only lose their invoice link and
                    // stay in place.
                    if (pLöscheAutomatischGenerierteZuAbschläge && p.AutomatischGeneriert)
                    {
                        BcPauschale.Lösche(pKontext, p);
                    }
                }

                // Honorare
                pKontext.Speicher.Aktualisiere(pRechnung.Honorare());
                while (pRechnung.Honorare().Count > 0)
                {
                    TFee h = pRechnung.Honorare().First();
                    pRechnung.Honorare().Remove(h);
                    h.TInvoice = null;
                    h.DecTaxRate = null;
                    // Fees also lose their invoiced date, so they count as not yet invoiced again.
                    h.DtInvoicedAt = null;
                    h._ÄnderungDurchSystemVerursacht = true;
                    h._ÄnderungDurchAnderesObjektVerursacht = true;
                }

                // AkontoBelastungen
                pKontext.Speicher.Aktualisiere(pRechnung.AkontoBelastungen());
                while (pRechnung.AkontoBelastungen().Count > 0)
                {
                    TAccPayment a = pRechnung.AkontoBelastungen().First();
                    pRechnung.AkontoBelastungen().Remove(a);
                    // Debited advance payments lose the debit link and the tax rate; credited ones
                    // below lose only the credit link and keep their tax rate.
                    a.RechnungBelastung = null;
                    a.DecTaxRate = null;
                    a._ÄnderungDurchSystemVerursacht = true;
                    a._ÄnderungDurchAnderesObjektVerursacht = true;
                }

                // AkontoGutschriften
                pKontext.Speicher.Aktualisiere(pRechnung.AkontoGutschriften());
                while (pRechnung.AkontoGutschriften().Count > 0)
                {
                    TAccPayment a = pRechnung.AkontoGutschriften().First();
                    pRechnung.AkontoGutschriften().Remove(a);
                    a.RechnungGutschrift = null;
                    a._ÄnderungDurchSystemVerursacht = true;
                    a._ÄnderungDurchAnderesObjektVerursacht = true;
                }

                // Zahlungen
                pKontext.Speicher.Aktualisiere(pRechnung.Zahlungen());
                // Unlike the entries above, payments are removed from the store rather than
                // detached. PrüfeRegelnLöschen has already refused invoices that have payments.
                while (pRechnung.Zahlungen().Count > 0)
                {
                    TPayment tPayment = pRechnung.Zahlungen().First();
                    pRechnung.Zahlungen().Remove(tPayment);
                    pKontext.Speicher.Entferne(tPayment);
                }

                // Umrechnungsfaktoren
                pKontext.Speicher.Aktualisiere(pRechnung.Umrechnungsfaktoren());
                // Currency conversion factors are removed from the store as well.
                while (pRechnung.Umrechnungsfaktoren().Count > 0)
                {
                    TInvCurFactor tInvCurFactor = pRechnung.Umrechnungsfaktoren().First();
                    pRechnung.Umrechnungsfaktoren().Remove(tInvCurFactor);
                    pKontext.Speicher.Entferne(tInvCurFactor);
                }

                // Linux-geeignete Pdf-Archivdatei
                BcRechnungPdfArchivDateisystem.ErzeugeDeleteDatei(pKontext.SystemEinstellungen, pRechnung);

                // Pdf-Archivdatei
                LöschePdfArchivdatei(pKontext, pRechnung);

                // ERechnung Anhang
                BcDokument.LöscheERechnungAnhang(pKontext, pRechnung.DokumentERechnungAnhang);

                // Projektstatus
                if (pRechnung.TProject.Status == ProjektStatusListe.Instanz[ProjektStatus.Konstanten.Abgerechnet]
                 || pRechnung.TProject.Status == ProjektStatusListe.Instanz[ProjektStatus.Konstanten.Teilweise_abgerechnet])
                {
                    // Only a billed or partly billed project goes back to captured; any other
                    // status stays as it is.
                    pRechnung.TProject.Status = ProjektStatusListe.Instanz[ProjektStatus.Konstanten.Erfasst];
                }

                // The invoice itself is removed last, after all dependent objects were detached or
                // removed.
                pKontext.Speicher.Entferne(pRechnung);
            }
            catch (RechnungException)
            {
                // Rule violations and database errors pass through unchanged; every other error is
                // wrapped as a deletion failure.
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLöschen, exception);
            }
        }

        /// <summary>
        /// Deletes the stored archive document and the archive file in the mandate's directory,
        /// then clears the stored file name.
        /// </summary>
        public static void LöschePdfArchivdatei(IKontext pKontext, TInvoice pRechnung)
        {
            BcDokument.Lösche(pKontext, pRechnung.Dokument);
            BcRechnungPdfArchivDateisystem.LöscheDatei(pKontext.SystemEinstellungen, pRechnung.TProject.MandantEinstellung, pRechnung.PdfArchivdateiname);
            pRechnung.PdfArchivdateiname = null;
        }

        /// <summary>
        /// Liefert die Bankverbindung die auf den Rechnungstext gedruckt wird.
        /// </summary>
        /// <param name="pRechnung">Die Rechnung</param>
        /// <returns>Die Bankverbindung</returns>
        public static string LiefereBankverbindungAufRechnungstext(TInvoice pRechnung)
        {
            // Delegates to BcBankverbindung with the invoice's bank connection and language.
            return BcBankverbindung.LiefereRechnungstext(pRechnung.Bankverbindung, pRechnung.TLanguage.Sprache);
        }

        /// <summary>
        /// Assigns the first value unless it is null or empty, in which case the second is used
        /// even if it is empty too. For example, ("", "B") gives "B", and (" ", "B") gives " ".
        /// </summary>
        private static void WeiseTextZu(ref string pZuweisenAn, string pWert1, string pWert2)
        {
            // Kurztext
            if (string.IsNullOrEmpty(pWert1))
            {
                pZuweisenAn = pWert2;
            }
            else
            {
                pZuweisenAn = pWert1;
            }
        }

        /// <summary>
        /// Liefert die nächste FIBU-Belegnummer für Rechnungen
        /// </summary>
        public static int LiefereNächsteFibuBelegNr(IKontext pKontext)
        {
            SpeicherEF6x lSpeicher = pKontext.Speicher as SpeicherEF6x;
            // The next number is the largest posting document number found by the store query plus
            // one.
            return lSpeicher.Suchabfragen.LiefereGrössteFibuBelegNrRechnungen() + 1;
        }

        /// <summary>
        /// Liefert die nächste mögliche Rechnungs-Nr
        /// </summary>
        [Obsolete("Methode 'LiefereNeueRechnungsNr' ohne Übergabe des Kontexts verwenden!")]
        public static int LiefereNeueRechnungsNr(IKontext pKontext, RechnungViewModel pRechnungViewModel, bool pDummyRechnung)
        {
            // Forwards to the overload taking the mandate settings of the view model's project,
            // passing the given context on.
            return LiefereNeueRechnungsNr(pKontext, pRechnungViewModel.Projekt.MandantEinstellung, pDummyRechnung);
        }

        /// <summary>
        /// Liefert die nächste mögliche Rechnungs-Nr
        /// </summary>
        public static int LiefereNeueRechnungsNr(RechnungViewModel pRechnungViewModel, bool pDummyRechnung)
        {
            // Forwards with the mandate settings of the view model's project; the called overload
            // opens its own context.
            return LiefereNeueRechnungsNr(pRechnungViewModel.Projekt.MandantEinstellung, pDummyRechnung);
        }

        /// <summary>
        /// Liefert die nächste mögliche Rechnungs-Nr
        /// </summary>
        [Obsolete("Methode 'LiefereNeueRechnungsNr' ohne Übergabe des Kontexts verwenden!")]
        public static int LiefereNeueRechnungsNr(IKontext pKontext, MandantEinstellung pMandanteinstellung, bool pDummyRechnung)
        {
            // Dummy invoices count down below the smallest existing number so they never collide
            // with real numbers. Real invoices take either the first gap from the mandate's start
            // number or the largest number plus one.
            int lNr = 0;
            try
            {
                SpeicherEF6x lSpeicher = pKontext.Speicher as SpeicherEF6x;

                // Im Dummy-Fall wird mit negativen Zahlen gearbeitet, damit keine Duplicate Key Fehler in der
                // Datenbank auftreten
                if (pDummyRechnung)
                {
                    int lKleinsteVergebeneNummer = lSpeicher.Suchabfragen.LiefereKleinsteRechnungsNr();
                    if (lKleinsteVergebeneNummer < 0)
                    {
                        // For example, a smallest number of -3 gives -4. When the smallest number
                        // is 0 or positive, the first dummy gets -1.
                        lNr = lKleinsteVergebeneNummer - 1;
                    }
                    else
                    {
                        lNr = -1;
                    }
                }
                else
                {
                    int? lRechnungsansatz = pMandanteinstellung.NaechsteRechnungsNr;

                    // Falls ein Ansatz im Mandanten enthalten ist, suchen wir nach einer lückenlosen Nummer.
                    if (lRechnungsansatz != null)
                    {
                        Filterkriterien lFilterKriterien = Filterkriterien.LeereListe;
                        // Loads, without related tables, only the invoices returned for the
                        // start-number criterion, then sorts them by number ascending for the gap
                        // search.
                        lFilterKriterien.FügeHinzu(FilterkriteriumArt.RechnungsNrIDAnsatz, lRechnungsansatz.Value);
                        List<TInvoice> lRechnungen = Liefere(pKontext, lFilterKriterien, IncludeTabelle.KEINE);
                        lRechnungen.Sort((lRechnung1, lRechnung2) => lRechnung1.LInvoiceNo.CompareTo(lRechnung2.LInvoiceNo));

                        // Counts up from the start number while the sorted numbers match. For
                        // example, start 100 with existing numbers 100, 101 and 103 gives 102. If
                        // the first number differs from the start, the start itself is returned.
                        lNr = lRechnungsansatz.Value;
                        foreach (TInvoice lRechnung in lRechnungen)
                        {
                            if (lRechnung.LInvoiceNo != lNr)
                            {
                                break;
                            }
                            lNr++;
                        }
                    }

                    // Ansonsten wird die grösste Nummer in der Datenbank gesucht.
                    else
                    {
                        // Without a start number, the result is the largest existing number plus
                        // one. When the largest is negative, as with only dummy invoices or none
                        // at all, numbering starts at 1.
                        int lGrösste = lSpeicher.Suchabfragen.LiefereGrössteRechnungsNr();
                        if (lGrösste > -1)
                        {
                            lNr = lGrösste + 1;
                        }
                        else
                        {
                            lNr = 1;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure during numbering is reported as a general database exception with
                // the cause attached.
                throw new DatenbankException(DatenbankException.ExDetail.Fehler, exception);
            }

            return lNr;
        }


        /// <summary>
        /// Liefert die nächste mögliche Rechnungs-Nr
        /// </summary>
        public static int LiefereNeueRechnungsNr(MandantEinstellung pMandanteinstellung, bool pDummyRechnung)
        {
            // Same numbering rules as the overload above, but run in a context created just for
            // this call from the program's global context data. The using block disposes that
            // context when it ends.
            int lNr = 0;
            try
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten))
                {
                    SpeicherEF6x lSpeicher = lKontext.Speicher as SpeicherEF6x;
                    
                    // Im Dummy-Fall wird mit negativen Zahlen gearbeitet, damit keine Duplicate Key Fehler in der
                    // Datenbank auftreten
                    if (pDummyRechnung)
                    {
                        int lKleinsteVergebeneNummer = lSpeicher.Suchabfragen.LiefereKleinsteRechnungsNr();
                        if (lKleinsteVergebeneNummer < 0)
                        {
                            lNr = lKleinsteVergebeneNummer - 1;
                        }
                        else
                        {
                            lNr = -1;
                        }
                    }
                    else
                    {
                        int? lRechnungsansatz = pMandanteinstellung.NaechsteRechnungsNr;

                        // Falls ein Ansatz im Mandanten enthalten ist, suchen wir nach einer lückenlosen Nummer.
                        if (lRechnungsansatz != null)
                        {
                            Filterkriterien lFilterKriterien = Filterkriterien.LeereListe;
                            lFilterKriterien.FügeHinzu(FilterkriteriumArt.RechnungsNrIDAnsatz, lRechnungsansatz.Value);
                            List<TInvoice> lRechnungen = Liefere(lKontext, lFilterKriterien, IncludeTabelle.KEINE);
                            lRechnungen.Sort((lRechnung1, lRechnung2) => lRechnung1.LInvoiceNo.CompareTo(lRechnung2.LInvoiceNo));

                            lNr = lRechnungsansatz.Value;
                            foreach (TInvoice lRechnung in lRechnungen)
                            {
                                if (lRechnung.LInvoiceNo != lNr)
                                {
                                    break;
                                }

                                lNr++;
                            }
                        }

                        // Ansonsten wird die grösste Nummer in der Datenbank gesucht.
                        else
                        {
                            int lGrösste = lSpeicher.Suchabfragen.LiefereGrössteRechnungsNr();
                            if (lGrösste > -1)
                            {
                                lNr = lGrösste + 1;
                            }
                            else
                            {
                                lNr = 1;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                throw new DatenbankException(DatenbankException.ExDetail.Fehler, exception);
            }

            return lNr;
        }

        /// <summary>
        /// Liefert die Rechnung zur angegebenen <see cref="DataObject.ID"/>
        /// </summary>
        public static TInvoice Liefere(IKontext pKontext, int pID)
        {
            // Loads the invoice by ID and then refreshes it through the store before returning it.
            TInvoice lRechnung = pKontext.Speicher.Liefere<TInvoice>(pID);
            pKontext.Speicher.Aktualisiere(lRechnung);
            return lRechnung;
        }

        /// <summary>
        /// Liefert ein Rechnung anhand der Rechnungs-ID(en)
        /// </summary>
        public static List<TInvoice> Liefere(IKontext pKontext, int[] pRechnungenIDs)
        {
            try
            {
                SpeicherEF6x lSpeicher = pKontext.Speicher as SpeicherEF6x;
                // Searches by an array of IDs. A DatenbankException passes through unchanged; any
                // other error is wrapped.
                List<TInvoice> lListe = lSpeicher.Suchabfragen.SucheRechnungen(pRechnungenIDs);
                return lListe;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new DatenbankException(DatenbankException.ExDetail.Fehler, exception);
            }
        }

        /// <summary>
        /// Liefert ein Liste von Rechnungen anhand diverser Filterkriterien
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pFilterkriterien">Die Filterkriterien</param>
        /// <param name="pInclude">Im Filterergebnis, inkludierte Objekte (siehe <see cref="IncludeTabelle"/>)</param>
        public static List<TInvoice> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien, IncludeTabelle pInclude = IncludeTabelle.ALLE)
        {
            // Spezialverhalten beim Suchkriterium von Suchkunden (siehe #863 via #835)
            IKunde lKunde = pFilterkriterien.LiefereWert<IKunde>(FilterkriteriumArt.KundenNr);
            // A customer given under the customer-number criterion with type organization or
            // undefined also adds a Kunde criterion with its ID; other customer types add nothing.
            // The passed criteria object is changed in place.
            if (lKunde != null)
            {
                switch (lKunde.KundenTyp)
                {
                    case KundenTyp.Organisation:
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.Kunde, lKunde.ID);
                        break;
                    case KundenTyp.Undefiniert:
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.Kunde, lKunde.ID);
                        break;
                }
            }

            SpeicherEF6x lSpeicher = pKontext.Speicher as SpeicherEF6x;
            // The store search runs first; the number search term and the due status below refine
            // its result in memory.
            List<TInvoice> lRechnungen = lSpeicher.Suchabfragen.SucheRechnungen(pFilterkriterien, pInclude);

            // Ergänzung zur Suche nach KundenNr, RechnungsNr, ProjektNr und dem aktuellem Mahnungsstatus (siehe #835, folgt 841, folge #860, folge #863)
            string lSuchbegriff = pFilterkriterien.LiefereWert(FilterkriteriumArt.KundenOderRechnungsOderProjektOderBelegNrExaktOderTeilstring, string.Empty);
            // Only a whole-number term triggers the substring match, case-insensitively, against
            // invoice number, posting document number, project number and customer number. For
            // example, "12" keeps invoice 1203 or a project numbered "P-120". A null posting
            // number turns into empty text, and a null customer number is skipped.
            if (StringExtension.IstGanzeZahl(lSuchbegriff))
            {
                lRechnungen = lRechnungen.FindAll(
                    lRechnung => lRechnung.LInvoiceNo.ToString().ToLower().Contains(lSuchbegriff.ToLower())
                              || lRechnung.LDocumentNo.ToString().ToLower().Contains(lSuchbegriff.ToLower())
                              || lRechnung.TProject.StrProjectNo.ToLower().Contains(lSuchbegriff.ToLower())
                              || lRechnung.Kunde.KundenNr != null && lRechnung.Kunde.KundenNr.ToLower().Contains(lSuchbegriff.ToLower()));
            }
            
            // Status 0 is the default when no criterion is set. Only the due status filters here,
            // keeping invoices whose due date is today or earlier.
            int lFilterZahlungsstatus = pFilterkriterien.LiefereWert(FilterkriteriumArt.Zahlungsstatus, 0);
            if (lFilterZahlungsstatus == (int)RechnungZahlungsStatus.Konstanten.Fällig)
            {
                List<TInvoice> lFälligeRechnungen = new List<TInvoice>();
                foreach (TInvoice lRechnung in lRechnungen)
                {
                    if (lRechnung._FälligAm <= DateTime.Today)
                    {
                        lFälligeRechnungen.Add(lRechnung);
                    }
                }

                // The list is cleared and refilled, so the same list instance is returned.
                lRechnungen.Clear();
                lRechnungen.AddRange(lFälligeRechnungen);
            }

            return lRechnungen;
        }

        /// <summary>
        /// Liefert, ob die Rechnung bereits in die FIBU Anwendung verbucht wurde
        /// </summary>
        public static bool WurdeInFIBUVerbucht(TInvoice pRechnung)
        {
            // A posting document number marks the invoice as posted; PrüfeRegelnLöschen and Ändern
            // both block on it.
            return pRechnung.LDocumentNo != null;
        }

        /// <summary>
        /// Liefert, ob die Rechnung bereits als E-Rechnung eingereicht wurde
        /// </summary>
        public static bool WurdeAlsERechnungEingereicht(TInvoice pRechnung)
        {
            // A submission timestamp marks the invoice as submitted; it blocks deletion and
            // changes in the same way.
            return pRechnung.ERechnungEingereichtAm != null;
        }

        /// <summary>
        /// Liefert das Zahlungskonto "Von" mit folgender Priorität: 
        ///   1) <see cref="TMasterBank.StandardAktivkonto"/> zur Rechnungs-Bankverbindung, falls eine Bankverbindung angegeben ist
        ///   2) Noch zu selektierendes Zahlungskonto in <see cref="RechnungsZahlungenVerbuchenBericht"/> falls dies verfügbar ist
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pAktivkonten">Verfügbare Aktivkonten</param>
        /// <param name="pRechnung">Die Rechnung</param>
        /// <param name="pZuletztSelektiertesZahlungskontoID">ID des zuletzt verwendeten Zahlungskontos</param>
        public static TMasterAccount BestimmeZahlungskonto(IKontext pKontext, TInvoice pRechnung, List<TMasterAccount> pAktivkonten, int? pZuletztSelektiertesZahlungskontoID = null)
        {
            // Priority order: first the standard asset account of the invoice's bank connection,
            // then, if asset accounts are given, the one with the last selected ID, then the first
            // account. For example, a last ID of 7 that is not in the list falls back to the first
            // account, and an empty list yields null.
            if (pRechnung?.Bankverbindung?.StandardAktivkonto != null)
            {
                return pRechnung.Bankverbindung.StandardAktivkonto;
            }

            if (pAktivkonten == null)
            {
                return null;
            }

            if (pZuletztSelektiertesZahlungskontoID == null)
            {
                return pAktivkonten.FirstOrDefault();
            }

            return pAktivkonten.FirstOrDefault(x => x.ID == pZuletztSelektiertesZahlungskontoID.Value) ?? pAktivkonten.FirstOrDefault();
        }

        /// <summary>
        /// Checks references only: an attached document or a non-blank archive file name.
        /// ExistiertPdfArchivdatei additionally checks the file itself.
        /// </summary>
        public static bool IstPdfArchivdateiVorhanden(TInvoice pRechnung)
        {
            if (pRechnung == null)
            {
                return false;
            }

            if (pRechnung.Dokument != null)
            {
                return true;
            }

            return !string.IsNullOrWhiteSpace(pRechnung.PdfArchivdateiname);
        }

        public static bool ExistiertPdfArchivdatei(IKontext pKontext, TInvoice pRechnung)
        {
            // Without any reference there is nothing to look for.
            if (!IstPdfArchivdateiVorhanden(pRechnung))
            {
                return false;
            }

            // A stored document counts as existing without further checks. A file name counts only
            // when file archiving is active and configured for the mandate and the file is found
            // in its directory.
            if (pRechnung.Dokument != null)
            {
                return true;
            }

            if (!BcRechnungPdfArchivDateisystem.IstAktiviertUndKonfigurationOK(pKontext.SystemEinstellungen, pRechnung.TProject.MandantEinstellung, false))
            {
                return false;
            }

            return File.Exists(Path.Combine(BcRechnungPdfArchivDateisystem.LiefereDateiVerzeichnis(pKontext.SystemEinstellungen, pRechnung.TProject.MandantEinstellung),
                pRechnung.PdfArchivdateiname));
        }
        
        /// <summary>
        /// Collects file paths to attach to a mail: the invoice PDF and the e-invoice attachment,
        /// each only when present. Exported copies can then be removed with
        /// LöscheExportierteTempDateien.
        /// </summary>
        public static List<string> LiefereAnhänge(TInvoice pRechnung, IKontext pKontext)
        {
            List<string> lAnhänge = new List<string>();

            // Prüfe Rechnungs-Pdf
            if (ExistiertPdfArchivdatei(pKontext, pRechnung))
            {
                // For a stored document this is a fresh copy in the export directory; for a
                // file-system archive it is the archive file's own path.
                string lFilename = ExportierePdfArchivdatei(pKontext, pRechnung);
                lAnhänge.Add(lFilename);
            }

            // ERechnung Anhang
            if (pRechnung.DokumentERechnungAnhang != null)
            {
                // The attachment is always written into the export directory, under a name built
                // from the configured file name template.
                string lFilename = ExportiereERechnungsAnhang(pRechnung, pKontext.SystemEinstellungen.DateinamenvorlageERechnungAnhänge, BcDokument.ExportVerzeichnis);
                lAnhänge.Add(lFilename);
            }

            return lAnhänge;
        }

        public static void LöscheExportierteTempDateien(List<string> pDateien)
        {
            foreach (string lDatei in pDateien)
            {
                string lVerzeichnis = Path.GetDirectoryName(lDatei);
                // Deletes only files whose directory is the export directory or lies below it.
                // Archive files elsewhere are never touched.
                string lExportVerzeichnis = BcDokument.ExportVerzeichnis.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar).ToLower();
                // Paths are compared in lower case after trimming trailing separators, so
                // differences in case or a trailing slash do not matter.
                string lDateiVerzeichnis = (lVerzeichnis ?? string.Empty).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar).ToLower();
                // The separator must follow the prefix. With export directory E, a file in E
                // itself or in E plus a separator and Sub is deleted, while one in a sibling
                // directory named E2 is not, even though its name starts with E.
                if (lDateiVerzeichnis == lExportVerzeichnis || lDateiVerzeichnis.StartsWith(lExportVerzeichnis + Path.DirectorySeparatorChar))
                {
                    if (File.Exists(lDatei))
                    {
                        try
                        {
                            // Delete errors are ignored, so one locked file does not stop the
                            // remaining deletions.
                            File.Delete(lDatei);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stored documents are exported into the export directory; file-system archives return the
        /// archive path itself, without copying.
        /// </summary>
        public static string ExportierePdfArchivdatei(IKontext pKontext, TInvoice pRechnung)
        {
            if (pRechnung.Dokument != null)
            {
                return BcDokument.Exportiere(pRechnung.Dokument, BcDokument.ExportVerzeichnis);
            }

            return Path.Combine(BcRechnungPdfArchivDateisystem.LiefereDateiVerzeichnis(pKontext.SystemEinstellungen, pRechnung.TProject.MandantEinstellung),
                pRechnung.PdfArchivdateiname);
        }

        public static string ExportierePdfArchivdatei(IKontext pKontext, TInvoice pRechnung, string pVerzeichnis)
        {
            if (pRechnung.Dokument != null)
            {
                return BcDokument.Exportiere(pRechnung.Dokument, pVerzeichnis);
            }

            string lVerzeichnisPdfArchiv = BcRechnungPdfArchivDateisystem.LiefereDateiVerzeichnis(pKontext.SystemEinstellungen, pRechnung.TProject.MandantEinstellung);
            string lPdfArchivdatei = Path.Combine(lVerzeichnisPdfArchiv, pRechnung.PdfArchivdateiname);
            // An exact string comparison decides whether copying is needed. If the target
            // directory is the archive directory, the archive file is returned as is; otherwise it
            // is copied there, overwriting any file of the same name.
            if (pVerzeichnis == lVerzeichnisPdfArchiv)
            {
                return lPdfArchivdatei;
            }

            string lKopie = Path.Combine(pVerzeichnis, pRechnung.PdfArchivdateiname);
            File.Copy(lPdfArchivdatei, lKopie, true);
            return lKopie;
        }

        public static string ExportiereERechnungsAnhang(TInvoice pRechnung, string pDateinamenvorlage, string pVerzeichnis)
        {
            // Returns null when there is no invoice or no attachment. Otherwise it writes the
            // attachment under the template-based name into the given directory and returns the
            // full path.
            if (pRechnung?.DokumentERechnungAnhang == null)
            {
                return null;
            }

            string lDateiname = BildeDateinameERechnungsAnhang(pRechnung, pDateinamenvorlage);
            string lKopie = Path.Combine(pVerzeichnis, lDateiname);
            BcDokument.ExportiereAls(pRechnung.DokumentERechnungAnhang, lKopie);
            return lKopie;
        }

        public static string BildeDateinameERechnungsAnhang(TInvoice pRechnung, string pDateinamenvorlage)
        {
            // Keeps the attachment's extension; for example, "anhang.xml" keeps ".xml". The base
            // name goes through the template, the invoice-specific name is built from it, the
            // extension is appended, and the result is made a valid file name.
            string lDateiname = pRechnung.DokumentERechnungAnhang.DateiName;
            
            FileInfo lFileInfo = new FileInfo(lDateiname);
            string lExtension = lFileInfo.Extension;
            
            string lDateinameVonDokument = Dateinamenvorlage.ErsetzeDateinameInVorlage(Path.GetFileNameWithoutExtension(lDateiname), pDateinamenvorlage);
            return HilfsFunktionen.BildeGültigenDateinamen(Dateinamenvorlage.BildeDateiname(pRechnung, lDateinameVonDokument) + lExtension);
        }

        public static string LieferePdfArchivdateiName(TInvoice pRechnung)
        {
            if (pRechnung == null)
            {
                return null;
            }

            // A stored document's name wins over the archive file name; a null invoice gives null.
            if (pRechnung.Dokument != null)
            {
                return pRechnung.Dokument.DateiName;
            }

            return pRechnung.PdfArchivdateiname;
        }

        public static byte[] LieferePdfArchivdatei(IKontext pKontext, TInvoice pRechnung)
        {
            if (pRechnung == null)
            {
                return null;
            }

            // A null invoice yields null, but a missing archive throws with the invoice number.
            if (!ExistiertPdfArchivdatei(pKontext, pRechnung))
            {
                throw new Exception($"Zu der Rechnung {pRechnung.LInvoiceNo} ist keine Pdf-Archivdatei vorhanden!");
            }

            if (pRechnung.Dokument != null)
            {
                return BcDokument.LiefereDaten(pRechnung.Dokument);
            }

            // For the file-system case ExportierePdfArchivdatei returns the archive path itself,
            // so the bytes are read straight from the archive file.
            return File.ReadAllBytes(ExportierePdfArchivdatei(pKontext, pRechnung));
        }

        #endregion Services

        #region ===== Proprietäre ZugriffsController =====

        #region ___ Filter ___

        /// <summary>
        /// Liefert, ob die Rechnung dem angegebenen Zahlungsstatus entspricht
        /// </summary>
        public bool ErfülltKriterium(RechnungZahlungsStatus.Konstanten pZahlungsstatus)
        {
            // Evaluated on the wrapped invoice. Every status except Alle and Bezahlt also requires
            // the invoice to be unpaid, so a due invoice paid in full does not match Fällig. Any
            // status value not listed throws.
            switch (pZahlungsstatus)
            {
                case RechnungZahlungsStatus.Konstanten.Alle:
                    return true;
                case RechnungZahlungsStatus.Konstanten.Offen:
                    return !IstBezahlt;
                case RechnungZahlungsStatus.Konstanten.Fällig:
                    return IstFällig && !IstBezahlt;
                case RechnungZahlungsStatus.Konstanten.MitMahnung:
                    return IstMahnungVorhanden && !IstBezahlt;
                case RechnungZahlungsStatus.Konstanten.Bezahlt:
                    return IstBezahlt;
            }

            throw new NotImplementedException($"Der Zahlungsstatus '{pZahlungsstatus}' wurde nicht behandelt!");
        }

        /// <summary>
        /// Liefert, ob die Rechnung bereits fällig ist
        /// </summary>
        public bool IstFällig
        {
            // The due date itself counts, so a due date of today makes the invoice due.
            get { return mRechnung._FälligAm <= DateTime.Today; }
        }

        /// <summary>
        /// Liefert, ob die Rechnung schon(!) mindestens einmal gemahnt wurde
        /// </summary>
        public bool IstMahnungVorhanden
        {
            // Null means never dunned, and a stored level of 0 also counts as not dunned.
            get
            {
                if (mRechnung.LNoOfDunnings == null)
                {
                    return false;
                }

                // #604 speichert 0 nach wie vor als Mahnstufe xx, jedoch kennzeichnet diese nur, ob eine Rechnung gemahnt wurde
                return mRechnung.LNoOfDunnings.Value > 0;
            }
        }

        /// <summary>
        /// Liefert, ob die Rechnung bereits bezahlt ist
        /// </summary>
        public bool IstBezahlt
        {
            // Absolute values treat negative amounts alike: an amount of -200 with -200 paid
            // counts as paid, and an amount of 0 always counts as paid.
            get { return Math.Abs(mRechnung._Bezahlt) >= Math.Abs(mRechnung.DecAmount); }
        }

        /// <summary>
        /// Liefert, ob es für die angegebene <see cref="TInvoice"/> bereits eine Rechnung nach diesen Kriterien existiert.
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pRechnung">Das <see cref="TInvoice"/>-Objekt (ist vorgespeichert)</param>
        public static bool IstRechnungsNrEindeutig(IKontext pKontext, TInvoice pRechnung)
        {
            TInvoice lRechnung;
            // A new invoice must not share its number with any stored invoice; a stored invoice is
            // compared with all others except itself by ID.
            if (pKontext.Speicher.IstNeu(pRechnung))
            {
                lRechnung = LiefereRechnungÜberRechnungsNr(pKontext, pRechnung.LInvoiceNo);
            }
            else
            {
                lRechnung = LiefereRechnungÜberRechnungsNr(pKontext, pRechnung.LInvoiceNo, pRechnung.ID);
            }

            // Unique only when no other invoice with the number was found.
            return lRechnung == null;
        }

        #endregion ___ Filter ___

        #region ___ Prüfungen ___

        /// <summary>
        /// Prüft, ob das angegebene Objekt gespeichert werden darf
        /// </summary>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
            TInvoice lRechnung = pObjekt as TInvoice;
            if (lRechnung == null)
            {
                return;
            }

            // Runs before saving and cuts the payer fields to fixed maximum lengths (70, 70, 2, 16
            // and 35 characters) instead of rejecting them; objects that are not invoices are
            // ignored.
            lRechnung.ZahlungspflichtigerName = lRechnung.ZahlungspflichtigerName.BeschränkeLänge(70);
            lRechnung.ZahlungspflichtigerAdresse1 = lRechnung.ZahlungspflichtigerAdresse1.BeschränkeLänge(70);
            lRechnung.ZahlungspflichtigerISO_Ländercode = lRechnung.ZahlungspflichtigerISO_Ländercode.BeschränkeLänge(2);
            lRechnung.ZahlungspflichtigerPLZ = lRechnung.ZahlungspflichtigerPLZ.BeschränkeLänge(16);
            lRechnung.ZahlungspflichtigerOrt = lRechnung.ZahlungspflichtigerOrt.BeschränkeLänge(35);
        }

        /// <summary>
        /// Prüft, ob das angegebene Objekt gespeichert werden darf
        /// </summary>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            TInvoice lRechnung = pObjekt as TInvoice;

            if (lRechnung == null)
            {
                return;
            }

            // Wurde als gelöscht markiert, darf daher nicht mehr gespeichert werden, oder
            // wird evt. vom System geändert, z.B. vom mobilen Client
            if (lRechnung._AlsGelöschtMarkiert || lRechnung._ÄnderungDurchSystemVerursacht)
            {
                // Invoices marked as deleted or as changed by the system skip all rules below,
                // which lets Lösche and system updates save without these checks.
                return;
            }

            // The number check comes first, then the required references in a fixed order, so the
            // first missing item decides which exception is thrown.
            if (!IstRechnungsNrEindeutig(mKontext, lRechnung))
            {
                throw new RechnungException(RechnungException.ExDetail.RechnungsnummerBereitsVorhanden);
            }

            if (lRechnung.TMasterCurrency == null)
            {
                throw new RechnungException(RechnungException.ExDetail.KeineWährungDefiniert);
            }

            if (lRechnung.TLanguage == null)
            {
                throw new RechnungException(RechnungException.ExDetail.KeineSpracheDefiniert);
            }

            if (lRechnung.TEmployee == null)
            {
                throw new RechnungException(RechnungException.ExDetail.KeinVerantwortlicherDefiniert);
            }

            if (lRechnung.TProject == null)
            {
                throw new RechnungException(RechnungException.ExDetail.KeinProjektDefiniert);
            }

            if (lRechnung.TInvoiceRptDefinition == null)
            {
                throw new RechnungException(RechnungException.ExDetail.KeinBerichtAusgewählt);
            }
        }

        #endregion ___ Prüfungen ___

        #region  ___ Honorarbearbeitung ___


        public static void ÜbersetzeHonorare(ref RechnungViewModel pRechnungViewModel)
        {
            // Only fees not yet invoiced get their month names translated into the invoice
            // language.
            BcHonorar.ÜbersetzeMonatsnamen(pRechnungViewModel.Honorare.Where(x => !x.IstVerrechnet).ToList(), pRechnungViewModel.Rechnung.TLanguage.Sprache);
        }

        #endregion ___ Honorarbearbeitung ___

       
        /// <summary>
        /// Aktualisiert den Zahlungskonditionstext unter Berücksichtigung der Sprache
        /// </summary>
        public static void AktualisiereZahlungskondition(ref RechnungViewModel pRechnungViewModel)
        {
            // Takes the title from the project's payment condition, not from the invoice's, in the
            // invoice language.
            pRechnungViewModel.Rechnung.StrCondition = pRechnungViewModel.Projekt.TMasterInvCondition.LiefereBezeichnung(pRechnungViewModel.Rechnung.TLanguage.Sprache);
        }


        /// <summary>
        /// Prüft, ob das angegebene Objekt gelöscht werden darf
        /// </summary>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            TInvoice lRechnung = pObjekt as TInvoice;

            if (lRechnung == null)
            {
                return;
            }

            // The checks run in this order and stop at the first failure: delete right, posting,
            // e-invoice submission, payments, then already credited advance-payment debits. Each
            // exception carries the invoice number.
            if (!mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lRechnung).Löschen)
            {
                throw new RechnungException(RechnungException.ExDetail.ZugriffsverletzungFürLöschen, null, lRechnung.LInvoiceNo);
            }

            if (WurdeInFIBUVerbucht(lRechnung))
            {
                throw new RechnungException(RechnungException.ExDetail.RechnungInFibuVerbucht, null, lRechnung.LInvoiceNo);
            }

            if (WurdeAlsERechnungEingereicht(lRechnung))
            {
                throw new RechnungException(RechnungException.ExDetail.ERechnungWurdeBereitsEingereicht, null, lRechnung.LInvoiceNo);
            }

            if (lRechnung.Zahlungen().Any())
            {
                throw new RechnungException(RechnungException.ExDetail.RechnungEnthältZahlungen, null, lRechnung.LInvoiceNo);
            }

            bool lGutschriften = false;
            // Walks the debited advance payments and blocks deletion as soon as one of them has
            // already been credited on an invoice.
            foreach (TAccPayment lGutschrift in lRechnung.AkontoBelastungen())
            {
                if (lGutschrift.RechnungGutschrift != null)
                {
                    lGutschriften = true;
                    break;
                }
            }

            if (lGutschriften)
            {
                throw new RechnungException(RechnungException.ExDetail.RechnungZuAbschlagsRechnungGutschrifteVorhanden, null, lRechnung.LInvoiceNo);
            }
        }

        /// <summary>
        /// Liefert den Rechnungsstatus änderbar
        /// </summary>
        public bool RechnungsstatusÄndern
        {
            // Most access properties below simply mirror DarfRechnungÄndern; the others add
            // conditions on the invoice itself.
            get { return DarfRechnungÄndern; }
        }

        /// <summary>
        /// Liefert die Mahnung erstellbar
        /// </summary>
        public bool MahnungErstellen
        {
            get { return DarfRechnungÄndern; }
        }

        /// <summary>
        /// Liefert den Mahnstatus zurücksetzbar
        /// </summary>
        public bool MahnstatusZurücksetzen
        {
            get
            {
                if (DarfRechnungÄndern)
                {
                    // Needs change rights and any stored dunning level, including 0.
                    return mRechnung.LNoOfDunnings != null;
                }

                return false;
            }
        }

        /// <summary>
        /// Liefert die Mahnung druckbar
        /// </summary>
        public bool MahnungDrucken
        {
            // Printing and mailing a dunning need no change rights, only a stored dunning level.
            get { return mRechnung.LNoOfDunnings != null; }
        }

        /// <summary>
        /// Liefert die Mahnung über EMAil versendbar
        /// </summary>
        public bool MahnungVersenden
        {
            get { return mRechnung.LNoOfDunnings != null; }
        }

        /// <summary>
        /// Liefert die FIBU-verbuchungsunabhängigen Daten ändergar
        /// </summary>
        public bool FIBU_VerbuchungUnabhängigeDatenÄndern
        {
            get { return DarfRechnungÄndern; }
        }

        /// <summary>
        /// Liefert, ob eine Zahlung verbuchbar ist
        /// </summary>
        public bool ZahlungseingangVerbuchen
        {
            get { return DarfRechnungÄndern; }
        }

        /// <summary>
        /// Liefert, ob das Erzeugen (Export) der Pdf-Archivdatei möglich ist
        /// </summary>
        public bool ArchivdateiErzeugen
        {
            get { return DarfRechnungÄndern; }
        }

        /// <summary>
        /// Liefert, ob das Löschen der Pdf-Archivdatei möglich ist
        /// </summary>
        public bool ArchivdateiLöschen
        {
            get
            {
                if (!DarfRechnungÄndern)
                {
                    return false;
                }

                // Needs both change rights and an archive reference on the invoice.
                return IstPdfArchivdateiVorhanden(mRechnung);
            }
        }

        /// <summary>
        /// Liefert, ob das Hinzufügen eines E-Rechnung Anhangs möglich ist
        /// </summary>
        public bool ERechnungAnhangHinzufügen
        {
            get { return DarfRechnungÄndern;}
        }

        /// <summary>
        /// Liefert, ob das Löschen eines E-Rechnung Anhangs möglich ist
        /// </summary>
        public bool ERechnungAnhangLöschen
        {
            get
            {
                if (!DarfRechnungÄndern)
                {
                    return false;
                }

                // The null check comes after the rights check, which already reads the invoice's
                // project for the own-project right.
                if (mRechnung == null)
                {
                    return false;
                }

                return mRechnung.DokumentERechnungAnhang != null;
            }
        }

        /// <summary>
        /// Liefert die Rechnung neu erfassbar
        /// </summary>
        public bool Neu
        {
            // No invoice is ever created through this controller.
            get { return false; }
        }

        /// <summary>
        /// Liefert die Rechnung änderbar
        /// </summary>
        public bool Ändern
        {
            get
            {
                if (!DarfRechnungÄndern)
                {
                    return false;
                }

                // Besides change rights, the invoice must be neither posted nor submitted as an
                // e-invoice.
                if (mRechnung.LDocumentNo != null)
                {
                    return false;
                }
                if (mRechnung.ERechnungEingereichtAm != null)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Liefert die Tags-Zahlungen bearbeitbar
        /// </summary>
        public bool ZahlungenBearbeiten
        {
            get { return DarfRechnungÄndern; }
        }

        /// <summary>
        /// Liefert die Rechnung löschbar
        /// </summary>
        public bool Löschen
        {
            get { return DarfRechnungÄndern; }
        }

        /// <summary>
        /// Liefert die Rechnung lesbar
        /// </summary>
        public bool Lesen
        {
            get
            {
                // Read or full access allows reading any invoice. The own-project variants allow
                // it only when the user leads the invoice's project, and any other right denies
                // it.
                Berechtigung lFunktionsrechte = mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Rechnungskontext];
                if (lFunktionsrechte.Recht == BerechtigungsAdapter.Zugriffsrecht.Lesend
                 || lFunktionsrechte.Recht == BerechtigungsAdapter.Zugriffsrecht.VollerZugriff)
                {
                    return true;
                }

                if (lFunktionsrechte.Recht == BerechtigungsAdapter.Zugriffsrecht.NurLesendFürEigeneProjekte
                 || lFunktionsrechte.Recht == BerechtigungsAdapter.Zugriffsrecht.VollerZugriffFürEigeneProjekte)
                {
                    return BcProjektTeam.IstProjektleiter(mKontext.AngemeldeterBenutzer, mRechnung.TProject);
                }

                return false;
            }
        }

        /// <summary>
        /// Liefert die Rechnung speicherbar
        /// </summary>
        public bool Speichern
        {
            get { return DarfRechnungÄndern; }
        }

        private bool DarfRechnungÄndern
        {
            get
            {
                // Only full access, or full access for own projects when the user leads the
                // invoice's project, grants changes; read-only rights never do.
                Berechtigung lFunktionsrecht = mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Rechnungskontext];
                if (lFunktionsrecht.Recht == BerechtigungsAdapter.Zugriffsrecht.VollerZugriff)
                {
                    return true;
                }
                else if (lFunktionsrecht.Recht == BerechtigungsAdapter.Zugriffsrecht.VollerZugriffFürEigeneProjekte)
                {
                    return BcProjektTeam.IstProjektleiter(mKontext.AngemeldeterBenutzer, mRechnung.TProject);
                }

                return false;
            }
        }

        #endregion Proprietäre ZugriffsController
        
        #region ===== Geschäftslogik =====

        public static void ÄndereRechnungsstatus(List<TInvoice> pRechnungen, TMasterInvoiceState pNeuerRechnungsstatus)
        {
            TMasterInvoiceState lStatus = pNeuerRechnungsstatus;
            // A status whose ID equals Konstanten.KeineID is stored as null, which clears the
            // status on every given invoice.
            if (lStatus != null && lStatus.ID == Konstanten.KeineID)
            {
                lStatus = null;
            }

            foreach (TInvoice lRechnung in pRechnungen)
            {
                lRechnung.TMasterInvoiceState = lStatus;
            }
        }

        public static void ÄndereRechnungsdruckDefinition(IKontext pKontext, ref RechnungViewModel pRechnungViewModel, TInvoiceRptDefinition pRechnungsdruckDefinition)
        {
            // Only invoices not yet stored take the new print definition and its texts; for
            // existing invoices nothing changes.
            if (!pRechnungViewModel.IstBestehendeRechnung)
            {
                TInvoice lRechnung = pRechnungViewModel.Rechnung;

                lRechnung.TInvoiceRptDefinition = pRechnungsdruckDefinition;
                ÜbernehmeTexte(ref lRechnung, pRechnungsdruckDefinition, lRechnung.TLanguage.Sprache);
            }
        }

        private static void ÜbernehmeTexte(ref TInvoice pRechnung, TInvoiceRptDefinition pRechnungsdruckDefinition, TLanguage.SprachenDB pRechnungssprache)
        {
            // Copies eleven text fields from the print definition in the invoice language,
            // overwriting any texts set before. German uses the unsuffixed fields, English and
            // French the _en and _fr fields.
            switch (pRechnungssprache)
            {
                case TLanguage.SprachenDB.DeutschProjekt:
                    pRechnung.StrInvoiceText = pRechnungsdruckDefinition.StrInvoiceText;
                    pRechnung.StrInvoiceRemarks = pRechnungsdruckDefinition.StrInvoiceRemarks;
                    pRechnung.StrProjectLabel = pRechnungsdruckDefinition.StrProjectLabel;
                    pRechnung.StrTimeServices = pRechnungsdruckDefinition.StrTimeServices;
                    pRechnung.StrExpServices = pRechnungsdruckDefinition.StrExpServices;
                    pRechnung.StrMatServices = pRechnungsdruckDefinition.StrMatServices;
                    pRechnung.StrLumpSums = pRechnungsdruckDefinition.StrLumpSums;
                    pRechnung.StrFees = pRechnungsdruckDefinition.StrFees;
                    pRechnung.StrAccPayments = pRechnungsdruckDefinition.StrAccPayments;
                    pRechnung.ZuAbschlaege = pRechnungsdruckDefinition.ZuAbschlaege;
                    pRechnung.StrTaxRate = pRechnungsdruckDefinition.StrTaxRate;
                    break;
                case TLanguage.SprachenDB.English:
                    pRechnung.StrInvoiceText = pRechnungsdruckDefinition.StrInvoiceText_en;
                    pRechnung.StrInvoiceRemarks = pRechnungsdruckDefinition.StrInvoiceRemarks_en;
                    pRechnung.StrProjectLabel = pRechnungsdruckDefinition.StrProjectLabel_en;
                    pRechnung.StrTimeServices = pRechnungsdruckDefinition.StrTimeServices_en;
                    pRechnung.StrExpServices = pRechnungsdruckDefinition.StrExpServices_en;
                    pRechnung.StrMatServices = pRechnungsdruckDefinition.StrMatServices_en;
                    pRechnung.StrLumpSums = pRechnungsdruckDefinition.StrLumpSums_en;
                    pRechnung.StrFees = pRechnungsdruckDefinition.StrFees_en;
                    pRechnung.StrAccPayments = pRechnungsdruckDefinition.StrAccPayments_en;
                    pRechnung.ZuAbschlaege = pRechnungsdruckDefinition.ZuAbschlaege_en;
                    pRechnung.StrTaxRate = pRechnungsdruckDefinition.StrTaxRate_en;
                    break;
                case TLanguage.SprachenDB.Francais:
                    pRechnung.StrInvoiceText = pRechnungsdruckDefinition.StrInvoiceText_fr;
                    pRechnung.StrInvoiceRemarks = pRechnungsdruckDefinition.StrInvoiceRemarks_fr;
                    pRechnung.StrProjectLabel = pRechnungsdruckDefinition.StrProjectLabel_fr;
                    pRechnung.StrTimeServices = pRechnungsdruckDefinition.StrTimeServices_fr;
                    pRechnung.StrExpServices = pRechnungsdruckDefinition.StrExpServices_fr;
                    pRechnung.StrMatServices = pRechnungsdruckDefinition.StrMatServices_fr;
                    pRechnung.StrLumpSums = pRechnungsdruckDefinition.StrLumpSums_fr;
                    pRechnung.StrFees = pRechnungsdruckDefinition.StrFees_fr;
                    pRechnung.StrAccPayments = pRechnungsdruckDefinition.StrAccPayments_fr;
                    pRechnung.ZuAbschlaege = pRechnungsdruckDefinition.ZuAbschlaege_fr;
                    pRechnung.StrTaxRate = pRechnungsdruckDefinition.StrTaxRate_fr;
                    break;
                case TLanguage.SprachenDB.Italiano:
                default:
                    // Italian is listed but shares the default branch, so it throws like any
                    // unknown language.
                    throw new NotSupportedException($"Sie Sprache '{pRechnungssprache}' wird nicht unterstützt!");
            }

        }

        /// <summary>
        /// Setzt den Mahn-status einer Rechnung zurück
        /// </summary>
        public static void SetzeMahnStatusZurück(TInvoice pRechnung)
        {
            if (pRechnung == null)
            {
                throw new ArgumentNullException("Der Parameter 'pRechnung' darf nicht null sein!");
            }

            // Clears level, last dunning date and fees together, which makes IstMahnungVorhanden,
            // MahnungDrucken and MahnungVersenden false.
            pRechnung.LNoOfDunnings = null;
            pRechnung.DtLastDunning = null;
            pRechnung.Mahngebühren = null;
        }

        /// <summary>
        /// Erzeugt eine neue Mahnung
        /// </summary>
        /// <param name="pRechnung">Die Rechnung</param>
        /// <param name="pMahndatum">Das Datum auf der Mahnung</param>
        /// <param name="pMahngebühren">Die dieser Mahnung auf die Rechnung belasteten Gebühren</param>
        public static void ErzeugeMahnung(TInvoice pRechnung, DateTime pMahndatum, decimal? pMahngebühren)
        {
            if (pRechnung == null)
            {
                throw new ArgumentNullException("Der Parameter 'pRechnung' darf nicht null sein!");
            }

            // The level comes from BestimmeMahnstufeNächsteMahnung, so each call raises it by one;
            // date and fees overwrite those of the previous dunning.
            pRechnung.LNoOfDunnings = BestimmeMahnstufeNächsteMahnung(pRechnung);
            pRechnung.DtLastDunning = pMahndatum;
            pRechnung.Mahngebühren = pMahngebühren;
        }

        /// <summary>
        /// Bestimmte die bei einer Neumahnung zu verwendende Mahnstufe
        /// </summary>
        public static int BestimmeMahnstufeNächsteMahnung(TInvoice pRechnung)
        {
            // A null level counts as 0, so the first dunning gets level 1.
            return pRechnung.LNoOfDunnings.GetValueOrDefault(0) + 1;
        }

        /// <summary>
        /// Bestimmt die beim Erstellen einer Mahnung generierten Wertes für <see cref="TInvoice.DtDunningDeadline"/>
        /// </summary>
        /// <param name="pRechnung">Die Rechnung für welche die Mahnung erstellt wird</param>
        /// <param name="pZahlungsfristNachMahnung">Die Zahlungsfrist aus der Mahnstufe auf der aktuellen Mahnung</param>
        public static DateTime BestimmeMahnungZahlbarBis(TInvoice pRechnung, int? pZahlungsfristNachMahnung)
        {
            // The base date is the last dunning date, or the invoice date before any dunning.
            return BestimmeMahnungZahlbarBis(BestimmeMahnungdatum(pRechnung), pZahlungsfristNachMahnung, pRechnung.LTermOfPayment);
        }

        /// <summary>
        /// Bestimmt die beim Erstellen einer Mahnung generierten Wertes für <see cref="TInvoice.DtDunningDeadline"/>
        /// </summary>
        /// <param name="pMahndatum">Das auf der Mahnung zu verrechnete Datum</param>
        /// <param name="pZahlungsfristNachMahnungInTagen">Die Zahlungsfrist aus der Mahnstufe auf der aktuellen Mahnung</param>
        /// <param name="pZahlungsfristRechnungInTagen">Die Zahlungsfrist, welche in der Rechnung angegeben war</param>
        public static DateTime BestimmeMahnungZahlbarBis(DateTime pMahndatum, int? pZahlungsfristNachMahnungInTagen, int pZahlungsfristRechnungInTagen)
        {
            // Adds the dunning term in days or, when none is given, the invoice's term of payment.
            // For example, a base day D with no dunning term and 30 days of payment gives D plus
            // 30 days.
            int lZahlungsfristInTagenFürMahnung = BestimmeZahlungsfristInTagen(pZahlungsfristNachMahnungInTagen, pZahlungsfristRechnungInTagen);
            return pMahndatum.AddDays(lZahlungsfristInTagenFürMahnung);
        }

        /// <summary>
        /// Bestimmt die beim Erstellen einer Mahnung als Basis verwendbare Datum
        /// </summary>
        private static DateTime BestimmeMahnungdatum(TInvoice pRechnung)
        {
            // A stored last dunning date takes precedence, so each further dunning counts from the
            // previous dunning.
            if (pRechnung.DtLastDunning != null)
            {
                return pRechnung.DtLastDunning.Value;
            }

            return pRechnung.DtInvoiceDate;
        }

        /// <summary>
        /// Bestimmt die beim Erstellen einer Mahnung verwendbare Anzahl Tages als Zahlungsfrist
        /// </summary>
        private static int BestimmeZahlungsfristInTagen(int? pZahlungsfristNachMahnungInTagen, int pZahlungsfristRechnungInTagen)
        {
            // A null dunning term means no term was found for the dunning level, so the invoice's
            // term of payment is used.
            if (pZahlungsfristNachMahnungInTagen.HasValue)
            {
                return pZahlungsfristNachMahnungInTagen.Value;
            }

            // Wurde NULL gefunden, d.h. die BexioZahlungskondition wurde nicht gefunden, so verwenden wird die Zalbungskondition der Rechnung
            return pZahlungsfristRechnungInTagen;
        }

        #endregion Geschäftslogik
    }
}
