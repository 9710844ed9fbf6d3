/*
 * Variant where an invoice is posted only once a payment for it is flagged for export. The
 * decision is written back into the invoice's _bExport flag. VerdichteBuchungssätze later selects
 * invoices by that flag and merges a fully paid invoice's single revenue posting with its single
 * payment posting.
 */
using System.Linq;

using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Common.DataSets;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    internal class BcBuchungssatzHerstellerVereinnahmt : BcBuchungssatzHersteller
    {
        public BcBuchungssatzHerstellerVereinnahmt(ApplikationsEinstellungen pEinstellungen)
            : base(pEinstellungen)
        {
        }

        protected override bool ExportiereFaktura(DsFakturenZahlungen pDsFakturenZahlungen, int pFakturaID)
        {
            DsFakturenZahlungen.tInvoicesRow faktura = pDsFakturenZahlungen.tInvoices.FindBylInvoiceID(pFakturaID);
            // The filter matches payments of this invoice whose export column is true; with no
            // match, the invoice is not posted.
            if (pDsFakturenZahlungen.tPayments.Select(string.Format("{0}={1} AND {2} = true", "lInvoiceID", pFakturaID, pDsFakturenZahlungen.tPayments._bExportColumn.ColumnName)).Length == 0)
            {
                faktura._bExport = false;
            }
            else if (faktura.IslDocumentNoNull() || mEinstellungen.BelegNrExport)
            {
                faktura._bExport = true;
            }
            else
            {
                faktura._bExport = false;
            }
            // The flag is overwritten in every branch, so a value set before the call does not
            // survive.
            return faktura._bExport;
        }

        protected override void VerdichteBuchungssätze(DsFakturenZahlungen pDsFakturenZahlungen)
        {
            // Relies on the _bExport flags written by ExportiereFaktura during the same run.
            DsFakturenZahlungen.tInvoicesRow[] zuExportierendeFakturen = (DsFakturenZahlungen.tInvoicesRow[])pDsFakturenZahlungen.tInvoices.Select(string.Format("{0} = true", pDsFakturenZahlungen.tInvoices._bExportColumn.ColumnName));

            foreach (DsFakturenZahlungen.tInvoicesRow faktura in zuExportierendeFakturen)
            {
                DsFakturenZahlungen.tBuchungssätzeRow[] buchungssätzeMitZahlung = (DsFakturenZahlungen.tBuchungssätzeRow[])pDsFakturenZahlungen.tBuchungssätze.Select(string.Format("{0}={1} AND {2} IS NOT NULL", pDsFakturenZahlungen.tBuchungssätze.lInvoiceIDColumn.ColumnName, faktura.lInvoiceID, pDsFakturenZahlungen.tBuchungssätze.lPaymentIDColumn.ColumnName));
                DsFakturenZahlungen.tBuchungssätzeRow[] buchungssätzeOhneZahlung = (DsFakturenZahlungen.tBuchungssätzeRow[])pDsFakturenZahlungen.tBuchungssätze.Select(string.Format("{0}={1} AND {2} IS NULL", pDsFakturenZahlungen.tBuchungssätze.lInvoiceIDColumn.ColumnName, faktura.lInvoiceID, pDsFakturenZahlungen.tBuchungssätze.lPaymentIDColumn.ColumnName));
                // Merges only when there is exactly one revenue posting, exactly one payment
                // posting, and the payment equals the invoice amount. Example: invoice 1000, one
                // revenue row and one payment of 1000 give one row with the payment's debit
                // account and date, amount 1000, marked as including VAT. A payment of 400 or two
                // revenue rows leave everything unchanged.
                if (buchungssätzeOhneZahlung.Length == 1 && buchungssätzeMitZahlung.Length == 1 && buchungssätzeMitZahlung[0].decBetrag == faktura.decAmount)
                {
                    buchungssätzeOhneZahlung[0].strKontoSoll = buchungssätzeMitZahlung[0].strKontoSoll;
                    buchungssätzeOhneZahlung[0].dtDatum = buchungssätzeMitZahlung[0].dtDatum;
                    buchungssätzeOhneZahlung[0].decBetrag = buchungssätzeMitZahlung[0].decBetrag;
                    buchungssätzeOhneZahlung[0].bBetragInklusiveMwSt = true;
                    // The payment posting is dropped because the revenue row now carries its debit
                    // account, date and amount.
                    buchungssätzeMitZahlung[0].Delete();
                }
            }
        }
    }
}
