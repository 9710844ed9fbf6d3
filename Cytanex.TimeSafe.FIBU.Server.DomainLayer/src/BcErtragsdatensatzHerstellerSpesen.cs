/*
 * Computes revenue per expense service row for the revenue-record builder this class specialises,
 * and supplies the booking details each row needs. Each row is cast to an expense service row, and
 * its invoiced amount is multiplied by a conversion factor. HoleUmrechnungsfaktor derives that
 * factor from the row's currency, its invoice and the master data handed in at construction. The
 * extended record carries the invoice ID and the revenue account. When a tax rate is set, it also
 * carries the tax rate, tax key and tax account.
 */
using System.Data;
using Cytanex.EAP.Common;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common.Exceptions;
using Cytanex.TimeSafe.FIBU.Common.Interfaces;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    internal class BcErtragsdatensatzHerstellerSpesen : BcErtragsdatensatzHersteller
    {
        #region Member

        /// <summary>
        /// Master data passed to HoleUmrechnungsfaktor for every row; set once in the constructor.
        /// </summary>
        DsStammdaten mDsStammdaten;

        #endregion

        #region Konstruktoren
        /// <summary>
        /// Erstellt eine ErtragsdatensatzHerstellerSpesen.
        /// </summary>
        public BcErtragsdatensatzHerstellerSpesen(DsLeistungen.tExpenseServicesRow[] pLeistungen, DsStammdaten pDsStammdaten)
            : base(pLeistungen)
        {
            mDsStammdaten = pDsStammdaten;
        }
        #endregion

        #region GeschützteMethoden

        /// <summary>
        /// Berechnet den Ertrag einer Leistung.
        /// </summary>
        protected override decimal BerechneErtragEinerLeistung(DataRow pLeistung)
        {
            // Direct cast, so a row of any other type throws InvalidCastException.
            DsLeistungen.tExpenseServicesRow lSpesenRow = (DsLeistungen.tExpenseServicesRow)pLeistung;

            //Kursdifferenz berechnen
            decimal lUmrechnungsfaktor = HoleUmrechnungsfaktor(lSpesenRow.lCurrencyID, lSpesenRow.tInvoicesRow, mDsStammdaten);

            //Ergebnis
            if (lSpesenRow.IsdecAmountInvoicedNull())
            {
                // A row without an invoiced amount counts as zero revenue, whatever the factor is.
                return 0;
            }
            // Example: 200.00 invoiced with a factor of 1.5 yields 300.00.
            return (lSpesenRow.decAmountInvoiced * lUmrechnungsfaktor);
        }

        /// <summary>
        /// Holt die über die Prozesse Rechnungsstellung und Faktura anzureichernden 
        /// Daten auf einer Leistung.
        /// </summary>
        protected override BcLeistungErweitert HoleLeistungErweitert(DataRow pLeistung)
        {
            DsLeistungen.tExpenseServicesRow lSpesenRow = (DsLeistungen.tExpenseServicesRow)pLeistung;

            BcLeistungErweitert lLeistungErweitert = new BcLeistungErweitert();
            lLeistungErweitert.FakturaID = lSpesenRow.lInvoiceID;
            lLeistungErweitert.ErtragsKontonummer = lSpesenRow.tMasterAccountsRow.strAccountNo;

            // Without a tax rate all three tax fields are cleared, so the tax key and tax account
            // rows are only read when a rate exists.
            if (lSpesenRow.IsdecTaxRateNull())
            {
                lLeistungErweitert.Mehrwertsteuer.Prozentsatz = null;
                lLeistungErweitert.Mehrwertsteuer.Schlüssel = null;
                lLeistungErweitert.Mehrwertsteuer.Kontonummer = null;
            }
            else
            {
                lLeistungErweitert.Mehrwertsteuer.Prozentsatz = lSpesenRow.decTaxRate;
                lLeistungErweitert.Mehrwertsteuer.Schlüssel = lSpesenRow.tMasterTaxKeysRow.strDesignation;
                lLeistungErweitert.Mehrwertsteuer.Kontonummer = lSpesenRow.tMasterTaxKeysRow.tMasterAccountsRow.strAccountNo;
            }

            return lLeistungErweitert;
        }

        #endregion
    }
}
