/*
 * Builds invoice proposals from a project's open time, expense, material, lump-sum, fee and
 * prepayment entries up to a per-date, and turns a proposal into a saved invoice, optionally with
 * an archived PDF. ErzeugeRechnungsvorschlag first saves missing planned fees in a separate
 * context. It then has ÄndereRechnungsvorschlag load all entry lists and compute revenues through
 * BerechneErträge, and may add an automatic surcharge through GeneriereAutomatischenZuAbschlag.
 * ErzeugeRechnung then links the entries to the invoice and saves it, while
 * WurdenLeistungenVerändert compares a proposal with the current database rows. Further static
 * helpers reopen, sum or dun existing invoices, and the instance properties answer access
 * questions from the user's accounting right and the stored project and invoice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using System.Diagnostics;
using System.Data;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.IO;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen; 

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Invoicing logic. The static methods build proposals and invoices. An instance holds the
    /// context, project and invoice for the access checks.
    /// </summary>
    public class BcRechnungswesen : IZugriffsControllerRechnungswesen

    {
        /// <summary>
        /// Used only by the access properties. A null project or invoice means new data is being
        /// created.
        /// </summary>
        private IKontext mKontext;
        /// <summary>
        /// Checked by DarfRechnungZuProjektErzeugenOderÄndern, Neu and Lesen against the project
        /// leader. The invoice constructor fills it from the invoice's TProject, and the
        /// context-only constructor leaves it null.
        /// </summary>
        private TProject mProjekt;
        /// <summary>
        /// Only Ändern and RechnungsstatusÄndern read this field. Ändern allows changes only while
        /// the invoice's LDocumentNo is still null.
        /// </summary>
        private TInvoice mRechnung;
        #region Konstruktoren
        /// <summary>
        /// With only a context, Neu and Lesen grant EigeneUndLeitungDaten users access, because the
        /// project is null. DarfRechnungZuProjektErzeugenOderÄndern, Speichern and Löschen deny
        /// everyone, because it needs a project.
        /// </summary>
        public BcRechnungswesen(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        //----------------------------------------------------------------------------------------------------
        public BcRechnungswesen(IKontext pKontext, TProject pProjekt)
            : this(pKontext, pProjekt, null)
        {
        }

        //----------------------------------------------------------------------------------------------------
        public BcRechnungswesen(IKontext pKontext, TInvoice pRechnung)
            : this(pKontext, pRechnung.TProject, pRechnung)
        {
        }

        //----------------------------------------------------------------------------------------------------
        private BcRechnungswesen(IKontext pKontext, TProject pProjekt, TInvoice pRechnung)
        {
            // All public constructors end here. The invoice variant reads pRechnung.TProject
            // before this body runs, so the invoice passed to it must not be null.
            this.mKontext = pKontext;
            this.mProjekt = pProjekt;
            this.mRechnung = pRechnung;
        }

        #endregion

        #region Public-Methoden

        //----------------------------------------------------------------------------------------------------
        public static TInvoice ErzeugeRechnungsKopie(IKontext pKontext, TInvoice pKopieVon)
        {
            // Any failure is rethrown as a database read error.
            try
            {
                // BearbeiteRechnung uses this copy as the new invoice that takes over the entries
                // of the invoice being edited.
                return BcRechnung.ErzeugeKopie(pKontext, pKopieVon);
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception, so callers see a read
                // error whatever BcRechnung.ErzeugeKopie threw.
                throw new DatenbankException(DatenbankException.ExDetail.AllgemeinerFehlerLesen, ex);
            }
        }

        /// <summary>
        /// The returned invoice is the proposal's own invoice object, and it stays in use after the
        /// proposal is disposed. The out flag is set before the invoice is persisted.
        /// </summary>
        public static TInvoice ErzeugeRechnung(IKontext pKontext, TProject pProjekt, DateTime pPerDatum, bool pDummyRechnung, out bool pWurdeEinAutomatischerZuAbschlagGeneriert)
        {
            try
            {
                // Building the proposal may already save new fees and an automatic surcharge
                // through separate contexts before this call returns. A later failure does not
                // undo those saves.
                RechnungViewModel lRechnungsvorschlag = ErzeugeRechnungsvorschlag(pKontext, pProjekt, pPerDatum, pDummyRechnung);
                pWurdeEinAutomatischerZuAbschlagGeneriert = lRechnungsvorschlag.WurdeEinAutomatischerZuAbschlagGeneriert; 
                // The proposal overload stamps every entry with the invoice, adds the invoice to
                // pKontext, optionally writes the PDF archive and saves everything in one call.
                TInvoice lRechnung = ErzeugeRechnung(pKontext, lRechnungsvorschlag, pDummyRechnung);
                lRechnungsvorschlag.Dispose();
                return lRechnung;
            }
            catch (Exception ex)
            {
                // Failures from building the proposal, from saving and from the PDF archive all
                // surface as a save error. The out flag is assigned only once the proposal exists.
                throw new DatenbankException(DatenbankException.ExDetail.AllgemeinerFehlerSpeichern, ex);
            }
        }

        /// <summary>
        /// Compares every entry of the proposal with its current database state and returns true at
        /// the first difference. A lower count from the database means entries disappeared after
        /// the proposal was built. Single throws if a list holds the same ID twice. Each list must
        /// contain only entries of the type it is cast to.
        /// </summary>
        public static bool WurdenLeistungenVerändert(IKontext pKontext, RechnungViewModel pRechnungViewModel)
        {
            // pKontext.Speicher must be a SpeicherEF6x, because all ID searches below go through
            // its Suchabfragen.
            SpeicherEF6x lSpeicher = pKontext.Speicher as SpeicherEF6x;
            
            // Each entry kind follows the same pattern. Load the current rows by the proposal's
            // IDs, compare the counts, then compare selected fields row by row, and stop at the
            // first difference. An empty list skips its kind entirely.
            if (pRechnungViewModel.Zeiteinträge.Any())
            {
                int[] lZeiteintragIDs = pRechnungViewModel.Zeiteinträge.Select(x => x.ID).ToArray();
                // Only IDs present in the proposal are queried, so entries added to the database
                // later are not detected here.
                List<TTimeService> lZeiteinträge = lSpeicher.Suchabfragen.SucheZeiteinträge(lZeiteintragIDs);
                // Example: the proposal holds time entries 3, 7 and 9, but only 3 and 9 are still
                // found. The count 2 differs from 3, so the method returns true without comparing
                // any field.
                if (lZeiteinträge.Count != pRechnungViewModel.Zeiteinträge.Count)
                {
                    return true;
                }
                foreach (TTimeService lZeiteintrag in lZeiteinträge)
                {
                    var lZeiteintragRechnungsvorschlag = pRechnungViewModel.Zeiteinträge.Single(x => x.ID == lZeiteintrag.ID) as TTimeService;
                    // The rate and invoiced duration are compared first. Any single differing
                    // field ends the whole check, so the remaining entry kinds are not queried.
                    if (lZeiteintragRechnungsvorschlag.StundensatzDB != lZeiteintrag.StundensatzDB)
                    {
                        return true;
                    }
                    if (lZeiteintragRechnungsvorschlag.LDurationInvoiced != lZeiteintrag.LDurationInvoiced)
                    {
                        return true;
                    }
                    if (lZeiteintragRechnungsvorschlag.DtFrom != lZeiteintrag.DtFrom)
                    {
                        return true;
                    }
                    if (lZeiteintragRechnungsvorschlag.DtTo != lZeiteintrag.DtTo)
                    {
                        return true;
                    }
                    if (lZeiteintragRechnungsvorschlag.LActivityID != lZeiteintrag.LActivityID)
                    {
                        return true;
                    }
                    if (lZeiteintragRechnungsvorschlag.LCurrencyID != lZeiteintrag.LCurrencyID)
                    {
                        return true;
                    }
                    if (lZeiteintragRechnungsvorschlag.LEmployeeID != lZeiteintrag.LEmployeeID)
                    {
                        return true;
                    }
                    // BForInvoice and LInvoiceID catch changes to the billing flag and to the
                    // invoice link that were made after the proposal was built.
                    if (lZeiteintragRechnungsvorschlag.BForInvoice != lZeiteintrag.BForInvoice)
                    {
                        return true;
                    }
                    if (lZeiteintragRechnungsvorschlag.LInvoiceID != lZeiteintrag.LInvoiceID)
                    {
                        return true;
                    }
                    // String != is an ordinal comparison, so a change in case or whitespace counts
                    // as a change, and so does null versus an empty remark.
                    if (lZeiteintragRechnungsvorschlag.StrRemarks != lZeiteintrag.StrRemarks)
                    {
                        return true;
                    }
                }
            }

            // Expenses are compared by quantity, external costs and invoiced amount instead of by
            // time fields. They also compare the structure, currency, employee, billing flag,
            // invoice link and remarks.
            if (pRechnungViewModel.Speseneinträge.Any())
            {
                int[] lSpeseneintragIDs = pRechnungViewModel.Speseneinträge.Select(x => x.ID).ToArray();
                List<TExpenseService> lSpeseneinträge = lSpeicher.Suchabfragen.SucheSpeseneinträge(lSpeseneintragIDs);
                if (lSpeseneinträge.Count != pRechnungViewModel.Speseneinträge.Count)
                {
                    return true;
                }
                foreach (TExpenseService lSpeseneintrag in lSpeseneinträge)
                {
                    var lSpeseneintragRechnungsvorschlag = pRechnungViewModel.Speseneinträge.Single(x => x.ID == lSpeseneintrag.ID) as TExpenseService;
                    if (lSpeseneintragRechnungsvorschlag.DecQuantity != lSpeseneintrag.DecQuantity)
                    {
                        return true;
                    }
                    if (lSpeseneintragRechnungsvorschlag.DecExternallyCosts != lSpeseneintrag.DecExternallyCosts)
                    {
                        return true;
                    }
                    if (lSpeseneintragRechnungsvorschlag.DecAmountInvoiced != lSpeseneintrag.DecAmountInvoiced)
                    {
                        return true;
                    }
                    if (lSpeseneintragRechnungsvorschlag.LStructureID != lSpeseneintrag.LStructureID)
                    {
                        return true;
                    }
                    if (lSpeseneintragRechnungsvorschlag.LCurrencyID != lSpeseneintrag.LCurrencyID)
                    {
                        return true;
                    }
                    if (lSpeseneintragRechnungsvorschlag.LEmployeeID != lSpeseneintrag.LEmployeeID)
                    {
                        return true;
                    }
                    if (lSpeseneintragRechnungsvorschlag.BForInvoice != lSpeseneintrag.BForInvoice)
                    {
                        return true;
                    }
                    if (lSpeseneintragRechnungsvorschlag.LInvoiceID != lSpeseneintrag.LInvoiceID)
                    {
                        return true;
                    }
                    if (lSpeseneintragRechnungsvorschlag.StrRemarks != lSpeseneintrag.StrRemarks)
                    {
                        return true;
                    }
                }
            }

            // Materials use the same fields as expenses, except BForInvoice, which is not compared
            // for materials.
            if (pRechnungViewModel.Materialeinträge.Any())
            {
                int[] lMaterialeintragIDs = pRechnungViewModel.Materialeinträge.Select(x => x.ID).ToArray();
                List<TMaterialService> lMaterialeinträge = lSpeicher.Suchabfragen.SucheMaterialeinträge(lMaterialeintragIDs);
                if (lMaterialeinträge.Count != pRechnungViewModel.Materialeinträge.Count)
                {
                    return true;
                }
                foreach (TMaterialService lMaterialeintrag in lMaterialeinträge)
                {
                    var lMaterialeintragRechnungsvorschlag = pRechnungViewModel.Materialeinträge.Single(x => x.ID == lMaterialeintrag.ID) as TMaterialService;
                    if (lMaterialeintragRechnungsvorschlag.DecQuantity != lMaterialeintrag.DecQuantity)
                    {
                        return true;
                    }
                    if (lMaterialeintragRechnungsvorschlag.DecExternallyCosts != lMaterialeintrag.DecExternallyCosts)
                    {
                        return true;
                    }
                    if (lMaterialeintragRechnungsvorschlag.DecAmountInvoiced != lMaterialeintrag.DecAmountInvoiced)
                    {
                        return true;
                    }
                    if (lMaterialeintragRechnungsvorschlag.LStructureID != lMaterialeintrag.LStructureID)
                    {
                        return true;
                    }
                    if (lMaterialeintragRechnungsvorschlag.LCurrencyID != lMaterialeintrag.LCurrencyID)
                    {
                        return true;
                    }
                    if (lMaterialeintragRechnungsvorschlag.LEmployeeID != lMaterialeintrag.LEmployeeID)
                    {
                        return true;
                    }
                    if (lMaterialeintragRechnungsvorschlag.LInvoiceID != lMaterialeintrag.LInvoiceID)
                    {
                        return true;
                    }
                    if (lMaterialeintragRechnungsvorschlag.StrRemarks != lMaterialeintrag.StrRemarks)
                    {
                        return true;
                    } 
                }
            }

            // Lump sums compare only amount, currency, invoice link and text.
            if (pRechnungViewModel.Pauschalen.Any())
            {
                int[] lPauschalenIDs = pRechnungViewModel.Pauschalen.Select(x => x.ID).ToArray();
                List<TLumpSum> lPauschalen = lSpeicher.Suchabfragen.SuchePauschalen(lPauschalenIDs);
                if (lPauschalen.Count != pRechnungViewModel.Pauschalen.Count)
                {
                    return true;
                }
                foreach (TLumpSum lPauschale in lPauschalen)
                {
                    var lPauschaleRechnungsvorschlag = pRechnungViewModel.Pauschalen.Single(x => x.ID == lPauschale.ID) as TLumpSum;
                    if (lPauschaleRechnungsvorschlag.DecAmount != lPauschale.DecAmount)
                    {
                        return true;
                    }
                    if (lPauschaleRechnungsvorschlag.LCurrencyID != lPauschale.LCurrencyID)
                    {
                        return true;
                    }
                    if (lPauschaleRechnungsvorschlag.LInvoiceID != lPauschale.LInvoiceID)
                    {
                        return true;
                    }
                    if (lPauschaleRechnungsvorschlag.StrText != lPauschale.StrText)
                    {
                        return true;
                    }
                }
            }

            if (pRechnungViewModel.Honorare.Any())
            {
                int[] lHonorarIDs = pRechnungViewModel.Honorare.Select(x => x.ID).ToArray();
                List<TFee> lHonorare = lSpeicher.Suchabfragen.SucheHonorare(lHonorarIDs);
                if (lHonorare.Count != pRechnungViewModel.Honorare.Count)
                {
                    return true;
                }
                foreach (TFee lHonorar in lHonorare)
                {
                    var lHonorarRechnungsvorschlag = pRechnungViewModel.Honorare.Single(x => x.ID == lHonorar.ID) as TFee;
                    // The amount, currency and invoice link of a fee are always compared. The text
                    // comparison further down depends on the languages.
                    if (lHonorarRechnungsvorschlag.DecAmount != lHonorar.DecAmount)
                    {
                        return true;
                    }
                    if (lHonorarRechnungsvorschlag.LCurrencyID != lHonorar.LCurrencyID)
                    {
                        return true;
                    }
                    if (lHonorarRechnungsvorschlag.LInvoiceID != lHonorar.LInvoiceID)
                    {
                        return true;
                    }
                    //TFee: Honorartext haben wir in der Rechnung übersetztet, somit ist ein direkter Vergleich nicht möglich.
                    //      Es wird deshalb nur verglichen wenn die Sprache gleich ist.
                    if (pRechnungViewModel.Rechnung?.TLanguage?.ID == pRechnungViewModel.Projekt?.TLanguage?.ID && lHonorarRechnungsvorschlag.StrText != lHonorar.StrText)
                    {
                        // With the null-conditional operators, a missing language on both the
                        // invoice and the project compares null with null. The fee text is then
                        // still checked.
                        return true;
                    }
                }
            }

            // Credits and debts both go through SucheAkontoeinträge, once for each list. An ID
            // that appears in both lists is therefore loaded twice.
            if (pRechnungViewModel.AkontoeinträgeGuthaben.Any())
            {
                int[] lAkontoIDs = pRechnungViewModel.AkontoeinträgeGuthaben.Select(x => x.ID).ToArray();
                List<TAccPayment> lAkontoeinträge = lSpeicher.Suchabfragen.SucheAkontoeinträge(lAkontoIDs);
                if (lAkontoeinträge.Count != pRechnungViewModel.AkontoeinträgeGuthaben.Count)
                {
                    return true;
                }
                foreach (TAccPayment lAkontoeintrag in lAkontoeinträge)
                {
                    var lAkontoeintragRechnungsvorschlag = pRechnungViewModel.AkontoeinträgeGuthaben.Single(x => x.ID == lAkontoeintrag.ID) as TAccPayment;
                    if (lAkontoeintragRechnungsvorschlag.DecAmount != lAkontoeintrag.DecAmount)
                    {
                        return true;
                    }
                    if (lAkontoeintragRechnungsvorschlag.LCurrencyID != lAkontoeintrag.LCurrencyID)
                    {
                        return true;
                    }
                    if (lAkontoeintragRechnungsvorschlag.LInvoiceID != lAkontoeintrag.LInvoiceID)
                    {
                        return true;
                    }
                    // LAccPaymInvID is checked in addition to LInvoiceID, so a change to either
                    // invoice link on a prepayment counts as a change.
                    if (lAkontoeintragRechnungsvorschlag.LAccPaymInvID != lAkontoeintrag.LAccPaymInvID)
                    {
                        return true;
                    }
                    if (lAkontoeintragRechnungsvorschlag.StrText != lAkontoeintrag.StrText)
                    {
                        return true;
                    }
                } 
            }

            // Debt prepayments are checked with the same fields as credits, but as a separate
            // list.
            if (pRechnungViewModel.AkontoeinträgeSchuld.Any())
            {
                int[] lAkontoIDs = pRechnungViewModel.AkontoeinträgeSchuld.Select(x => x.ID).ToArray();
                List<TAccPayment> lAkontoeinträge = lSpeicher.Suchabfragen.SucheAkontoeinträge(lAkontoIDs);
                if (lAkontoeinträge.Count != pRechnungViewModel.AkontoeinträgeSchuld.Count)
                {
                    return true;
                }
                foreach (TAccPayment lAkontoeintrag in lAkontoeinträge)
                {
                    var lAkontoeintragRechnungsvorschlag = pRechnungViewModel.AkontoeinträgeSchuld.Single(x => x.ID == lAkontoeintrag.ID) as TAccPayment;
                    if (lAkontoeintragRechnungsvorschlag.DecAmount != lAkontoeintrag.DecAmount)
                    {
                        return true;
                    }
                    if (lAkontoeintragRechnungsvorschlag.LCurrencyID != lAkontoeintrag.LCurrencyID)
                    {
                        return true;
                    }
                    if (lAkontoeintragRechnungsvorschlag.LInvoiceID != lAkontoeintrag.LInvoiceID)
                    {
                        return true;
                    }
                    if (lAkontoeintragRechnungsvorschlag.LAccPaymInvID != lAkontoeintrag.LAccPaymInvID)
                    {
                        return true;
                    }
                    if (lAkontoeintragRechnungsvorschlag.StrText != lAkontoeintrag.StrText)
                    {
                        return true;
                    }
                }
            }
            // Also reached when every list is empty.
            return false;
        }

        //----------------------------------------------------------------------------------------------------
        public static TInvoice ErzeugeRechnung(IKontext pKontext, RechnungViewModel pRechnungsvorschlag, bool pDummyRechnung)
        {
            // The invoice amount is the gross total including prepayments.
            pRechnungsvorschlag.Rechnung.DecAmount = pRechnungsvorschlag.TotalErtragBruttoMitAkonto;
            // A proposal without an address is saved with an empty string. An existing address is
            // kept unchanged.
            if(pRechnungsvorschlag.Rechnung.StrAddress == null)
            {
                pRechnungsvorschlag.Rechnung.StrAddress = string.Empty;
            }
            // Each entry in Leistungen gets the invoice object as Rechnung, so the single
            // Speichere call below stores these links together with the new invoice.
            foreach (ILeistung lLeistung in pRechnungsvorschlag.Leistungen)
            {
                // The rate returned by GültigerMWStSatz is stored on the entry, so the invoice
                // keeps the rate it was created with.
                decimal lMWStSatz = lLeistung.GültigerMWStSatz ?? 0m;
                // Example: an entry whose GültigerMWStSatz is null is saved with MWStSatz 0, and
                // 7.7 stays 7.7.
                lLeistung.MWStSatz = lMWStSatz;
                lLeistung.Rechnung = pRechnungsvorschlag.Rechnung;
                lLeistung._ÄnderungDurchSystemVerursacht = true;
                lLeistung._ÄnderungDurchSystemVerursacht = true;
            }
            // Fees also get the invoicing date and month names in the invoice language. Both are
            // set here, on the objects that are about to be saved.
            foreach (TFee lHonorar in pRechnungsvorschlag.Honorare)
            {
                // DateTime.Today has no time part, so the invoicing date is stored at midnight of
                // the current local day.
                lHonorar.DtInvoicedAt = DateTime.Today; //Meist wird die Rechnung heute geschreiben. 
                // Requires the invoice's TLanguage to be set. Fee month names are written in the
                // invoice language before saving.
                BcHonorar.ÜbersetzeMonatsnamen(lHonorar, pRechnungsvorschlag.Rechnung.TLanguage.Sprache);
                lHonorar._ÄnderungDurchSystemVerursacht = true;
                lHonorar._ÄnderungDurchSystemVerursacht = true;
            }

            // Conversion factors are created before the invoice is added, so they are saved in the
            // same Speichere call.
            BcUmrechnungsfaktoren.ErzeugeUmrechnungsfaktoren(pKontext, pRechnungsvorschlag, true);
            // The decimal factor is copied from the master currency at creation. A later change to
            // that currency's DecFactor does not change what is stored on this invoice.
            pRechnungsvorschlag.Rechnung.DecCurFactor = pRechnungsvorschlag.Rechnung.TMasterCurrency.DecFactor;

            // The invoice is registered in the context here and written by the Speichere call
            // below, together with the entry links and conversion factors.
            pKontext.Speicher.FügeHinzu(pRechnungsvorschlag.Rechnung);

            // PDF creation happens before Speichere, so an exception from it (for example from
            // File.Copy) leaves the invoice unsaved. Dummy invoices never produce a PDF.
            if (!pDummyRechnung)
            {
                //Erzeuge zuletzt die Datei, im Fall eines Fehlerzeitpunktes wird die Rechnung nicht gespeichert.
                ErzeugePdfArchivdatei(pKontext, pRechnungsvorschlag);
            }
            // This save uses true, while the helper contexts for fees and surcharges save with
            // false.
            pKontext.Speicher.Speichere(true);
            return pRechnungsvorschlag.Rechnung;
        }

        /// <summary>
        /// Prüft, ob die Archivierung aktiv ist.
        /// </summary>
        public static bool IstPdfArchivierungAktiv(SystemEinstellungen pSystemEinstellungen, MandantEinstellung pMandantEinstellung)
        {
            //Die Archivierung in der Datenbank wurde aktiviert.
            if (pSystemEinstellungen.PdfArchiv)
            {
                // Database archiving wins first. The file-system check below runs only when it is
                // off.
                return true;
            }
            //The PDF is saved to a file and the document is the path to the file.
            else if (BcRechnungPdfArchivDateisystem.IstAktiviertUndKonfigurationOK(pSystemEinstellungen, pMandantEinstellung, false))
            {
                // The third argument is false here, while ErzeugePdfArchivdatei passes true for
                // the same check before it copies the file.
                return true;
            }
            return false;
        }

        //----------------------------------------------------------------------------------------------------
        public static void ErzeugePdfArchivdatei(IKontext pKontext, RechnungViewModel pRechnungViewModel)
        {
            // When neither archive kind is active, no PDF is produced at all.
            if (!IstPdfArchivierungAktiv(pKontext.SystemEinstellungen, pRechnungViewModel.MandantEinstellung))
            {
                return;
            }
            // This export file is the source for both archive kinds and is deleted at the end.
            string lPdfExportdateiname = BcRechnung.ErzeugePdf(pKontext, pRechnungViewModel, pKontext.SystemEinstellungen.PdfArchivEinzahlungsschein);
            // With database archiving, the export file is stored as a zip-compressed document
            // attached to the invoice.
            if (pKontext.SystemEinstellungen.PdfArchiv)
            {
                // Both archive kinds may be active at once; each receives the same PDF.
                BcDokument.Erzeuge(pKontext, pRechnungViewModel.Rechnung, lPdfExportdateiname, DokumentKomprimierung.Option.Zip);
            }
            if (BcRechnungPdfArchivDateisystem.IstAktiviertUndKonfigurationOK(pKontext.SystemEinstellungen, pRechnungViewModel.MandantEinstellung, true))
            {
                // The archive name is formed from the invoice and the template in
                // DateinamenvorlagePdfArchivdateien.
                string lPdfArchivdateiname = BcRechnungPdfArchivDateisystem.BildeDateiname(pRechnungViewModel.Rechnung, pKontext.SystemEinstellungen.DateinamenvorlagePdfArchivdateien);
                // The file name is set on the invoice before ErzeugeRechnung saves it.
                pRechnungViewModel.Rechnung.PdfArchivdateiname = lPdfArchivdateiname;
                // The directory depends on both the system and the client settings. Path.Combine
                // joins it with the bare archive file name.
                string lVerzeichnis = BcRechnungPdfArchivDateisystem.LiefereDateiVerzeichnis(pKontext.SystemEinstellungen, pRechnungViewModel.MandantEinstellung);
                string lArchivdateiname = Path.Combine(lVerzeichnis, lPdfArchivdateiname);
                // An existing archive file with the same name is overwritten.
                File.Copy(lPdfExportdateiname, lArchivdateiname, true);
                //Lösche eine markierte Datei 'zum Löschen'.
                string lMarkierteDateizumLöschenName = BcRechnungPdfArchivDateisystem.BildeDeleteDateiDateiname(pRechnungViewModel.Rechnung, pKontext.SystemEinstellungen);
                // The file marked for deletion is looked up in the same directory as the new
                // archive file, under a name formed from the invoice and the system settings.
                string lDeleteDateiname = Path.Combine(lVerzeichnis, lMarkierteDateizumLöschenName);
                // A file marked for deletion under this invoice's name is removed only after the
                // new copy is in place.
                if (File.Exists(lDeleteDateiname))
                {
                    File.Delete(lDeleteDateiname);
                }
            }
            // A failure to delete the export file is ignored, so invoice creation still completes.
            try
            {
                // The export file is deleted after the archive kinds have used it. When the copy
                // or the document creation throws first, this line is not reached and the file
                // remains.
                File.Delete(lPdfExportdateiname);
            }
            catch
            {
                //stille Exception
            }
        }

        //----------------------------------------------------------------------------------------------------
        public static decimal BildeBetragsSumme(IKontext pKontext, List<TInvoice> pRechnungen, TMasterCurrency pZielwährung)
        {
            // An empty list gives 0. Each invoice is converted from its own currency into
            // pZielwährung with its own rounding before it is added.
            decimal lSummeBetrag = 0.0m;
            decimal lBetrag = 0.0m;
            BcWährungsrechner lWährungsrechner = new BcWährungsrechner(pKontext, pZielwährung);
            foreach(TInvoice lRechnung in pRechnungen)
            {
                // Example: with invoices of 100 in a foreign currency and 50 in the target
                // currency, the first is converted first and then added to 50 to give the sum.
                lBetrag = lWährungsrechner.Umrechnen(lRechnung.DecAmount, lRechnung.TMasterCurrency, lRechnung, lRechnung.Rundungsart);
                lSummeBetrag += lBetrag;
            }
            return lSummeBetrag;
        }

        //----------------------------------------------------------------------------------------------------
        public static decimal BildeSummeBezahlt(IKontext pKontext, List<TInvoice> pRechnungen, TMasterCurrency pZielwährung)
        {
            decimal lSummeBezahlt = 0.0m;
            decimal lBezahlt = 0.0m;
            BcWährungsrechner lWährungsrechner = new BcWährungsrechner(pKontext, pZielwährung);
            foreach (TInvoice lRechnung in pRechnungen)
            {
                // Invoices without payments count as zero.
                lBezahlt = lWährungsrechner.Umrechnen(lRechnung.SummeZahlungen ?? 0.0m, lRechnung.TMasterCurrency, lRechnung, lRechnung.Rundungsart);
                lSummeBezahlt += lBezahlt;
            }
            return lSummeBezahlt;
        }

        //----------------------------------------------------------------------------------------------------
        public static decimal BildeSummeOffen(IKontext pKontext, List<TInvoice> pRechnungen, TMasterCurrency pZielwährung)
        {
            // The open amount is the converted totals minus the converted payments. For example,
            // amounts of 300 with payments of 120 give 180, and an overpaid invoice can make the
            // result negative.
            decimal lSummeBetrag = BildeBetragsSumme(pKontext, pRechnungen, pZielwährung);
            decimal lSummeBezahlt = BildeSummeBezahlt(pKontext, pRechnungen, pZielwährung);
            return lSummeBetrag - lSummeBezahlt;
        }

        //----------------------------------------------------------------------------------------------------
        public static List<TFee> ErzeugeFehlendeHonorare(IKontext pKontext, TProject pProjekt, DateTime pBis)
        {
            // The search is limited to the project structure and the end date. The filter overload
            // creates the fees in pKontext only, and the caller decides when to save, as
            // ErzeugeRechnungsvorschlag does.
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projektelement, pProjekt.Struktur());
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pBis);
            
            return ErzeugeFehlendeHonorare(pKontext, lFilterkriterien);
        }

        //----------------------------------------------------------------------------------------------------
        public static bool LöscheNichtVerrechneteAutomatischGenerierteZuAbschläge(IKontext pKontext, TProject pProjekt)
        {
            // The result is fixed before deleting: it is true when at least one automatically
            // generated surcharge of the project was found.
            List<TLumpSum> lZuAbschläge = LiefereNichtVerrechneteAutomatischGenerierteZuAbschläge(pKontext, pProjekt);
            bool lWurdeEinZuAbschlagGelöscht = lZuAbschläge.Any();
            foreach (TLumpSum lZuAbschlag in lZuAbschläge)
            {
                BcPauschale.Lösche(pKontext, lZuAbschlag);
            }
            return lWurdeEinZuAbschlagGelöscht; 
        }

        //----------------------------------------------------------------------------------------------------
        public static List<TLumpSum> LiefereNichtVerrechneteAutomatischGenerierteZuAbschläge(IKontext pKontext, TProject pProjekt)
        {
            // The same status value is used by ÄndereRechnungsvorschlag and AktualisierePauschalen
            // when they load entries. AutomatischGeneriert further restricts the result to
            // system-created lump sums.
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projektelement, pProjekt.Struktur());
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, 1);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.AutomatischGeneriert, true);
            return BcPauschale.Liefere(pKontext, lFilterkriterien);
        }

        //----------------------------------------------------------------------------------------------------
        public static void GeneriereAutomatischenZuAbschlag(IKontext pKontext, ref RechnungViewModel pRechnungsVorschlag)
        {
            // A fresh context lets the deletion and the new surcharge be saved on their own.
            // Pending changes in pKontext are not saved by this method.
            using (IKontext lKontext = KontextFactory.Neu(pKontext.Parameter))
            {
                // The project is reloaded in the new context, so every change here works on
                // entities tracked by lKontext and not by pKontext.
                TProject lProjekt = BcProjekt.Liefere(lKontext, pRechnungsVorschlag.Projekt.ID);
                LöscheNichtVerrechneteAutomatischGenerierteZuAbschläge(lKontext, lProjekt);

                // The amount is computed from the revenues the proposal already holds and from the
                // project's ZuAbschlagVorlage. A null template gives zero.
                decimal lNeuerBetrag = BerechneZuAbschlagBetrag(pRechnungsVorschlag, pRechnungsVorschlag.Projekt.ZuAbschlagVorlage);
                // A zero amount creates no new entry, but the old automatic surcharges are still
                // deleted and the deletion is saved.
                if (!decimal.Zero.Equals(lNeuerBetrag))
                {
                    IEnumerable<TLumpSum> lMessageProzessToGenerate = lProjekt.Pauschalen.Where(x => x.IstVerrechnet == false && x.Sortierindex != null);
                    // The new surcharge is sorted after the highest index among unbilled lump
                    // sums. For example, a maximum of 4 gives 5. If no unbilled lump sum has an
                    // index, the new one gets null.
                    int? lMaxSortierindex = lMessageProzessToGenerate.Any() ? lMessageProzessToGenerate.Max(x => x.Sortierindex) : null;
                    int? lSortierindex = lMaxSortierindex != null ? lMaxSortierindex + 1 : null;
                    // The surcharge is created in lKontext, flagged as automatically generated,
                    // with the proposal's PerDatum as its due date.
                    TLumpSum lAbschlag = ErzeugeZuAbschlag(lKontext, lProjekt, pRechnungsVorschlag.PerDatum, lNeuerBetrag, true);
                    lAbschlag.Sortierindex = lSortierindex;
                }
                // One save covers both the deletion of the old automatic surcharges and the new
                // surcharge.
                lKontext.Speicher.Speichere(false);
                // Only the lump sums are refreshed, because only they were changed in the separate
                // context.
                AktualisierePauschalen(pKontext, ref pRechnungsVorschlag); //Neu berechnen
            }
        }

        /// <summary>
        /// Diese Funktion muss andere Daten uns als GeneriereAutomatischenZuAbschlag(IKontext pKontext, ref RechnungViewModel pRechnungsVorschlag) bearbeitet.
        /// Deshlb auch die redundate Funktion.
        /// </summary>
        private static bool MussAutomatischerZuAbschlagGeneriertWerden(RechnungViewModel pRechnungViewModel)
        {
            // The project setting is checked first. Only when it asks for a surcharge is the
            // amount computed, and an amount of zero means no surcharge is generated.
            if(!BcProjekt.MussAutomatischerZuAbschlagGeneriertWerden(pRechnungViewModel.Projekt))
            {
                return false;
            }
            decimal lNeuerBetrag = BerechneZuAbschlagBetrag(pRechnungViewModel, pRechnungViewModel.Projekt.ZuAbschlagVorlage);
            return !decimal.Zero.Equals(lNeuerBetrag);
        }

        //----------------------------------------------------------------------------------------------------
        public static TLumpSum ErzeugeZuAbschlag(IKontext pKontext, RechnungViewModel pRechnungViewModel, bool pAutomatischGeneriert)
        {
            // The template may be null. BerechneZuAbschlagBetrag then returns zero, the fallback
            // below is skipped, and a surcharge of zero is created.
            ZuAbschlagVorlage lZuAbschlagVorlage = pRechnungViewModel.Projekt.ZuAbschlagVorlage;
            decimal lBetrag = BerechneZuAbschlagBetrag(pRechnungViewModel, lZuAbschlagVorlage);
            if(decimal.Zero.Equals(lBetrag))
            {
                //Bei definiertem Prozentsatz würde hier ein wert zurückgegeben, in alle anderen Fällen
                //wäre der Rückgabewert decimal.Zero. Da die Funktion ErzeugeZuAbschlag(...) eine Summme = null
                //nicht zulässt, wird ein Abschlag über den gesamten Netto-Ertrag erzeugt.
                if (lZuAbschlagVorlage != null && !pAutomatischGeneriert)
                {
                    // The fallback base is TotalErtragNetto across all service types. For example,
                    // 2000 net at 5 percent gives 100 before rounding, while a zero percentage
                    // still yields zero.
                    lBetrag = BerechneZuAbschlagBetrag(pRechnungViewModel.TotalErtragNetto, lZuAbschlagVorlage.Prozentsatz, pRechnungViewModel.Projekt.Rundungsart);
                }
            }
            return ErzeugeZuAbschlag(pKontext, pRechnungViewModel.Projekt, pRechnungViewModel.PerDatum, lBetrag, pAutomatischGeneriert);
        }

        //----------------------------------------------------------------------------------------------------
        private static TLumpSum ErzeugeZuAbschlag(IKontext pKontext, TProject pProjekt, DateTime pPerDatum, decimal pBetrag, bool pAutomatischGeneriert)
        {
            // The new entry is only created in the context; the caller saves it.
            TLumpSum lPauschale = BcPauschale.ErzeugeZuAbschlag(pKontext, pProjekt, pAutomatischGeneriert);
            lPauschale.DtDueDate = pPerDatum;
            // NettoBetrag takes the amount as computed. A negative percentage gives a negative
            // amount, which LiefereMeldungAutomatischerZuAbschlag reports as a deduction.
            lPauschale.NettoBetrag = pBetrag;
            return lPauschale;
        }

        //----------------------------------------------------------------------------------------------------
        public static decimal BerechneZuAbschlagBetrag(RechnungViewModel pRechnungVM, ZuAbschlagVorlage pZuAbschlagVorlage)
        {
            // Both a missing template and a zero percentage give decimal.Zero. Callers test the
            // result with decimal.Zero.Equals to decide whether a surcharge exists.
            if (pZuAbschlagVorlage == null)
            {
                return decimal.Zero; //Zuschlag nicht definiert.
            }

            //Leistungsarten bezogen, da sonst bei übernahme der geplanten Leistungen der Manuell
            //hinzugefügte Zuschlag bei einem erneute generieren des Vorschlags zum doppelter Zuschlag führt.
            if(decimal.Zero.Equals(pZuAbschlagVorlage.Prozentsatz))
            {
                return decimal.Zero;
            }
            // Only the net revenue of the service types returned for the template forms the base.
            // For example, a base of 1000 at 10 percent gives 100 before the project's rounding.
            IEnumerable<Leistungsart> lLeistungsarten = BcZuAbschlagVorlage.ErmittleLeistungsarten(pZuAbschlagVorlage);
            return BerechneZuAbschlagBetrag(pRechnungVM.LiefereErtragNetto(lLeistungsarten, true), pZuAbschlagVorlage.Prozentsatz, pRechnungVM.Projekt.Rundungsart);
        }

        //----------------------------------------------------------------------------------------------------
        private static decimal BerechneZuAbschlagBetrag(decimal pAusgangswert, decimal pProzentsatz, Rundungsart pRundungsart)
        {
            // A zero percentage returns exactly zero without rounding, so no rounding mode can
            // turn it into a small non-zero amount.
            if(decimal.Zero.Equals(pProzentsatz))
            {
                return decimal.Zero;
            }
            // Dividing first keeps the full decimal precision before rounding. For example,
            // 1234.50 / 100 * 7.5 = 92.5875, which the project's rounding then reduces to its
            // final amount.
            decimal lDecBetrag = pAusgangswert / 100 * pProzentsatz;
            //'pAusgangswert' kann auch noch Dezimalstellen haben.
            return pRundungsart.Runde(lDecBetrag); 
            
        }

        #region Geplante Honorare

        //----------------------------------------------------------------------------------------------------
        /// <summary>
        /// Prüft nur die geplanten Honorare.
        /// Falls ein Honorar vorhanden ist, wird das 
        /// Datum aktualisiert, aber kein neues Honorar
        /// erstellt.
        /// </summary>
        public static List<TFee> ErzeugeFehlendeHonorare(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            // BcHonorarauftrag adapts the filter for planned fees. The per-date is then read from
            // the adapted filter and falls back to today when no DatumBis is given.
            Filterkriterien lFilterkriterien = BcHonorarauftrag.PasseFilterkriterienFürGeplanteHonorareAn(pFilterkriterien);
            List<TFeeTask> lHonorarauftragsliste = BcHonorarauftrag.Liefere(pKontext, lFilterkriterien);
            List<TFee> lGeplanteHonorare = new List<TFee>();
            DateTime pPerDatum = lFilterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, DateTime.Today);
            foreach (TFeeTask lHonorarauftrag in lHonorarauftragsliste)
            {
                // The fees of each fee task are appended to one list. They are created in pKontext
                // and are not saved here.
                List<TFee> lFehlendeGeplanteHonorare = BcHonorarauftrag.ErzeugeFehlendeHonorare(pKontext, lHonorarauftrag, pPerDatum);
                lGeplanteHonorare.AddRange(lFehlendeGeplanteHonorare);
            }
            return lGeplanteHonorare;
        }

        //----------------------------------------------------------------------------------------------------
        public static bool GibtEsFehlendeHonorare(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            // Without a DatumBis criterion, missing fees are checked up to today.
            DateTime pPerDatum = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, DateTime.Today);
            return GibtEsFehlendeHonorare(pKontext, pFilterkriterien, pPerDatum);
        }
        
        //----------------------------------------------------------------------------------------------------
        public static bool GibtEsFehlendeHonorare(IKontext pKontext, Filterkriterien pFilterkriterien, DateTime pPerDatum)
        {
            Filterkriterien lFilterkriterien = BcHonorarauftrag.PasseFilterkriterienFürGeplanteHonorareAn(pFilterkriterien);
            List<TFeeTask> lHonorarauftragsliste = BcHonorarauftrag.Liefere(pKontext, lFilterkriterien);
            foreach (TFeeTask lHonorarauftrag in lHonorarauftragsliste)
            {
                // The search stops at the first fee task that reports missing fees, so later tasks
                // are not examined.
                if (BcHonorarauftrag.GibtEsFehlendeHonorare(pKontext, lHonorarauftrag, pPerDatum))
                {
                    return true;
                }
            }
            return false;
        }

        //----------------------------------------------------------------------------------------------------
        public static bool ZeigeWarnmeldungHonorare(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            DateTime pPerDatum = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, DateTime.Today);
            // TimeSpan.Days counts whole days. A per-date 31 days ahead can warn and 30 days ahead
            // never does, and past or current dates never warn.
            if ((pPerDatum - DateTime.Today).Days > 30)
            {
                if (BcRechnungswesen.GibtEsFehlendeHonorare(pKontext, pFilterkriterien, pPerDatum))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion Geplante Honorare

        //----------------------------------------------------------------------------------------------------
        private static void PasseRechnungsvorschlagAn(RechnungViewModel pRechnungsvorschlagDaten, IEnumerable<Tuple<int, int, DateTime>> pAlleZeiteinträgeDesProjekts_ID_ProjektID_Datum)
        {
            // An empty tuple list keeps the proposal's default date range and adds no dummy entry.
            if (!pAlleZeiteinträgeDesProjekts_ID_ProjektID_Datum.Any())
            {
                return; 
            }

            //Min/Max auf dem verwendeten Zeitraum bzw. RechnungsDatum an passen
            DateTime lMin = pAlleZeiteinträgeDesProjekts_ID_ProjektID_Datum.Min(x => x.Item3);
            // Item3 of each tuple is the date. For example, entries on day 3 and day 20 set the
            // range from day 3 to day 20.
            DateTime lMax = pAlleZeiteinträgeDesProjekts_ID_ProjektID_Datum.Max(x => x.Item3);
            pRechnungsvorschlagDaten.ZeiteintragDatumMin = lMin;
            pRechnungsvorschlagDaten.ZeiteintragDatumMax = lMax;

            //Härtefall: Es muss der Dummy-Zeiteintrag für das Erzeugen der nur-Spesen-Rechnungen erzeugt werden.
            if (pRechnungsvorschlagDaten.Zeiteinträge.Any())
            {
                return;
            }

            // This is reached only when the unrestricted query found time entries for the project
            // but the restricted list is empty. The dummy is dated on the latest of those dates
            // and uses the invoice currency.
            TTimeService lZeiteintrag = ErzeugeDummyZeiteintrag(lMax, pRechnungsvorschlagDaten.Rechnung.TMasterCurrency);
            pRechnungsvorschlagDaten.Zeiteinträge = new List<ILeistung>() { lZeiteintrag };
        }

        //----------------------------------------------------------------------------------------------------
        public static List<RechnungViewModel> LiefereRechnungsvorschläge(IKontext pKontext, Filterkriterien pFilterkriterien, TMasterCurrency pZielwährung)
        {
            // The criterion with value 8 is added to the caller's filter, and the copies made
            // below carry it into every query.
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.EinschliesslichNichtLeistungsartID, 8);

            //Wenn nicht angegeben auf den heutigen Tag setzen.
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.DatumBis))
            {
                // This changes the caller's filter object. The caller sees the added BISDatum and
                // the excluded service type.
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, DateTime.Today);
            }

            // The date is read back from the filter, so a DatumBis supplied by the caller wins
            // over today.
            DateTime lPerDatum = pFilterkriterien[FilterkriteriumArt.DatumBis].Datum;

            pFilterkriterien.LiefereWert(FilterkriteriumArt.NichtLeistungenDarstellen, true); //Provisorium
            
            //Kopie erstellen, weil NUR die geplanten Honorare, die noch kein 'Honorar' sind betrachten werden sollen
            Filterkriterien lFilterkriterienGeplanteHonorare = new Filterkriterien(pFilterkriterien);
            // DatumID is removed only from the copy. Every entry query below uses this copy, while
            // the project list still uses the caller's filter.
            lFilterkriterienGeplanteHonorare.Entferne(FilterkriteriumArt.DatumID);

            // The planned fees and the time tuples of entry ID, project ID and date both come from
            // the copy without DatumID.
            List<TFee> lGeplanteHonorare = BcHonorarauftrag.LiefereGeplanteHonorare(pKontext, lFilterkriterienGeplanteHonorare);
            List<Tuple<int, int, DateTime>> lErtragswirksamZeitundProjektIDs = BcZeiteintrag.LiefereZeitIDMitProjektID(pKontext, lFilterkriterienGeplanteHonorare);

            //Die Zeiteinträge werden nicht alle verrechnet weshalb zuerst die endültige verrechneten Zeiteinträge bestimmt werden.
            Filterkriterien lFilterkriterienProErtragswirkendenZeiteintrag = new Filterkriterien(lFilterkriterienGeplanteHonorare);
            lFilterkriterienProErtragswirkendenZeiteintrag.FügeHinzu(FilterkriteriumArt.Zeiterfassungsart, true);
            // Two time-entry queries are made. The unrestricted one
            // (lErtragswirksamZeitundProjektIDs) only sets the date range and the dummy entry.
            // This restricted one with Zeiterfassungsart decides which entries are actually
            // billed.
            List<Tuple<int, int, DateTime>> lErtragswirksamZeitundProjektIDs2 = BcZeiteintrag.LiefereZeitIDMitProjektID(pKontext, lFilterkriterienProErtragswirkendenZeiteintrag);
            // Only IDs from the restricted query are loaded as full time entries for the
            // proposals.
            int[] lIDErtragswirksamerZeiteinträge = lErtragswirksamZeitundProjektIDs2.Select(x => x.Item1).ToArray();
            // Each loaded entry gets its project ID by matching LTimeServiceID against the tuple
            // list. Every loaded entry must have a matching tuple, or First throws.
            var lZeiteinträge = BcZeiteintrag.Liefere(pKontext, lIDErtragswirksamerZeiteinträge).ToLookup(p => lErtragswirksamZeitundProjektIDs2.First(x => x.Item1 == p.LTimeServiceID).Item2);
            var lSpeseneinträge = BcSpeseneintrag.Liefere(pKontext, lFilterkriterienGeplanteHonorare).ToLookup(p => p.ProjektID); //Wird nicht nach FremderVergütungsart gefilter
            // Materials and lump sums are grouped by ProjektID in the same way as expenses.
            var lMaterialeinträge = BcMaterialeintrag.Liefere(pKontext, lFilterkriterienGeplanteHonorare).ToLookup(p => p.ProjektID);
            var lPauschalen = BcPauschale.Liefere(pKontext, lFilterkriterienGeplanteHonorare).ToLookup(p => p.ProjektID);
            List<TFee> lHonorare = BcHonorar.Liefere(pKontext, lFilterkriterienGeplanteHonorare);
            // Planned fees exist only in memory and are merged with the stored fees per project.
            lHonorare.AddRange(lGeplanteHonorare);
            // The fees are grouped after AddRange, so stored and planned fees of a project end up
            // under the same key.
            var lHonorarePauschalen = lHonorare.ToLookup(p => p.ProjektID);
            Filterkriterien lFilterkriterienAkontoeinträge = new Filterkriterien(lFilterkriterienGeplanteHonorare);
            // Prepayments are loaded regardless of billing status. They are then split into
            // credits not yet charged on an invoice (RechnungBelastung null) and debts charged but
            // not yet credited.
            lFilterkriterienAkontoeinträge.Entferne(FilterkriteriumArt.LeistungenVerrechnungsstatus);
            // Project and currency are loaded together with the prepayments.
            var lAkontoeinträge = BcAkontoeintrag.Liefere(pKontext, lFilterkriterienAkontoeinträge, IncludeTabelle.Projekt | IncludeTabelle.Währung).ToLookup(p => p.ProjektID);

            //Alle Projekte (weitherhin) nach den Kunden filtern
            List<TProject> lProjekte = BcProjekt.Liefere(pKontext, pFilterkriterien, IncludeTabelle.Kunde);

            // One converter serves all projects. Every proposal's revenues are converted into
            // pZielwährung and not into the invoice currency.
            BcWährungsrechner lZielwährungsrechner = new BcWährungsrechner(pKontext, pZielwährung);
            List<RechnungViewModel> lRechnungsvorschläge = new List<RechnungViewModel>();
            foreach(TProject lProjekt in lProjekte)
            {
                RechnungViewModel lRechnungsvorschlag = new RechnungViewModel(lProjekt, lPerDatum);
                // A lookup returns an empty sequence for a missing key, so projects without
                // entries get empty lists rather than an exception.
                lRechnungsvorschlag.Zeiteinträge = new List<ILeistung>(lZeiteinträge[lProjekt.LProjectID].ToList());

                //Das Rechnungsdatum ist variabel und kann dem letzten projektbezogenen Zeiteintrag entsprechen.
                var lZeiteinträgeDesProjekt = lErtragswirksamZeitundProjektIDs.Where(x=>x.Item2 == lProjekt.ID);                
                PasseRechnungsvorschlagAn(lRechnungsvorschlag, lZeiteinträgeDesProjekt);

                // The lookups are keyed by LProjectID, while the date tuples above are matched by
                // ID.
                lRechnungsvorschlag.Speseneinträge = new List<ILeistung>(lSpeseneinträge[lProjekt.LProjectID].ToList());
                lRechnungsvorschlag.Materialeinträge = new List<ILeistung>(lMaterialeinträge[lProjekt.LProjectID].ToList());
                lRechnungsvorschlag.Pauschalen = new List<ILeistung>(lPauschalen[lProjekt.LProjectID].ToList());
                lRechnungsvorschlag.Honorare = new List<ILeistung>(lHonorarePauschalen[lProjekt.LProjectID].ToList());
                List<TAccPayment> lAkontoeintragliste = lAkontoeinträge[lProjekt.LProjectID].ToList();
                lRechnungsvorschlag.AkontoeinträgeGuthaben = new List<ILeistung>(lAkontoeintragliste.FindAll(x => x.RechnungBelastung == null));
                // A prepayment that is both charged and credited belongs to neither list and is
                // left out of the proposal.
                lRechnungsvorschlag.AkontoeinträgeSchuld = new List<ILeistung>(lAkontoeintragliste.FindAll(x => x.RechnungBelastung != null && x.RechnungGutschrift == null));
                
                // Revenues are computed and the criteria tested only for projects with entries.
                // Others never appear in the result.
                if (lRechnungsvorschlag.SindLeistungenVorhanden)
                {
                    // BerechneErträge fills the totals that ErfülltRechnungsvorschlagKriterien
                    // reads next.
                    BerechneErträge(pKontext, ref lRechnungsvorschlag, lZielwährungsrechner);
                    // The caller's filter is passed, and its NichtLeistungenDarstellen value
                    // decides whether proposals with zero amounts are kept.
                    if (ErfülltRechnungsvorschlagKriterien(lRechnungsvorschlag, pFilterkriterien))
                    {
                        lRechnungsvorschläge.Add(lRechnungsvorschlag);
                    }
                }
            }
            return lRechnungsvorschläge;
        }

        /// <summary>
        /// The dummy entry has zero duration and rate and is not for invoice, so it adds no
        /// revenue. It is not added to any context.
        /// </summary>
        private static TTimeService ErzeugeDummyZeiteintrag(DateTime pDatum, TMasterCurrency pWährung)
        {
            return new TTimeService()
            {
                DtFrom = pDatum,
                LDuration = 0,
                LDurationInvoiced = 0,
                DecHourlyRate = decimal.Zero,
                BForInvoice = false,
                Währung = pWährung
            };
        }

        //----------------------------------------------------------------------------------------------------
        /// <summary>
        /// Mann kann eine Rechnung erstellen, wenn Beträge vorhanden sind.
        /// </summary>
        public static bool ErfülltRechnungsvorschlagKriterien(RechnungViewModel pRechnungsvorschlag, Filterkriterien pFilterkriterien)
        {
            // A null proposal or one without entries never qualifies, whatever the filter says.
            if(pRechnungsvorschlag == null || !pRechnungsvorschlag.SindLeistungenVorhanden)
            {
                return false;
            }

            // When NichtLeistungenDarstellen is true, any proposal with entries qualifies
            // regardless of its amounts.
            if (pFilterkriterien.LiefereWert(FilterkriteriumArt.NichtLeistungenDarstellen, true))
            {
                return true;
            }

            // A proposal is rejected only when net revenue, credit and debt are all zero. For
            // example, net 0 with a credit of 50 still qualifies, and a null credit or debt counts
            // as zero.
            if (pRechnungsvorschlag.TotalErtragNetto == 0.0m)
            {
                if(pRechnungsvorschlag.AkontoguthabenNetto.GetValueOrDefault(0.0m) == 0.0m)
                {
                    if (pRechnungsvorschlag.AkontoschuldNetto.GetValueOrDefault(0.0m) == 0.0m)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        //----------------------------------------------------------------------------------------------------
        public static RechnungViewModel BearbeiteRechnung(IKontext pKontext, TInvoice pRechnung)
        {
            try
            {
                //Aktualisiere die TInvoice, weil sich der Status der Rechnung und _rowversion geändert haben könnte.
                pKontext.Speicher.Aktualisiere(pRechnung);
                // The entries linked to the invoice are refreshed too, so their invoice links and
                // row versions match the database before they are reassigned.
                pKontext.Speicher.Aktualisiere(pRechnung.Zeiteinträge());
                pKontext.Speicher.Aktualisiere(pRechnung.Speseneinträge());
                pKontext.Speicher.Aktualisiere(pRechnung.Materialeinträge());
                pKontext.Speicher.Aktualisiere(pRechnung.Pauschalen());
                pKontext.Speicher.Aktualisiere(pRechnung.Honorare());
                pKontext.Speicher.Aktualisiere(pRechnung.AkontoBelastungen());
                pKontext.Speicher.Aktualisiere(pRechnung.AkontoGutschriften());
                // The view model starts from the existing invoice. The flags false and true differ
                // from the true and false used by ErzeugeRechnungViewModel.
                RechnungViewModel lRechnungViewModel = new RechnungViewModel(pRechnung, false, true);

                // Only the project ID is used as criterion here, unlike the structure criterion in
                // ÄndereRechnungsvorschlag. Open entries up to the per-date are added on top of
                // those already on the invoice.
                Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, pRechnung.LProjectID);
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, lRechnungViewModel.PerDatum);
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, 1);
                // Prepayments are not reloaded in this step. Only time, expense, material,
                // lump-sum and fee entries are added.
                BcZeiteintrag.Liefere(pKontext, lFilterkriterien).ForEach(x => lRechnungViewModel.FügeLeistungHinzu(x));
                BcSpeseneintrag.Liefere(pKontext, lFilterkriterien).ForEach(x => lRechnungViewModel.FügeLeistungHinzu(x));
                BcMaterialeintrag.Liefere(pKontext, lFilterkriterien).ForEach(x => lRechnungViewModel.FügeLeistungHinzu(x));
                BcPauschale.Liefere(pKontext, lFilterkriterien).ForEach(x => lRechnungViewModel.FügeLeistungHinzu(x));
                BcHonorar.Liefere(pKontext, lFilterkriterien).ForEach(x => lRechnungViewModel.FügeLeistungHinzu(x));

                // References to the edited invoice are removed from the entries so they can be
                // assigned to the copy.
                foreach (Leistungsart lArt in new[] { Leistungsart.Zeit, Leistungsart.Spesen, Leistungsart.Material, Leistungsart.Pauschale, Leistungsart.Honorar })
                {
                    lRechnungViewModel.LöscheRechnungsreferenzen(lArt, pRechnung.ID);
                }
                // The copy goes through ErzeugeRechnungsKopie, so a failure there arrives as a
                // read error wrapped in this method's save error.
                TInvoice lRechnungsNeu = ErzeugeRechnungsKopie(pKontext, pRechnung);
                // Both the original and the copy take the project's current rounding before
                // revenues are computed.
                pRechnung.Rundungsart = lRechnungsNeu.Rundungsart = pRechnung.TProject.Rundungsart;
                // From here on the view model refers to the copy, while the converter below still
                // uses the original invoice's currency.
                lRechnungViewModel.Rechnung = lRechnungsNeu;

                BcWährungsrechner lWährungsrechner = new BcWährungsrechner(pKontext, pRechnung.TMasterCurrency);
                BerechneErträge(pKontext, ref lRechnungViewModel, lWährungsrechner);
                
                //Gruppiere nach Steuersätze
                lRechnungViewModel.MWStDatenGruppiertNachProzentsatzUndErtragskonto = BcLeistungen.BildeMWStDaten(pKontext, lRechnungViewModel.Leistungen, lRechnungsNeu, lWährungsrechner);

                // Conversion factors are created with false here, as in ÄndereRechnungsvorschlag.
                // Only ErzeugeRechnung passes true.
                BcUmrechnungsfaktoren.ErzeugeUmrechnungsfaktoren(pKontext, lRechnungViewModel, false);
                return lRechnungViewModel;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.AllgemeinerFehlerSpeichern, ex);
            }
        }

        //----------------------------------------------------------------------------------------------------
        /// <summary>
        /// Es wird ein RechnungsViewModel erzeugt, welches die Daten ein schon erzeugten Rechnung enthält.
        /// </summary>
        public static RechnungViewModel ErzeugeRechnungViewModel(IKontext pKontext, TInvoice pRechnung, bool pAktualisiereDaten = true)
        {
            try
            {
                // Pass false when the invoice and its entries were just loaded, to skip the eight
                // refresh calls below.
                if (pAktualisiereDaten)
                {
                    pKontext.Speicher.Aktualisiere(pRechnung);
                    pKontext.Speicher.Aktualisiere(pRechnung.Zeiteinträge());
                    pKontext.Speicher.Aktualisiere(pRechnung.Speseneinträge());
                    pKontext.Speicher.Aktualisiere(pRechnung.Materialeinträge());
                    pKontext.Speicher.Aktualisiere(pRechnung.Pauschalen());
                    pKontext.Speicher.Aktualisiere(pRechnung.Honorare());
                    pKontext.Speicher.Aktualisiere(pRechnung.AkontoBelastungen());
                    pKontext.Speicher.Aktualisiere(pRechnung.AkontoGutschriften());
                }
                // The payment condition is looked up by term and condition text in the invoice
                // language, so TLanguage must be set on the invoice.
                TMasterInvCondition lZahlungskonditionZuRechnung = BcZahlungskondition.Liefere(pKontext, pRechnung.LTermOfPayment, pRechnung.StrCondition, pRechnung.TLanguage.Sprache);
                BcWährungsrechner lWährungsrechnerZuRechnung = new BcWährungsrechner(pKontext, pRechnung.TMasterCurrency);
                return ErzeugeRechnungViewModel(pKontext, pRechnung, lZahlungskonditionZuRechnung, lWährungsrechnerZuRechnung);
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.AllgemeinerFehlerSpeichern, ex);
            }
        }

        //----------------------------------------------------------------------------------------------------
        /// <summary>
        /// Pfad geht von pRechnung aus.
        /// </summary>
        public static RechnungViewModel ErzeugeRechnungViewModel(IKontext pKontext, TInvoice pRechnung, TMasterInvCondition pZahlungskonditionZuRechnung, IWährungsrechner pWährungsrechnerZuRechnung)
        {
            try
            {
                // The flags true and false are passed here, unlike BearbeiteRechnung and proposal
                // creation.
                RechnungViewModel lRechnungViewModel = new RechnungViewModel(pRechnung, true, false);
                string lZahlungskonditionsbeschreibung = pZahlungskonditionZuRechnung.LiefereBezeichnung(pRechnung.TLanguage.Sprache);
                // The payment condition is written onto the invoice entity itself.
                pRechnung.SetzeZahlungskondition(pZahlungskonditionZuRechnung, lZahlungskonditionsbeschreibung);
                // Revenues are converted with the converter that was passed in. The other overload
                // passes a converter for the invoice currency.
                BerechneErträge(pKontext, ref lRechnungViewModel, pWährungsrechnerZuRechnung);
                //Gruppiere nach Steuersätze
                lRechnungViewModel.MWStDatenGruppiertNachProzentsatzUndErtragskonto = BcLeistungen.BildeMWStDaten(pKontext, lRechnungViewModel.Leistungen, pRechnung, pWährungsrechnerZuRechnung);
                return lRechnungViewModel;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.AllgemeinerFehlerSpeichern, ex);
            }
        }

        //----------------------------------------------------------------------------------------------------
        public static RechnungViewModel ErzeugeRechnungsvorschlag(IKontext pKontext, TProject pProjekt, DateTime pPerDatum, bool pDummyRechnung, bool pErstelleRechnungsNrVorschlag = true)
        {
            try
            {
                // Without a number proposal, the invoice is created with int.MaxValue as its
                // number.
                int lRechnungsNr = int.MaxValue;
                if (pErstelleRechnungsNrVorschlag)
                {
                    lRechnungsNr = BcRechnung.LiefereNeueRechnungsNr(pProjekt.MandantEinstellung, pDummyRechnung);
                }
                DateTime lRechnungsDatum = DateTime.Today;
                RechnungsdatumVorschlag.Konstanten lRechnungsdatumVorschlagOption = pKontext.SystemEinstellungen.RechnungsdatumVorschlagRechnungen;
                // The setting chooses between today and the per-date as invoice date. An unknown
                // value asserts in debug builds and otherwise keeps today.
                switch (lRechnungsdatumVorschlagOption)
                {
                    case RechnungsdatumVorschlag.Konstanten.InvoiceDate:
                        lRechnungsDatum = DateTime.Today;
                        break;
                    case RechnungsdatumVorschlag.Konstanten.PerDate:
                        lRechnungsDatum = pPerDatum;
                        break;
                    default:
                        Debug.Assert(false);
                        break;
                }

                TInvoice lRechnung = BcRechnung.Erzeuge(pKontext, lRechnungsNr, pProjekt, lRechnungsDatum, pPerDatum);
                RechnungViewModel lRechnungsvorschlag = new RechnungViewModel(lRechnung, false, false);

                // Missing fees are created and saved in a separate context before the proposal is
                // loaded, so the queries through pKontext find them.
                using (IKontext lKontext = KontextFactory.Neu(pKontext.Parameter))
                {
                    // Fees are searched up to the proposal's PerDatum as read from the view model,
                    // not up to the parameter directly.
                    List<TFee> lFehlendeHonorare = BcRechnungswesen.ErzeugeFehlendeHonorare(lKontext, pProjekt, lRechnungsvorschlag.PerDatum);
                    bool lWurdeEinHonorarGeneriert = lFehlendeHonorare.Any();
                    //Wenn neue Honorare erstellt wurden, dann speichere das vorher, weil diese ansonsten
                    //sich nicht in einem Rechnungsvorschlag wiederfinden.
                    if(lWurdeEinHonorarGeneriert)
                    {
                        // When no fee was generated, nothing is saved in the helper context.
                        lKontext.Speicher.Speichere(false);
                    }
                }

                //Jetzt musss der vollständie Objektgraph erzeugt werden.
                ÄndereRechnungsvorschlag(pKontext, ref lRechnungsvorschlag, null);
                
                // The surcharge is decided only after the full object graph exists, because the
                // amount depends on the loaded revenues.
                if(MussAutomatischerZuAbschlagGeneriertWerden(lRechnungsvorschlag))
                {
                    //'ÄndereRechnungsvorschlag' enthält hier den vollständigen Objektgraph. 
                    GeneriereAutomatischenZuAbschlag(pKontext, ref lRechnungsvorschlag);
                }

                // The proposal's fees are translated here for display. ErzeugeRechnung translates
                // them again, fee by fee, before saving.
                BcHonorar.ÜbersetzeMonatsnamen(lRechnungsvorschlag.Honorare, lRechnung.TLanguage.Sprache);//An die entsprechende Sprache anpassen bzw. in die Rechnungssprache übersetzen.
                return lRechnungsvorschlag;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.AllgemeinerFehlerSpeichern, ex);
            }
        }

        //----------------------------------------------------------------------------------------------------
        public static void ÄndereRechnungsvorschlag(IKontext pKontext, ref RechnungViewModel pRechnungsvorschlag, List<ILeistung> pZurückgestelltEinträge, List<TFee> pGeplanteHonore = null)
        {
            try
            {
                // Deferred entries are stored as given, including null, which
                // ErzeugeRechnungsvorschlag and KannDummyRechnungenErstelltWerden pass.
                pRechnungsvorschlag.ZurückgestellteEinträge = pZurückgestelltEinträge;
                // The converter targets the invoice currency, so all totals of the proposal are in
                // that currency.
                IWährungsrechner lZielwährungsrechner = new BcWährungsrechner(pKontext, pRechnungsvorschlag.Rechnung.TMasterCurrency);
                Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projektelement, pRechnungsvorschlag.Projekt.Struktur());
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pRechnungsvorschlag.PerDatum);
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, 1);
                // Every list is replaced and not merged, so calling this again reloads the
                // proposal completely from the database.
                pRechnungsvorschlag.Zeiteinträge = new List<ILeistung>(BcZeiteintrag.Liefere(pKontext, lFilterkriterien));
                pRechnungsvorschlag.Speseneinträge = new List<ILeistung>(BcSpeseneintrag.Liefere(pKontext, lFilterkriterien));
                pRechnungsvorschlag.Materialeinträge = new List<ILeistung>(BcMaterialeintrag.Liefere(pKontext, lFilterkriterien));
                pRechnungsvorschlag.Pauschalen = new List<ILeistung>(BcPauschale.Liefere(pKontext, lFilterkriterien));
                List<TFee> lHonorarListe = BcHonorar.Liefere(pKontext, lFilterkriterien);
                // Planned fees from the caller exist only in memory and join the stored fees in
                // the same list.
                if (pGeplanteHonore != null)
                {
                    lHonorarListe.AddRange(pGeplanteHonore);
                }
                
                pRechnungsvorschlag.Honorare = new List<ILeistung>(lHonorarListe);//geplante Leistungen sind in obiger Liste enthalten
                // This mutates the shared filter, so it must come after the other lists are
                // loaded. Prepayments are then read regardless of billing status.
                lFilterkriterien.Entferne(FilterkriteriumArt.LeistungenVerrechnungsstatus);
                List<TAccPayment> lAkontoeintragliste = BcAkontoeintrag.Liefere(pKontext, lFilterkriterien, IncludeTabelle.Projekt | IncludeTabelle.Währung);
                pRechnungsvorschlag.AkontoeinträgeGuthaben = new List<ILeistung>(lAkontoeintragliste.FindAll(x => x.RechnungBelastung == null));
                pRechnungsvorschlag.AkontoeinträgeSchuld = new List<ILeistung>(lAkontoeintragliste.FindAll(x => x.RechnungBelastung != null && x.RechnungGutschrift == null));

                // Revenues are computed before the VAT grouping, the conversion factors and the
                // period, which all follow in that order.
                BerechneErträge(pKontext, ref pRechnungsvorschlag, lZielwährungsrechner);

                //Gruppiere nach Steuersätze
                pRechnungsvorschlag.MWStDatenGruppiertNachProzentsatzUndErtragskonto = BcLeistungen.BildeMWStDaten(pKontext, pRechnungsvorschlag.Leistungen, pRechnungsvorschlag.Rechnung, lZielwährungsrechner);
                BcUmrechnungsfaktoren.ErzeugeUmrechnungsfaktoren(pKontext, pRechnungsvorschlag, false);
                pRechnungsvorschlag.BildePeriode();
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.AllgemeinerFehlerSpeichern, ex);
            }
        }

        //----------------------------------------------------------------------------------------------------
        public static void AktualisierePauschalen(IKontext pKontext, ref RechnungViewModel pRechnungsvorschlag)
        {
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projektelement, pRechnungsvorschlag.Projekt.Struktur());
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pRechnungsvorschlag.PerDatum);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, 1);
            List<TLumpSum> lPauschalliste = BcPauschale.Liefere(pKontext, lFilterkriterien);
            // Refreshing replaces any cached lump-sum values with the state just saved by the
            // separate context in GeneriereAutomatischenZuAbschlag.
            pKontext.Speicher.Aktualisiere(lPauschalliste);
            pRechnungsvorschlag.Pauschalen = new List<ILeistung>(lPauschalliste);
            BcWährungsrechner lZielwährungsrechner = new BcWährungsrechner(pKontext, pRechnungsvorschlag.Rechnung.TMasterCurrency); 
            // All totals are recomputed, although only the lump sums were reloaded.
            BerechneErträge(pKontext, ref pRechnungsvorschlag, lZielwährungsrechner);
            //Gruppiere nach Steuersätze
            pRechnungsvorschlag.MWStDatenGruppiertNachProzentsatzUndErtragskonto = BcLeistungen.BildeMWStDaten(pKontext, pRechnungsvorschlag.Leistungen, pRechnungsvorschlag.Rechnung, lZielwährungsrechner);
        }

        public static void AktualisiereUmrechnungsfaktoren(IKontext pKontext, ref RechnungViewModel pRechnungsvorschlag)
        {
            // Called with false, so the conversion factors are created for display in the same way
            // as in ÄndereRechnungsvorschlag.
            BcUmrechnungsfaktoren.ErzeugeUmrechnungsfaktoren(pKontext, pRechnungsvorschlag, false);
        }

        //----------------------------------------------------------------------------------------------------
        public static void BerechneErträge(IKontext pKontext, ref RechnungViewModel pRechnung, IWährungsrechner pWährungsrechner)
        {
            // Rounding comes from the invoice, which is why BearbeiteRechnung sets the project's
            // rounding before calling here.
            Rundungsart lRundungsart = pRechnung.Rechnung.Rundungsart;
            pRechnung.ZeitErtragNetto = BcLeistungen.BildeSummeNettoErtrag(pKontext, pRechnung.Zeiteinträge, pWährungsrechner, lRundungsart);
            pRechnung.SpesenErtragNetto = BcLeistungen.BildeSummeNettoErtrag(pKontext, pRechnung.Speseneinträge, pWährungsrechner, lRundungsart);
            pRechnung.MaterialErtragNetto = BcLeistungen.BildeSummeNettoErtrag(pKontext, pRechnung.Materialeinträge, pWährungsrechner, lRundungsart);
            pRechnung.PauschalenErtragNetto = BcLeistungen.BildeSummeNettoErtrag(pKontext, pRechnung.Pauschalen, pWährungsrechner, lRundungsart);
            // Every lump-sum entry is cast to TLumpSum. Surcharges are also part of
            // PauschalenErtragNetto, so this total is a subset of it.
            pRechnung.ZuAbschlägeErtragNetto = BcLeistungen.BildeSummeNettoErtrag(pKontext, pRechnung.Pauschalen.FindAll(x => ((TLumpSum)x).ZuAbschlag), pWährungsrechner, lRundungsart);
            // Automatic surcharges are in turn a subset of all surcharges and are summed
            // separately for the proposal.
            pRechnung.ZuAbschlägeAutomatischGeneriertErtragNetto = BcLeistungen.BildeSummeNettoErtrag(pKontext, pRechnung.Pauschalen.FindAll(lLeistung =>
            {
                TLumpSum lPauschale = lLeistung as TLumpSum;
                return lPauschale.ZuAbschlag && lPauschale.AutomatischGeneriert;
            }), pWährungsrechner, lRundungsart);
            pRechnung.HonorarErtragNetto = BcLeistungen.BildeSummeNettoErtrag(pKontext, pRechnung.Honorare, pWährungsrechner, lRundungsart);
            pRechnung.AkontoguthabenNetto = BcLeistungen.BildeSummeNettoErtrag(pKontext, pRechnung.AkontoeinträgeGuthaben, pWährungsrechner, lRundungsart);
            pRechnung.AkontoschuldNetto = BcLeistungen.BildeSummeNettoErtrag(pKontext, pRechnung.AkontoeinträgeSchuld, pWährungsrechner, lRundungsart);
        }
       

        #region Druckausgabe
        //----------------------------------------------------------------------------------------------------
        /// <summary>
        /// Liefert ein Enumeration mit Resultatmeldungen
        /// </summary>
        public static Konstanten.ResultatDruckerDefinitionPrüfung IstDirekterAusdruckMöglich(List<TProject> pProjekte)
        {
            // Distinct uses the default equality of the definition objects, so each distinct
            // definition is checked once.
            return BcRechnungsdruckDefinition.IstDirekterAusdruckMöglich(pProjekte.Select(lProjekt => lProjekt.TInvoiceRptDefinition).Distinct().ToList());
        }

        //----------------------------------------------------------------------------------------------------
        /// <summary>
        /// Liefert ein Enumeration mit Resultatmeldungen
        /// </summary>
        public static Konstanten.ResultatDruckerDefinitionPrüfung IstDirekterAusdruckMöglich(List<TInvoice> pRechnungen)
        {
            // Invoices that share a report definition lead to a single check of that definition.
            return BcRechnungsdruckDefinition.IstDirekterAusdruckMöglich(pRechnungen.Select(lRechnung => lRechnung.TInvoiceRptDefinition).Distinct().ToList());
        }

        #endregion Druckausgabe

        //----------------------------------------------------------------------------------------------------
        public static Konstanten.ResultatMahnungVersand ErzeugeMahnungEMail(IKontext pKontext, List<TInvoice> pRechnungen)
        {
            // A single invoice without a dunning level stops the method before any mail is
            // created.
            if (pRechnungen.Where(lRechnung => lRechnung.LNoOfDunnings == null).Any())
            {
                return Konstanten.ResultatMahnungVersand.MahnstufeNichtErfolgt;
            }
            // The invoice report definition may be null. Only a missing dunning definition stops
            // the method.
            BerichtsDefinition lRechnungsberichtsdefinition = BcBerichtsdefinition.LiefereAktuellsteBerichtsDefinition(pKontext, BerichtTyp.Konstanten.Rechnung);
            BerichtsDefinition lMahnungsberichtsdefinition = BcBerichtsdefinition.LiefereAktuellsteBerichtsDefinition(pKontext, BerichtTyp.Konstanten.Mahnung);
            if (lMahnungsberichtsdefinition == null)
            {
                return Konstanten.ResultatMahnungVersand.MahnungSVorlageNichtVorhanden;
            }
            foreach (TInvoice lRechnung in pRechnungen)
            {
                // Each invoice is refreshed from the database before its mail is prepared.
                RechnungViewModel lRechnungModel = BcRechnungswesen.ErzeugeRechnungViewModel(pKontext, lRechnung, true);
                lRechnungModel.FürMahnung = true;
                string lEmpfängerMailadresse = BcRechnung.LiefereEMailEmpfänger(lRechnung);
                string lCC = null;
                List<string> lAnhänge = new List<string>();

                string lBetreff = BcRechnung.LiefereMahnungTitel(pKontext, lRechnungModel, lMahnungsberichtsdefinition);
                string lBodytext = string.Empty;
                RechnungsdruckDefinition lRechnungsdruckDefinition = new RechnungsdruckDefinition(lRechnung, lMahnungsberichtsdefinition, lRechnungsberichtsdefinition);
                // The first attachment is the dunning PDF, built while FürMahnung is true.
                string lPdfExportdateinameRechnungsbetrag = BcRechnung.ErzeugePdf(pKontext, lRechnungModel, lRechnungsdruckDefinition, true); ;
                lAnhänge.Add(lPdfExportdateinameRechnungsbetrag); //Für den Empfänger wichtig, da der Rechnungsbetrag vorhanden sein muss!
                // Must be reset before the second PDF is made, or the invoice attachment would be
                // rendered as a dunning.
                lRechnungModel.FürMahnung = false; 
                string lPdfExportdateinameArchiv = null;
                // A stored archive file is preferred, so the mail carries the same document that
                // was archived at creation.
                if (BcRechnung.ExistiertPdfArchivdatei(pKontext, lRechnung))
                {
                    lPdfExportdateinameArchiv = BcRechnung.ExportierePdfArchivdatei(pKontext, lRechnung);
                }
                else
                {
                    lPdfExportdateinameArchiv = BcRechnung.ErzeugePdf(pKontext, lRechnungModel, true); ;
                }

                // The attachments are in order: dunning first, then the invoice PDF, either
                // archived or freshly generated.
                lAnhänge.Add(lPdfExportdateinameArchiv);
                // The mail is created with an empty body and no CC. If a later invoice fails, the
                // mails already created for earlier invoices remain.
                OutlookApplikation.ErzeugeEMail(lEmpfängerMailadresse, lCC, lBetreff, lBodytext, false, lAnhänge.ToArray());
            }
            return Konstanten.ResultatMahnungVersand.Erfolgreich;
        }

        //----------------------------------------------------------------------------------------------------
        public static string LiefereMeldungAutomatischerZuAbschlag(RechnungViewModel pRechnungVM)
        {
            // No automatic surcharge gives null, one gives a detailed text, and several give only
            // their count.
            int lZuschlagcount = pRechnungVM.ZuAbschlägeAutomatischErstellt.Count;
            switch(lZuschlagcount)
            {
                case 0:
                    return null;
                case 1:
                    decimal lWert = pRechnungVM.ZuAbschlägeAutomatischErstellt[0].NettoBetrag;
                    // The format always shows two decimals and uses the current culture's
                    // separators. For example, 1234.5 becomes 1,234.50 and 0.5 becomes .50 when
                    // the culture uses comma grouping.
                    string lDecBetrag= lWert.ToString("#,###.00");
                    // Zero falls into the deduction text, because only amounts above zero count as
                    // a surcharge.
                    if (lWert > 0)
                    {
                        return string.Format(Properties.Strings.ZuschlagAutomatischErstellt, pRechnungVM.Rechnung.Währungssymbol, lDecBetrag, pRechnungVM.ZuAbschlagVorlageAlsText);
                    }
                    else
                    {
                        return string.Format(Properties.Strings.AbschlagAutomatischErstellt, pRechnungVM.Rechnung.Währungssymbol, lDecBetrag, pRechnungVM.ZuAbschlagVorlageAlsText);
                    }
                default:
                    return string.Format(Properties.Strings.ZuAbschlägeAutomatischGeneriert, lZuschlagcount);
            }
        }

        //----------------------------------------------------------------------------------------------------
        public static bool KönnenDummyRechnungenErstelltWerden(IKontext pKontext, List<TProject> pProjekte, DateTime pPerDatum)
        {
            // Stops at the first project that fails. An empty list gives true.
            foreach (TProject lProjekt in pProjekte)
            {
                if (!KannDummyRechnungenErstelltWerden(pKontext, lProjekt, pPerDatum))
                {
                    return false;
                }
            }
            return true;
        }

        //----------------------------------------------------------------------------------------------------
        public static bool KannDummyRechnungenErstelltWerden(IKontext pKontext, TProject pProjekt, DateTime pPerDatum)
        {
            if (pProjekt == null)
            {
                throw new ArgumentNullException("Der Parameter 'pProjekt' muss definiert sein!");
            }
            // Planned fees up to the per-date are included, so they count towards the total.
            List<TFee> lGeplanteHonorare = BcProjekt.LiefereGeplanteHonorare(pKontext, pProjekt, pPerDatum);
            RechnungViewModel lRechnungsvorschlag = new RechnungViewModel(pProjekt, pPerDatum);
            // Revenues are computed from the current data, and nothing is saved.
            ÄndereRechnungsvorschlag(pKontext, ref lRechnungsvorschlag, null, lGeplanteHonorare);
            // An exact total of zero, prepayments included, is required.
            bool lDummyRechnungKannErstelltWerden = lRechnungsvorschlag.TotalErtragNettoMitAkonto == 0.0m;
            lRechnungsvorschlag.Dispose();
            return lDummyRechnungKannErstelltWerden;
        }

        //----------------------------------------------------------------------------------------------------
        /// <summary>
        /// Gibt die Quelldatenzeilen der ESR-Datei im relvanten Format entsprechend zurück
        /// </summary>
        public static List<IESRZeile> LeseESRDateiEin(string pESRDateiName, ESRGutschrift.Format pESRFormat)
        {
            try
            {
                // A ZahlungException is passed on unchanged, and any other exception is wrapped as
                // an internal error.
                ESRDaten.ESRDatei lESRDatei = new ESRDaten.ESRDatei(pESRDateiName, pESRFormat);
                return lESRDatei.LiefereZeilen();
            }
            catch (ZahlungException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new AllgemeineException(AllgemeineException.ExDetail.InterneFehlermeldung, null, ex);
            }
        }

        #endregion

        #region Zugriffskontrolle

        /// <summary>
        /// AlleDaten always allows this. EigeneUndLeitungDaten allows it without a project, or for
        /// the project leader. Any other right denies it.
        /// </summary>
        public bool Neu
        {
            get
            {
                // Each access property reads the accounting right anew from the logged-in user, so
                // a changed right takes effect on the next call.
                Berechtigung lBerechtigungRechnungswesen = mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Rechnungswesen];                
                if (lBerechtigungRechnungswesen.Recht == BerechtigungsAdapter.Zugriffsrecht.AlleDaten)
                {
                    return true;
                }
                if (lBerechtigungRechnungswesen.Recht == BerechtigungsAdapter.Zugriffsrecht.EigeneUndLeitungDaten)
                {
                    if (mProjekt == null)
                    {
                        return true;//Es wird ein neues Projekt + neuer Rechnung  erzeugt 
                    }
                    // With a project, only its project leader may create.
                    return BcProjektTeam.IstProjektleiter(mKontext.AngemeldeterBenutzer, mProjekt);
                }
                return false;
            }
        }

        //----------------------------------------------------------------------------------------------------
        public bool DarfRechnungZuProjektErzeugenOderÄndern
        {
            get
            {
                // Without a project nothing may be created or changed, even with AlleDaten.
                if (mProjekt == null)
                {
                    return false;
                }

                Berechtigung lBerechtigungRechnungswesen = mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Rechnungswesen];
                //----------------------------------------
                //Neu
                if (lBerechtigungRechnungswesen.Recht == BerechtigungsAdapter.Zugriffsrecht.AlleDaten)
                {
                    return true;
                }
                //----------------------------------------
                //Ändern
                if (lBerechtigungRechnungswesen.Recht == BerechtigungsAdapter.Zugriffsrecht.EigeneUndLeitungDaten)
                {
                    if (BcProjektTeam.IstProjektleiter(mKontext.AngemeldeterBenutzer, mProjekt))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        //----------------------------------------------------------------------------------------------------
        public bool Ändern
        {
            get
            {
                if (DarfRechnungZuProjektErzeugenOderÄndern)
                {
                    if (mRechnung != null)
                    {
                        // An invoice with a document number is fixed. For example, LDocumentNo 0
                        // still counts as set, and only null allows changes.
                        return mRechnung.LDocumentNo == null;
                    }
                    return true;//Rechnung nicht vorhanden
                }
                return false;
            }
        }

        //----------------------------------------------------------------------------------------------------
        public bool Speichern
        {
            get
            {
                // Saving follows the create-or-change rule without the document-number check that
                // Ändern adds.
                return DarfRechnungZuProjektErzeugenOderÄndern;
            }
        }

        //----------------------------------------------------------------------------------------------------
        public bool Löschen
        {
            get
            {
                // Deleting uses the same rule as saving.
                return DarfRechnungZuProjektErzeugenOderÄndern;
            }
        }
        
        //----------------------------------------------------------------------------------------------------
        public bool Lesen
        {
            get
            {
                Berechtigung lBerechtigungRechnungswesen = mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Rechnungswesen];
                //----------------------------------------
                //Berechtigung für meine Daten
                if (lBerechtigungRechnungswesen.Recht == BerechtigungsAdapter.Zugriffsrecht.EigeneDaten)
                {
                    // EigeneDaten grants reading without looking at the project.
                    return true;
                }
                //----------------------------------------
                //Berechtigung für fremde Daten
                if (lBerechtigungRechnungswesen.Recht == BerechtigungsAdapter.Zugriffsrecht.AlleDaten)
                {
                    return true;
                }
                //----------------------------------------
                //Berechtigung zum Lesen von Fremden Daten nur im eigenen Projektteam.
                if (lBerechtigungRechnungswesen.Recht == BerechtigungsAdapter.Zugriffsrecht.EigeneUndLeitungDaten || lBerechtigungRechnungswesen.Recht == BerechtigungsAdapter.Zugriffsrecht.TeamProjekteUndLeitungDaten)
                {
                    if (mProjekt == null)//Es wird ein neues Projekt + neuer Zeiteintrag erzeugt 
                    {
                        return true;
                    }
                    // For team and leader rights, reading a project's data requires being its
                    // project leader.
                    return BcProjektTeam.IstProjektleiter(mKontext.AngemeldeterBenutzer, mProjekt);
                }
                return false;
            }
        }
        //----------------------------------------------------------------------------------------------------
        public bool LesenFremdeDaten
        {
            get
            {
                // Team and leader rights never get foreign data here, unlike in Lesen.
                Berechtigung lBerechtigungRechnungswesen = mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Rechnungswesen];
                //----------------------------------------
                //Berechtigung für meine Daten
                if (lBerechtigungRechnungswesen.Recht == BerechtigungsAdapter.Zugriffsrecht.EigeneDaten)
                {
                    return true;
                }
                //----------------------------------------
                //Berechtigung für fremde Daten
                if (lBerechtigungRechnungswesen.Recht == BerechtigungsAdapter.Zugriffsrecht.AlleDaten)
                {
                    return true;
                }
                return false;
            }
        }

        //----------------------------------------------------------------------------------------------------
        public bool RechnungsstatusÄndern
        {
            get
            {
                // A missing invoice or a missing project grants the change, so an instance built
                // from a project alone allows it for any right.
                if (mRechnung == null || mProjekt == null)
                {
                    //Neuerfassung => Standardverhalten Ändern
                    return true;
                }
                return DarfRechnungZuProjektErzeugenOderÄndern;
            }
        }

        //----------------------------------------------------------------------------------------------------
        public bool ESRDatenEinlesen
        {
            get
            {
                Berechtigung lBerechtigungRechnungswesen = mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Rechnungswesen];
                // Only AlleDaten may read ESR data.
                return lBerechtigungRechnungswesen.Recht == BerechtigungsAdapter.Zugriffsrecht.AlleDaten;
            }
        }

        //----------------------------------------------------------------------------------------------------
        public bool InFibuVerbuchen
        {
            get
            {
                Berechtigung lBerechtigungRechnungswesen = mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Rechnungswesen];
                // Needs both AlleDaten and the licensed FIBU module.
                return lBerechtigungRechnungswesen.Recht == BerechtigungsAdapter.Zugriffsrecht.AlleDaten && mKontext.Lizenz.ModulFIBUSchnittstelle;
            }
        }

        //----------------------------------------------------------------------------------------------------
        public bool ERechnungErzeugen
        {
            get
            {
                Berechtigung lBerechtigungRechnungswesen = mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Rechnungswesen];
                // Needs both AlleDaten and the licensed e-invoice module.
                return lBerechtigungRechnungswesen.Recht == BerechtigungsAdapter.Zugriffsrecht.AlleDaten && mKontext.Lizenz.ModulERechnung;
            }
        }
        #endregion Zugriffskontrolle
    }
}
