/*
 * Revenue producer for material rows. Revenue is the invoiced amount multiplied by the conversion
 * factor for the row's currency and invoice, or zero when no invoiced amount is set. The revenue
 * account comes directly from the material row's own master account. VAT data comes from the row's
 * own tax key, and only when a tax rate is present.
 */
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using System.Data;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    internal class BcErtragsdatensatzHerstellerMaterial : BcErtragsdatensatzHersteller
    {
        /// <summary>
        /// Master data needed to obtain the conversion factor.
        /// </summary>
        private DsStammdaten mDsStammdaten;

        public BcErtragsdatensatzHerstellerMaterial(DsLeistungen.tMaterialServicesRow[] pLeistungen, DsStammdaten pDsStammdaten) : base(pLeistungen)
        {
            mDsStammdaten = pDsStammdaten;
        }

        protected override decimal BerechneErtragEinerLeistung(DataRow pLeistung)
        {
            DsLeistungen.tMaterialServicesRow materialleistung = (DsLeistungen.tMaterialServicesRow)pLeistung;
            // The factor is fetched before the null check, so the lookup runs even when the result
            // will be zero.
            decimal umrechungsfaktor = HoleUmrechnungsfaktor(materialleistung.lCurrencyID, materialleistung.tInvoicesRow, mDsStammdaten);
            if (materialleistung.IsdecAmountInvoicedNull())
            {
                // A row without an invoiced amount contributes zero revenue instead of failing on
                // the null value.
                return 0;
            }
            else
            {
                // Example: invoiced 50 with factor 1.2 gives 60.
                return (materialleistung.decAmountInvoiced * umrechungsfaktor);
            }
        }

        protected override BcLeistungErweitert HoleLeistungErweitert(DataRow pLeistung)
        {
            DsLeistungen.tMaterialServicesRow materialleistung = (DsLeistungen.tMaterialServicesRow)pLeistung;
            BcLeistungErweitert bcLeistungErweitert = new BcLeistungErweitert();
            bcLeistungErweitert.FakturaID = materialleistung.lInvoiceID;
            bcLeistungErweitert.ErtragsKontonummer = materialleistung.tMasterAccountsRow.strAccountNo;
            // Without a tax rate, the key, the rate and the VAT account are all null.
            if (materialleistung.IsdecTaxRateNull())
            {
                bcLeistungErweitert.Mehrwertsteuer.Prozentsatz = null;
                bcLeistungErweitert.Mehrwertsteuer.Schlüssel = null;
                bcLeistungErweitert.Mehrwertsteuer.Kontonummer = null;
            }
            else
            {
                bcLeistungErweitert.Mehrwertsteuer.Prozentsatz = materialleistung.decTaxRate;
                bcLeistungErweitert.Mehrwertsteuer.Schlüssel = materialleistung.tMasterTaxKeysRow.strDesignation;
                bcLeistungErweitert.Mehrwertsteuer.Kontonummer = materialleistung.tMasterTaxKeysRow.tMasterAccountsRow.strAccountNo;
            }
            return bcLeistungErweitert;
        }
    }
}
