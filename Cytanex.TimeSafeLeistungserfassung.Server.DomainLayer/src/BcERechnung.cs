/*
 * Turns a batch of invoices into electronic invoices and, unless it is a test run, submits them,
 * writing every step into the booking log of the passed IVerbuchung. ReicheEin is the entry point:
 * it calls Erzeugen and then appends a success summary. Erzeugen groups the invoices by the
 * e-invoice definition their recipient resolves to and checks each definition's issuer and payment
 * data. It then builds a provider for that definition and runs every invoice of the group through
 * recipient validation, PDF archiving, e-invoice creation, validation and submission. Errors are
 * contained at two levels: a bad definition skips its whole group, while a failing invoice skips
 * only itself. The settings object decides whether warnings abort, whether files are written and
 * whether anything is actually submitted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex4.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

/// <summary>
/// Holds no state; each call works only on its arguments and the store reached through the passed
/// context.
/// </summary>
public class BcERechnung
{
    /// <summary>
    /// Processes all invoices, grouped by definition. Only exceptions thrown outside the
    /// per-definition loop reach the caller, for example while building the definition list;
    /// everything inside the loop is logged and swallowed.
    /// </summary>
    public static void Erzeugen(IKontext pKontext, List<TInvoice> pRechnungen, IVerbuchung pVerbuchung, ERechnungenEinreichenEinstellungen pEinstellungen)
    {
        // Starts this run with a fresh log. ReicheEin later reads the success counter from this
        // same log for its summary line.
        pVerbuchung.VerbuchungsProtokoll.SetzeZurück();
        pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(Strings.ERechnungStarteVerarbeitung, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);

        // Each invoice resolves its definition through a fresh recipient object, and Distinct
        // keeps the first appearance of each. Example: invoices 1, 2 and 4 resolving to A and
        // invoice 3 to B give the list [A, B], processed in that order.
        List<ERechnungsdefinition> lERechnungsdefinitionListe = pRechnungen.Select(lRechnung => new ERechnungsempfänger(lRechnung).ERechnungsdefinition).Distinct().ToList();
        // Completion entries that providers offer once their group is done; they are appended only
        // after every group has been processed.
        List<FIBUVerbuchungProtokoll.Eintrag> lRechnungenEingereichtEinträge = new();

        foreach (ERechnungsdefinition lERechnungsdefinition in lERechnungsdefinitionListe)
        {
            // Any exception from the configuration check, the provider setup or the group loop
            // ends up in the catches below, so the remaining definitions still run.
            try
            {
                pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.ERechnungPrüfeKonfiguration, lERechnungsdefinition.Bezeichnung), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                string lFehler = string.Empty;

                // The e-mail channel skips the issuer and payment checks. For every other channel,
                // the first missing field logs one error, and continue moves on to the next
                // definition, so none of this definition's invoices are processed. Later missing
                // fields are not reported in the same run.
                if (lERechnungsdefinition.KommunikationskanalAdapter.Wert != ERechnungKommunikationskanal.Konstanten.EMail)
                {
                    if (string.IsNullOrWhiteSpace(lERechnungsdefinition.RechnungsstellerName))
                    {
                        lFehler = string.Format(Strings.ERechnungsdefinitionRechnungsstellerUndefiniert, lERechnungsdefinition.Bezeichnung);
                        pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogFehler, Environment.NewLine, lFehler), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                        continue;
                    }

                    // Either a street address or a post box is enough; the definition fails only
                    // when both are blank.
                    if (string.IsNullOrWhiteSpace(lERechnungsdefinition.RechnungsstellerAdresse) && string.IsNullOrWhiteSpace(lERechnungsdefinition.RechnungsstellerPostfach))
                    {
                        lFehler = string.Format(Strings.ERechnungsdefinitionAdresseUndPostfachUndefiniert, lERechnungsdefinition.Bezeichnung);
                        pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogFehler, Environment.NewLine, lFehler), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                        continue;
                    }

                    if (string.IsNullOrWhiteSpace(lERechnungsdefinition.RechnungsstellerPLZ))
                    {
                        lFehler = string.Format(Strings.ERechnungsdefinitionRechnungsstellerPLZUndefiniert, lERechnungsdefinition.Bezeichnung);
                        pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogFehler, Environment.NewLine, lFehler), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                        continue;
                    }

                    if (string.IsNullOrWhiteSpace(lERechnungsdefinition.RechnungsstellerOrt))
                    {
                        lFehler = string.Format(Strings.ERechnungsdefinitionRechnungsstellerOrtUndefiniert, lERechnungsdefinition.Bezeichnung);
                        pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogFehler, Environment.NewLine, lFehler), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                        continue;
                    }

                    if (string.IsNullOrWhiteSpace(lERechnungsdefinition.RechnungsstellerISO_Ländercode))
                    {
                        lFehler = string.Format(Strings.ERechnungsdefinitionRechnungsstellerISOUndefiniert, lERechnungsdefinition.Bezeichnung);
                        pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogFehler, Environment.NewLine, lFehler), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                        continue;
                    }

                    // A VAT number is demanded only from issuers not flagged as VAT-exempt.
                    if (!lERechnungsdefinition.RechnungsstellerMwStBefreit && string.IsNullOrWhiteSpace(lERechnungsdefinition.RechnungsstellerUID_MwStNr))
                    {
                        lFehler = string.Format(Strings.ERechnungsdefinitionRechnungsstellerUIDUndefiniert, lERechnungsdefinition.Bezeichnung);
                        pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogFehler, Environment.NewLine, lFehler), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                        continue;
                    }

                    // Only IBAN and QR bill have a required account field; any other payment
                    // method passes without a check. A continue inside this switch applies to the
                    // definition loop.
                    switch (lERechnungsdefinition.ZahlungMethodeAdapter.Wert)
                    {
                        case ERechnungZahlungsmethode.Konstanten.IBAN:
                            if (string.IsNullOrWhiteSpace(lERechnungsdefinition.ZahlungIBAN))
                            {
                                lFehler = string.Format(Strings.ERechnungsdefinitionZahlungsmethodeIBANNichtKorrekt, lERechnungsdefinition.Bezeichnung);
                                pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogFehler, Environment.NewLine, lFehler), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                                continue;
                            }
                            break;

                        case ERechnungZahlungsmethode.Konstanten.QRBill:
                            if (string.IsNullOrWhiteSpace(lERechnungsdefinition.ZahlungQRIBAN))
                            {
                                lFehler = string.Format(Strings.ERechnungsdefinitionZahlungsmethodeQRIBANNichtKorrekt, lERechnungsdefinition.Bezeichnung);
                                pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogFehler, Environment.NewLine, lFehler), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                                continue;
                            }
                            break;
                    }
                }

                // The factory picks the provider from the definition's delivery format and
                // communication channel, using its XML configuration. Initialisation and Prüfe run
                // once per group, before any invoice is touched.
                IERechnungAnbieter lERechnungAnbieter = ERechnungAnbieterFactory.Liefere(pKontext, lERechnungsdefinition.EinlieferformatAdapter, lERechnungsdefinition.KommunikationskanalAdapter, lERechnungsdefinition.KonfigurationXml);
                lERechnungAnbieter.Initialisiere(lERechnungsdefinition, false);
                lERechnungAnbieter.Konfiguration.Prüfe();

                // Resolves each invoice's definition again and keeps those equal to the current
                // one under ==. ToList fixes the selection before the loop starts.
                foreach (TInvoice lRechnung in pRechnungen.Where(x => new ERechnungsempfänger(x).ERechnungsdefinition == lERechnungsdefinition).ToList())
                {
                    // Every continue in the switches below skips only this invoice, and leaving
                    // the try that way still runs the finally block, which saves when submitting.
                    try
                    {
                        pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.ERechnungVerarbeiteRechnung, lRechnung.LInvoiceNo, lRechnung.TProject.NameInklusiveKundeRechnungsadresse), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                        ERechnungsempfänger lERechnungsempfänger = new(lRechnung);

                        // First validation: it checks the recipient data before any PDF or
                        // e-invoice is produced.
                        ERechnungValidierung lRechnungValidierungResultat = lERechnungsempfänger.Validiere();
                        switch (lRechnungValidierungResultat.Resultat)
                        {
                            // An ignored warning jumps on into the default branch and is processed
                            // like a clean result. Otherwise the invoice stops here with an error
                            // entry.
                            case ERechnungValidierung.Status.Warnung:
                                pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(lRechnungValidierungResultat.Information, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Warnung);
                                if (!pEinstellungen.WarnungenIgnorieren)
                                {
                                    pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu("\t" + Strings.ERechnungWarnungAbbruch, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                                    continue;
                                }

                                goto default;

                            // A validation error always skips the invoice, whatever the warning
                            // setting.
                            case ERechnungValidierung.Status.Fehler:
                                pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format("\t" + Strings.ERechnungFehlerValidierung, lRechnung.LInvoiceNo, lRechnungValidierungResultat.Information), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                                continue;

                            // A warning treated as error (e.g. no recipient address) stops this
                            // invoice; its text stands in Information.
                            case ERechnungValidierung.Status.WarnungAlsFehler:
                                pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format("\t" + Strings.ERechnungFehlerValidierung, lRechnung.LInvoiceNo, lRechnungValidierungResultat.Information), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                                continue;

                            // Reached for any status not handled above and for ignored warnings;
                            // this is where the files are produced.
                            default:
                                // An existing archived PDF is reused. Otherwise it is rendered
                                // from a view model and stored, and the store is saved right away.
                                // That save also happens in test runs, unlike the one in the
                                // finally block.
                                if (BcRechnung.ExistiertPdfArchivdatei(pKontext, lRechnung))
                                {
                                    pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu("\t" + Strings.ERechnungBestehendeArchivdateiVerwenden, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information, new(Strings.ERechnungPdfDateiAnzeigen, lRechnung.ID.ToString(), FIBUVerbuchungProtokoll.EintragZusatz.Typ.RechnungsAnhang));
                                }
                                else
                                {
                                    pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu("\t" + Strings.ERechnungPdfDateiErzeugen, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                                    RechnungViewModel lRechnungViewModel = BcRechnungswesen.ErzeugeRechnungViewModel(pKontext, lRechnung, true);
                                    BcRechnungswesen.ErzeugePdfArchivdatei(pKontext, lRechnungViewModel);
                                    pKontext.Speicher.Speichere(false);
                                    pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu("\t" + Strings.ERechnungPdfDateiErfolgreichErzeugt, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information, new(Strings.ERechnungPdfDateiAnzeigen, lRechnung.ID.ToString(), FIBUVerbuchungProtokoll.EintragZusatz.Typ.RechnungsAnhang));
                                }

                                // An additional attachment is only reported here; the log link
                                // points at the invoice ID with the file type.
                                if (lRechnung.DokumentERechnungAnhang != null)
                                {
                                    pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu("\t" + Strings.ERechnungZusätzlicheDateiAngefügt, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information, new(Strings.ERechnungDateiAnzeigen, lRechnung.ID.ToString(), FIBUVerbuchungProtokoll.EintragZusatz.Typ.Datei));
                                }

                                pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu("\t" + Strings.ERechnungErzeugen, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                                IERechnung lERechnung = lERechnungAnbieter.Erzeuge(lRechnung);

                                // A file is written only when all three conditions hold: saving is
                                // requested, the target folder is not blank, and the provider's
                                // channel is Datei. The log link carries the path returned by
                                // SpeichereAlsDatei.
                                if (pEinstellungen.AlsDateiSpeichern && !string.IsNullOrWhiteSpace(pEinstellungen.DateienSpeicherort) && lERechnungAnbieter.Kommunikationskanal == ERechnungKommunikationskanal.Konstanten.Datei)
                                {
                                    pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu("\t" + Strings.ERechungAlsDateiSpeichern, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                                    string lDateiGespeichert = lERechnung.SpeichereAlsDatei(pEinstellungen.DateienSpeicherort);
                                    pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu("\t" + Strings.ERechnungAlsDateiGespeichert, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information, new(Strings.ERechnungsdateiAnzeigen, lDateiGespeichert, FIBUVerbuchungProtokoll.EintragZusatz.Typ.Datei));
                                }

                                pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu("\t" + Strings.ERechnungValidieren, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                                // Second validation, this time of the generated e-invoice. It
                                // reuses the result variable and the same warning, error and skip
                                // rules as the first one.
                                lRechnungValidierungResultat = lERechnung.Validiere();
                                switch (lRechnungValidierungResultat.Resultat)
                                {
                                    case ERechnungValidierung.Status.Warnung:
                                        pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(lRechnungValidierungResultat.Information, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Warnung);
                                        if (!pEinstellungen.WarnungenIgnorieren)
                                        {
                                            pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu("\t" + Strings.ERechnungWarnungAbbruch, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                                            continue;
                                        }

                                        goto default;

                                    case ERechnungValidierung.Status.Fehler:
                                        pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format("\t" + Strings.ERechnungFehlerValidierung, lRechnung.LInvoiceNo, lRechnungValidierungResultat.Information), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                                        continue;

                                    case ERechnungValidierung.Status.WarnungAlsFehler:
                                        pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format("\t" + Strings.ERechnungFehlerValidierung, lRechnung.LInvoiceNo, lRechnungValidierungResultat.Information), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                                        continue;

                                    default:

                                        // When Einreichen is false this is a test run: the invoice
                                        // counts as successful, but it is neither submitted nor
                                        // stamped, and its e-invoice log is left untouched.
                                        if (pEinstellungen.Einreichen)
                                        {
                                            pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu("\t" + Strings.ERechnungEinreichen, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                                            lERechnungAnbieter.Einreichen(lERechnung);

                                            // The submission time is set only after Einreichen has
                                            // returned. If a later step throws, the catch below
                                            // sets it back to null.
                                            lRechnung.ERechnungEingereichtAm = DateTime.Now;
                                            // The log text holds the current time, the logged-in
                                            // user, and the definition's name, format and channel.
                                            // A transaction ID line is added only when both its
                                            // label and its value are non-blank, and for e-mail
                                            // the recipient addresses are added as well.
                                            string lRechnungEingereichtInfo = string.Format(Strings.ERechnungLogErfolgreich, DateTime.Now.ToString(), pKontext.AngemeldeterBenutzer.GanzerName, lERechnungsdefinition.Bezeichnung, lERechnungsdefinition.EinlieferformatAdapter.Bezeichnung, lERechnungsdefinition.KommunikationskanalAdapter.Bezeichnung);
                                            if (!string.IsNullOrWhiteSpace(lERechnungAnbieter.TransaktionsIDBezeichnung) && !string.IsNullOrWhiteSpace(lERechnung.TransaktionsID))
                                            {
                                                lRechnungEingereichtInfo += Environment.NewLine + string.Format("{0} = {1}", lERechnungAnbieter.TransaktionsIDBezeichnung, lERechnung.TransaktionsID);
                                            }
                                            if (lERechnungAnbieter.Kommunikationskanal == ERechnungKommunikationskanal.Konstanten.EMail)
                                            {
                                                lRechnungEingereichtInfo += Environment.NewLine + string.Format(Strings.ERechnungEmpfängerMailadresse, lERechnungsempfänger.EMailAdressen);
                                            }
                                            // Entries are kept newest first. Example: an existing
                                            // log "A" and a new entry "B" become "B", a blank
                                            // line, then "A".
                                            if (string.IsNullOrWhiteSpace(lRechnung.ERechnung_Log))
                                            {
                                                lRechnung.ERechnung_Log = lRechnungEingereichtInfo;
                                            }
                                            else
                                            {
                                                lRechnung.ERechnung_Log = lRechnungEingereichtInfo + Environment.NewLine + Environment.NewLine + lRechnung.ERechnung_Log;
                                            }

                                            // The invoice is counted before the extra info is
                                            // fetched. If LiefereZusatzInfoFallsEinreichenOK
                                            // throws, it stays counted, yet its date is reset and
                                            // a failure entry is written.
                                            pVerbuchung.VerbuchungsProtokoll.ErhöheRechnungenZähler();

                                            string lZusatzInfo = lERechnungAnbieter.LiefereZusatzInfoFallsEinreichenOK(lERechnung);
                                            // Without extra info the success entry has no
                                            // attachment; otherwise the info is attached as text,
                                            // linked to the invoice ID.
                                            if (string.IsNullOrWhiteSpace(lZusatzInfo))
                                            {
                                                pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu("\t" + string.Format(Strings.ERechungErfolgreichEingereicht, lRechnung.LInvoiceNo), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                                            }
                                            else
                                            {
                                                pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu("\t" + string.Format(Strings.ERechungErfolgreichEingereicht, lRechnung.LInvoiceNo), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information, new(lZusatzInfo, lRechnung.ID.ToString(), FIBUVerbuchungProtokoll.EintragZusatz.Typ.Text));
                                            }
                                        }
                                        else
                                        {
                                            pVerbuchung.VerbuchungsProtokoll.ErhöheRechnungenZähler();
                                            pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu("\t" + string.Format(Strings.ERechnungErfolgreichVerarbeitetTestlauf, lRechnung.LInvoiceNo), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                                        }

                                        break;
                                }
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches any failure of this invoice's steps, including submission, so
                        // the next invoice still runs.
                        string lFehlerdetails = string.Empty;
                        // For a SOAP fault the detail element's text is preferred. Only when the
                        // fault has no detail does its message stand in.
                        if (ex is System.Web.Services.Protocols.SoapException)
                        {
                            System.Web.Services.Protocols.SoapException lSoapException = (System.Web.Services.Protocols.SoapException)ex;
                            if (lSoapException.Detail == null)
                            {
                                lFehlerdetails = lSoapException.Message;
                            }
                            else
                            {
                                lFehlerdetails = lSoapException.Detail.InnerText;
                            }
                        }
                        else
                        {
                            // For all other exceptions the innermost message is used, found by
                            // LiefereFehlerDetails.
                            lFehlerdetails = LiefereFehlerDetails(ex);
                        }
                        pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogFehler, Environment.NewLine, lFehlerdetails), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                        // Clears a date that may already have been set, so a failed invoice never
                        // looks submitted.
                        lRechnung.ERechnungEingereichtAm = null;

                        // The failure entry, with the same header fields plus the error details,
                        // is prepended to the invoice's log, newest first like a success entry.
                        string lRechnungFehlerLog = string.Format(Strings.ERechnungLogFehler, DateTime.Now.ToString(), pKontext.AngemeldeterBenutzer.GanzerName, lERechnungsdefinition.Bezeichnung, lERechnungsdefinition.EinlieferformatAdapter.Bezeichnung, lERechnungsdefinition.KommunikationskanalAdapter.Bezeichnung, lFehlerdetails);
                        if (string.IsNullOrWhiteSpace(lRechnung.ERechnung_Log))
                        {
                            lRechnung.ERechnung_Log = lRechnungFehlerLog;
                        }
                        else
                        {
                            lRechnung.ERechnung_Log = lRechnungFehlerLog + Environment.NewLine + Environment.NewLine + lRechnung.ERechnung_Log;
                        }
                    }
                    finally
                    {
                        // Saves once per invoice, only when submitting, so each invoice's date and
                        // log are stored separately. If the save fails, pending changes are
                        // discarded; an error from discarding is swallowed so the save error still
                        // reaches the log.
                        try
                        {
                            if (pEinstellungen.Einreichen)
                            {
                                pKontext.Speicher.Speichere(false);
                            }
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                pKontext.Speicher.VerwerfeÄnderungen();
                            }
                            catch
                            {
                            }
                            pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogFehler, Environment.NewLine, ex.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                        }
                    }
                }

                // Only definitions whose setup and invoice loop got this far contribute a
                // completion entry.
                if (lERechnungAnbieter.VerarbeitungBeendetLogEintrag != null)
                {
                    lRechnungenEingereichtEinträge.Add(lERechnungAnbieter.VerarbeitungBeendetLogEintrag);
                }
            }
            catch (ERechnungException ex)
            {
                // Logs the exception's Meldung, with the inner exception's message added when
                // there is one. The definition's remaining invoices are skipped.
                if (ex.InnerException == null)
                {
                    pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogFehler, Environment.NewLine, ex.Meldung), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                }
                else
                {
                    pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogFehlerMitDetails, Environment.NewLine, ex.Meldung, ex.InnerException.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                }
            }
            catch (Exception ex)
            {
                // Logs the message, writes the exception details to a text file and attaches that
                // file to the log entry, so the stack trace can be opened from the log.
                var lFehlerLog = pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogFehler, Environment.NewLine, ex.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                string lDetails = AllgemeineException.ErzeugeExceptionDetailsInfos(ex);
                // The file name is the system temp file name with ".txt" appended.
                string lDatei = System.IO.Path.GetTempFileName() + ".txt";
                if (string.IsNullOrWhiteSpace(lDetails))
                {
                    // When no details are available, the file still gets written with a
                    // placeholder text.
                    System.IO.File.WriteAllText(lDatei, "Kein StackTrace vorhanden");
                }
                else
                {
                    System.IO.File.WriteAllText(lDatei, "StackTrace:" + Environment.NewLine + Environment.NewLine + lDetails);
                }
                lFehlerLog.WeitereInformationen = new("Fehlerdetails", lDatei, FIBUVerbuchungProtokoll.EintragZusatz.Typ.Datei);
            }
        }

        // The collected completion entries are added only in a real submission, after all
        // per-invoice entries.
        if (pEinstellungen.Einreichen)
        {
            foreach (FIBUVerbuchungProtokoll.Eintrag lRechnungenEingereichtEintrag in lRechnungenEingereichtEinträge)
            {
                pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(lRechnungenEingereichtEintrag);
            }
        }
    }

    /// <summary>
    /// Returns an empty string for null. Otherwise it takes GetBaseException, which normally walks
    /// to the innermost exception, and returns its message. If that exception still carries an
    /// inner one, the method recurses into it.
    /// </summary>
    private static string LiefereFehlerDetails(Exception lException)
    {
        if (lException == null)
        {
            return string.Empty;
        }

        Exception lFehlerException = lException.GetBaseException();
        if (lFehlerException.InnerException != null)
        {
            return LiefereFehlerDetails(lFehlerException.InnerException);
        }
        return lFehlerException.Message;
    }

    /// <summary>
    /// Entry point: it runs Erzeugen and logs any exception that escapes. ERechnungException is
    /// rethrown unchanged, and every other exception is wrapped as AllgemeinerFehler. A summary
    /// line is always written.
    /// </summary>
    public static void ReicheEin(IKontext pKontext, List<TInvoice> pRechnungen, IVerbuchung pVerbuchung, ERechnungenEinreichenEinstellungen pEinstellungen)
    {
        try
        {
            Erzeugen(pKontext, pRechnungen, pVerbuchung, pEinstellungen);
        }
        catch (ERechnungException ex)
        {
            if (ex.InnerException == null)
            {
                pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogFehler, Environment.NewLine, ex.Meldung), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
            }
            else
            {
                pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogFehlerMitDetails, Environment.NewLine, ex.Meldung, ex.InnerException.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
            }
            // A bare throw keeps the original exception and its stack trace for the caller.
            throw;
        }
        catch (Exception ex)
        {
            pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogFehler, Environment.NewLine, ex.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
            // The original exception becomes the inner exception, so callers have to handle only
            // ERechnungException.
            throw new ERechnungException(ERechnungException.ExDetail.AllgemeinerFehler, null, ex);
        }
        finally
        {
            // Runs even when an exception was rethrown. It writes the counter and the total number
            // of invoices passed in, worded for either a real run or a test run. Example: 5
            // invoices of which 3 reached the counter give 3 and 5.
            if (pEinstellungen.Einreichen)
            {
                pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.ERechnungenErfolgreich, pVerbuchung.VerbuchungsProtokoll.AnzahlRechnungenErfolgreichVerbucht, pRechnungen.Count), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
            }
            else
            {
                pVerbuchung.VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.ERechnungenErfolgreichTest, pVerbuchung.VerbuchungsProtokoll.AnzahlRechnungenErfolgreichVerbucht, pRechnungen.Count), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
            }
        }
    }
}
