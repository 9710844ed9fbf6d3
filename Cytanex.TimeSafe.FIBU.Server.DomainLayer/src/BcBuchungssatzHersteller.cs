/*
 * Turns invoices and payments into posting records in a DsFakturenZahlungen dataset, leaving the
 * choice of invoices and the final condensing to subclasses. BildeBuchungssätze runs a fixed
 * pipeline. First, the subclass picks invoice IDs. Then the service entries for those IDs are read
 * in one transaction. Next, revenue rows are built per invoice, and posting rows are built from
 * those revenues and from the payments. Last, the subclass may condense the postings. The revenue
 * and posting tables are cleared at the start of revenue building, so each run replaces the
 * previous result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Common.Exceptions;
using Cytanex.EAP.Common.Logging;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer.RequestObjekte;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    /// <summary>
    /// Setzt die Geschäftsfälle für die Ermitlung der zuverbuchenden Sätze um. 
    /// </summary>
    internal abstract class BcBuchungssatzHersteller : TimeSafeFIBUBcBasis
    {
        /// <summary>
        /// Settings given to the constructor. This class reads only Buchungspräfix from them, for
        /// posting texts; subclasses may read further switches.
        /// </summary>
        protected ApplikationsEinstellungen mEinstellungen;

        /// <summary>
        /// Sichert die übergebenen Einstellungen.
        /// </summary>
        /// <param name="pEinstellungen">Die Einstellungen.</param>
        public BcBuchungssatzHersteller(ApplikationsEinstellungen pEinstellungen)
            : base()
        {
            mEinstellungen = pEinstellungen;
        }

        #region "Öffentliche Methoden"

        /// <summary>
        /// Bildet die Buchungssätze.
        /// </summary>
        /// <param name="pDsFakturenZahlungen">Datenset mit Fakturen und Zahlungen.</param>
        /// <param name="pDsStammdaten">Datenset mit Stammdaten.</param>
        public void BildeBuchungssätze(DsFakturenZahlungen pDsFakturenZahlungen, DsStammdaten pDsStammdaten)
        {
            // ExportiereFaktura may also write the invoice's _bExport flag as a side effect, and a
            // subclass can read that flag again in VerdichteBuchungssätze.
            List<int> zuVerbuchendeFakturen = ErmittleZuVerbuchendeFakturen(pDsFakturenZahlungen);
            DsLeistungen leistungen = HoleLeistungseinträge(zuVerbuchendeFakturen);
            // Clears tErträge and tBuchungssätze before filling them, so the steps after this one
            // see only rows from this run.
            BildeErträge(pDsFakturenZahlungen, leistungen, pDsStammdaten);
            // Needs the revenue rows from the previous step; payment postings are added here as
            // well.
            BildeBuchungssätzeAusErträgenUndZahlungen(pDsFakturenZahlungen);
            // Runs last so the subclass sees every revenue and payment posting at once.
            VerdichteBuchungssätze(pDsFakturenZahlungen);
        }

        #endregion

        /// <summary>
        /// Decides, for one invoice ID taken from tInvoices, whether that invoice is to be posted;
        /// called once per invoice row.
        /// </summary>
        protected abstract bool ExportiereFaktura(DsFakturenZahlungen pDsFakturenZahlungen, int pFakturaID);
        /// <summary>
        /// Hook that may merge or drop posting rows after all of them have been built; an empty
        /// body leaves them unchanged.
        /// </summary>
        protected abstract void VerdichteBuchungssätze(DsFakturenZahlungen pDsFakturenZahlungen);

        #region "Logik"

        /// <summary>
        /// Collects the IDs in tInvoices row order; the result is an empty list when no invoice
        /// qualifies.
        /// </summary>
        protected virtual List<int> ErmittleZuVerbuchendeFakturen(DsFakturenZahlungen pDsFakturenZahlungen)
        {
            List<int> zuVerbuchendeFakturen = new List<int>();
            foreach (DsFakturenZahlungen.tInvoicesRow invoice in pDsFakturenZahlungen.tInvoices)
            {
                if (ExportiereFaktura(pDsFakturenZahlungen, invoice.lInvoiceID))
                {
                    zuVerbuchendeFakturen.Add(invoice.lInvoiceID);
                }
            }
            return zuVerbuchendeFakturen;
        }

        /// <summary>
        /// Fills one DsLeistungen with master data, invoices and services for the given IDs, all
        /// read through a single transactional data access. It commits only after every read
        /// succeeds. Any failure rolls back and is rethrown as a BcException with the original as
        /// inner exception.
        /// </summary>
        protected virtual DsLeistungen HoleLeistungseinträge(List<int> pFakturaIDs)
        {
            TimeSafeFIBUBcBasis.mLogger.Log(Level.Debug, MethodBase.GetCurrentMethod().Name + " Start");
            ReqLeistungen leistungRequest = new ReqLeistungen();
            leistungRequest.FakturaIDs = pFakturaIDs;
            DsLeistungen leistungDataSet = new DsLeistungen();

            FacDatenzugriff zugriff = FacDatenzugriff.NeuMitTransaktionen;
            try
            {
                // With constraints off, the three separate reads can fill related tables in any
                // order without constraint checks failing on partly loaded data.
                leistungDataSet.EnforceConstraints = false;
                BcStammdaten stammdatenBc = new BcStammdaten(zugriff);
                stammdatenBc.Lesen(leistungRequest, leistungDataSet);

                BcFaktura fakturaBc = new BcFaktura(zugriff);
                fakturaBc.Lesen(leistungRequest, leistungDataSet);

                BcLeistungen leistungenBc = new BcLeistungen(zugriff);
                leistungenBc.Lesen(leistungRequest, leistungDataSet);

                // Clears down-payment references to invoices absent from this dataset before
                // relations are created in the next step.
                ÜberarbeiteAkontoeinträge(leistungDataSet);

                Cytanex.EAP.Common.DataSets.DataSetHelper.ErzeugeStrengeBeziehungen(leistungDataSet);
                // Committed only after all reads and the clean-up have succeeded.
                zugriff.Bestätigen();
                TimeSafeFIBUBcBasis.mLogger.Log(Level.Debug, MethodBase.GetCurrentMethod().Name + "Ende");
                return leistungDataSet;
            }
            catch (System.Exception ex)
            {
                // Rolls back first, then wraps the error; the caller gets no dataset.
                zugriff.Verwerfen();
                throw new BcException(BcException.ExceptionDetail.LeistungenZuRechnungenHolen, string.Empty, ex);
            }
        }

        #endregion

        #region "Bildung Erträge"

        /// <summary>
        /// Bildet die Erträge aus der Leistungsinformation.
        /// </summary>
        /// <param name="pDsErträge">Datenset mit Fakturen, Erträge und Buchungssätze.</param>
        /// <param name="pDsLeistungen">Datenset mit Informationen zu Leistungen, Fakturacodes, Mehrwertsteuerschlüsseln etc.</param>
        /// <param name="pDsStammdaten">Datenset mit Stammdaten.</param>
        protected virtual void BildeErträge(DsFakturenZahlungen pDsErträge, DsLeistungen pDsLeistungen, DsStammdaten pDsStammdaten)
        {
            // Both tables are emptied here, so a second run on the same dataset does not append to
            // the rows of the first.
            pDsErträge.tErträge.Clear();
            pDsErträge.tBuchungssätze.Clear();

            // One logic instance holding the master data is reused for every invoice.
            BcErtragsdatensatzHerstellerLogik ertragsdatensatzHerstellerLogik = new BcErtragsdatensatzHerstellerLogik(pDsStammdaten);

            // Iterates the invoices loaded into DsLeistungen, so only the IDs chosen by
            // ExportiereFaktura are processed.
            foreach (DsLeistungen.tInvoicesRow faktura in pDsLeistungen.tInvoices)
            {
                ertragsdatensatzHerstellerLogik.ErstelleErträge(pDsErträge, faktura);
            }
        }

        /// <summary>
        /// Bildet Buchungssätze auf Basis von Erträgen und Zahlungen.
        /// </summary>
        /// <param name="pDsErträgeUndZahlungen">Datenset welches Faktura, Ertrag und Zahlung enthält.</param>
        protected virtual void BildeBuchungssätzeAusErträgenUndZahlungen(DsFakturenZahlungen pDsErträgeUndZahlungen)
        {
            // int.MinValue marks that no revenue has been seen yet; with an empty tErträge the
            // block after the loop is skipped. The revenues of one invoice are handled as a
            // contiguous run, and its payments are posted when the run ends. Example for revenues
            // of invoices 7, 7, 9: 7a, 7b, payments of 7, then 9, then payments of 9 after the
            // loop.
            int vorFakturaID = int.MinValue;
            if (pDsErträgeUndZahlungen.tErträge.Count > 0)
            {
                vorFakturaID = pDsErträgeUndZahlungen.tErträge[0].lInvoiceID;
            }
            foreach (DsFakturenZahlungen.tErträgeRow ertrag in pDsErträgeUndZahlungen.tErträge)
            {
                // Zahlungen der vorherigen Faktura verarbeiten.
                if (ertrag.lInvoiceID != vorFakturaID)
                {
                    // The invoice ID has changed, so the previous invoice's payments are posted
                    // now, right after its revenue postings.
                    foreach (DsFakturenZahlungen.tPaymentsRow zahlung in pDsErträgeUndZahlungen.tInvoices.FindBylInvoiceID(vorFakturaID).GettPaymentsRows())
                    {
                        ErstelleBuchungsatzZahlung(pDsErträgeUndZahlungen, zahlung);
                    }
                    vorFakturaID = ertrag.lInvoiceID;
                }

                // Buchungssätze aus den Erträgen bilden
                DsFakturenZahlungen.tInvoicesRow faktura = pDsErträgeUndZahlungen.tInvoices.FindBylInvoiceID(ertrag.lInvoiceID);
                // Revenue posting: debit is the debtor account of the invoice currency, credit is
                // the revenue account, and the date is the invoice date.
                DsFakturenZahlungen.tBuchungssätzeRow buchungssatz = pDsErträgeUndZahlungen.tBuchungssätze.NewtBuchungssätzeRow();
                buchungssatz.gBuchungssatzID = System.Guid.NewGuid();
                buchungssatz.lInvoiceID = faktura.lInvoiceID;
                buchungssatz.strKontoSoll = faktura.tMasterCurrenciesRow.strDebtorAccountNo;
                buchungssatz.strKontoHaben = ertrag.strErtragskonto;
                buchungssatz.dtDatum = faktura.dtInvoiceDate;
                buchungssatz.decBetrag = ertrag.decErtrag;
                buchungssatz.strWährung = faktura.tMasterCurrenciesRow.strCurrency;
                // VAT fields are copied only when the revenue carries a tax key; otherwise they
                // stay unset on the posting.
                if (!ertrag.IsstrMehrwertsteuerschlüsselNull())
                {
                    buchungssatz.strMehrwertsteuerschlüssel = ertrag.strMehrwertsteuerschlüssel;
                    buchungssatz.decMehrwertsteuersatz = ertrag.decMehrwertsteuersatz;
                    buchungssatz.decMehrwertsteuerbetrag = ertrag.decMehrwertsteuerbetrag;
                    buchungssatz.strMehrwertsteuerkonto = ertrag.strMehrwertsteuerkonto;
                }
                // The prefix and the designation are joined without a separator. Example: prefix
                // "P-", designation "D" and invoice number 1042 give "P-D, Re 1042".
                buchungssatz.strBuchungstext = string.Format("{0}{1}, Re {2}", mEinstellungen.Buchungspräfix, faktura.tProjectsRow.tContactsRow.tOrganizationsRow.strDesignation, faktura.lInvoiceNo);
                pDsErträgeUndZahlungen.tBuchungssätze.AddtBuchungssätzeRow(buchungssatz);
            }

            // Noch nicht verbuchte Zahlungen der letzten Faktura (es kann mehrere Zahlungen pro Faktura geben).
            if (vorFakturaID != int.MinValue)
            {
                foreach (DsFakturenZahlungen.tPaymentsRow zahlung in pDsErträgeUndZahlungen.tInvoices.FindBylInvoiceID(vorFakturaID).GettPaymentsRows())
                {
                    ErstelleBuchungsatzZahlung(pDsErträgeUndZahlungen, zahlung);
                }
            }

            // Übrige, noch nicht verbuchte Zahlungen
            foreach (DsFakturenZahlungen.tPaymentsRow zahlung in pDsErträgeUndZahlungen.tPayments)
            {
                ErstelleBuchungsatzZahlung(pDsErträgeUndZahlungen, zahlung);
            }
        }

        /// <summary>
        /// Each down-payment row may point to a down-payment invoice and to an invoice. Any such ID
        /// with no matching row in tInvoices is set to null, leaving only references to loaded
        /// invoices.
        /// </summary>
        private void ÜberarbeiteAkontoeinträge(DsLeistungen pDsLeistungen)
        {
            foreach (DsLeistungen.tAccPaymentsRow akontoeintrag in pDsLeistungen.tAccPayments)
            {
                if (!akontoeintrag.IslAccPaymInvIDNull() && pDsLeistungen.tInvoices.FindBylInvoiceID(akontoeintrag.lAccPaymInvID) == null)
                {
                    akontoeintrag.SetlAccPaymInvIDNull();
                }
                if (!akontoeintrag.IslInvoiceIDNull() && pDsLeistungen.tInvoices.FindBylInvoiceID(akontoeintrag.lInvoiceID) == null)
                {
                    akontoeintrag.SetlInvoiceIDNull();
                }
            }
            // Marks the nulled references as unchanged, so they do not show up as pending edits.
            pDsLeistungen.AcceptChanges();
        }

        /// <summary>
        /// Erstellt einen Buchungssatz für die Zahlung.
        /// Wenn es keine Zahlung gibt nichts.
        /// </summary>
        /// <param name="pDsBuchungssätze">Das Datenset, zu welchem der neue Buchungssatz hinzugefügt werden soll.</param>
        /// <param name="pZahlung">Die Zahlungsinformationen.</param>
        private void ErstelleBuchungsatzZahlung(DsFakturenZahlungen pDsBuchungssätze, DsFakturenZahlungen.tPaymentsRow pZahlung)
        {
            // Posts only payments flagged for export, and only if no posting with this lPaymentID
            // exists yet. The Select filter reads, for example, "lPaymentID=55". The check makes
            // repeated calls for the same payment add a single row.
            if (pZahlung._bExport
                &&
                pDsBuchungssätze.tBuchungssätze.Select(string.Format("{0}={1}", pDsBuchungssätze.tBuchungssätze.lPaymentIDColumn.ColumnName, pZahlung.lPaymentID)).Length == 0)
            {
                DsFakturenZahlungen.tBuchungssätzeRow buchungssatz = pDsBuchungssätze.tBuchungssätze.NewtBuchungssätzeRow();
                buchungssatz.gBuchungssatzID = System.Guid.NewGuid();
                buchungssatz.lInvoiceID = pZahlung.lInvoiceID;
                buchungssatz.lPaymentID = pZahlung.lPaymentID;
                // Reverse of the revenue posting: debit is the payment's account, credit is the
                // invoice's debtor account, so the payment offsets the receivable.
                buchungssatz.strKontoSoll = pZahlung.tMasterAccountsRow.strAccountNo;
                buchungssatz.strKontoHaben = pZahlung.tInvoicesRow.tMasterCurrenciesRow.strDebtorAccountNo;
                buchungssatz.dtDatum = pZahlung.dtDate;
                buchungssatz.decBetrag = pZahlung.decAmount;
                buchungssatz.strWährung = pZahlung.tInvoicesRow.tMasterCurrenciesRow.strCurrency;
                // Same pattern as the revenue text, with "Z Re" in place of "Re" to mark a
                // payment.
                buchungssatz.strBuchungstext = string.Format("{0}{1}, Z Re {2}", mEinstellungen.Buchungspräfix, pZahlung.tInvoicesRow.tProjectsRow.tContactsRow.tOrganizationsRow.strDesignation, pZahlung.tInvoicesRow.lInvoiceNo);
                pDsBuchungssätze.tBuchungssätze.AddtBuchungssätzeRow(buchungssatz);
            }
        }

        #endregion

        #region "IBc Members"
        /// <summary>
        /// Setzt die Verbindung zwischen verschiedenen Adaptern für diese Businesskomponente
        /// </summary>
        protected override void AdapterVerbindungenSetzen()
        {
            // nop
        }

        /// <summary>
        /// Validiert das Datenset Fällt eine Regleverletzung auf so wird eine entsprechende
        /// Exception geworfen.
        /// </summary>
        /// <param name="pDataSet">Datenset welches von der aufrufenden Methode neü gelesen bzw. geändert wurde.</param>
        public override void PrüfeRegeln(System.Data.DataSet pDataSet)
        {
            // nop 
        }
        #endregion
    }
}
