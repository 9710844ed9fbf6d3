/*
 * Builds revenue rows from lump-sum rows (tLumpSumsRow). Each amount is multiplied by the factor
 * for its own currency and its invoice, and then grouped under lInvoiceID, the row's revenue
 * account and its VAT data.
 */
using System.Data;
using Cytanex.TimeSafe.FIBU.Common.DataSets;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    internal  class BcErtragsdatensatzHerstellerPauschale : BcErtragsdatensatzHersteller
    {
        private  DsStammdaten mDsStammdaten;

        public BcErtragsdatensatzHerstellerPauschale(DsLeistungen.tLumpSumsRow[] pLeistungen,DsStammdaten pDsStammdaten)
            : base(pLeistungen)
        {
            this.mDsStammdaten = pDsStammdaten;
        }
        protected override decimal BerechneErtragEinerLeistung(DataRow pLeistung)
        {
            var DrLeistung = (DsLeistungen.tLumpSumsRow)pLeistung;

            decimal Umrechnungsfaktor = HoleUmrechnungsfaktor(DrLeistung.lCurrencyID, DrLeistung.tInvoicesRow, mDsStammdaten);

            // Unlike the advance payment variant, decAmount is taken as stored, with no VAT
            // removed, and the sign is never flipped.
            return DrLeistung.decAmount * Umrechnungsfaktor;
        }

        protected override BcLeistungErweitert HoleLeistungErweitert(DataRow pLeistung)
        {
            var DrPauschale = (DsLeistungen.tLumpSumsRow)pLeistung;

            var BcLeistung = new BcLeistungErweitert();
            BcLeistung.FakturaID = DrPauschale.lInvoiceID;
            BcLeistung.ErtragsKontonummer = DrPauschale.tMasterAccountsRow.strAccountNo;
            // A null rate leaves the VAT fields empty, so the base class groups the amount under
            // its no-rate key without a tax key or tax account.
            if (DrPauschale.IsdecTaxRateNull())
            {
                BcLeistung.Mehrwertsteuer.Prozentsatz = default(decimal?);
                BcLeistung.Mehrwertsteuer.Schlüssel = null;
                BcLeistung.Mehrwertsteuer.Kontonummer = null;
            }
            else
            {
                BcLeistung.Mehrwertsteuer.Prozentsatz = DrPauschale.decTaxRate;
                BcLeistung.Mehrwertsteuer.Schlüssel = DrPauschale.tMasterTaxKeysRow.strDesignation;
                BcLeistung.Mehrwertsteuer.Kontonummer = DrPauschale.tMasterTaxKeysRow.tMasterAccountsRow.strAccountNo;
            }

            return BcLeistung;
        }
    }


}
