/*
 * Revenue producer for fee rows. The revenue of a fee is its amount multiplied by a conversion
 * factor derived from its currency and invoice. The revenue account comes from the fee task's
 * master account. VAT data comes from the fee task's tax key, and only when the fee has a tax
 * rate.
 */
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using System.Data;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    internal class BcErtragsdatensatzHerstellerHonorar : BcErtragsdatensatzHersteller
    {
        /// <summary>
        /// Master data needed to obtain the conversion factor.
        /// </summary>
        private DsStammdaten mDsStammdaten;

        public BcErtragsdatensatzHerstellerHonorar(DsLeistungen.tFeesRow[] pLeistungen, DsStammdaten pDsStammdaten)
            : base(pLeistungen)
        {
            mDsStammdaten = pDsStammdaten;
        }

        protected override decimal BerechneErtragEinerLeistung(DataRow pLeistung)
        {
            DsLeistungen.tFeesRow honorar = (DsLeistungen.tFeesRow)pLeistung;
            // Example: amount 200 with factor 1.5 gives revenue 300.
            decimal umrechungsfaktor = HoleUmrechnungsfaktor(honorar.lCurrencyID, honorar.tInvoicesRow, mDsStammdaten);
            return (honorar.decAmount * umrechungsfaktor);
        }

        protected override BcLeistungErweitert HoleLeistungErweitert(DataRow pLeistung)
        {
            DsLeistungen.tFeesRow honorar = (DsLeistungen.tFeesRow)pLeistung;
            BcLeistungErweitert bcLeistungErweitert = new BcLeistungErweitert();
            bcLeistungErweitert.FakturaID = honorar.lInvoiceID;
            bcLeistungErweitert.ErtragsKontonummer = honorar.tFeeTasksRow.tMasterAccountsRow.strAccountNo;
            // Without a tax rate, the key, the rate and the VAT account are all null.
            if (honorar.IsdecTaxRateNull())
            {
                bcLeistungErweitert.Mehrwertsteuer.Prozentsatz = null;
                bcLeistungErweitert.Mehrwertsteuer.Schlüssel = null;
                bcLeistungErweitert.Mehrwertsteuer.Kontonummer = null;
            }
            else
            {
                bcLeistungErweitert.Mehrwertsteuer.Prozentsatz = honorar.decTaxRate;
                // Key and VAT account come via the fee task, not from the fee row itself.
                bcLeistungErweitert.Mehrwertsteuer.Schlüssel = honorar.tFeeTasksRow.tMasterTaxKeysRow.strDesignation;
                bcLeistungErweitert.Mehrwertsteuer.Kontonummer = honorar.tFeeTasksRow.tMasterTaxKeysRow.tMasterAccountsRow.strAccountNo;
            }
            return bcLeistungErweitert;
        }
    }
}
