/*
 * Builds the revenue entries for time services: the base class receives the service rows, and
 * these overrides supply, per row, the converted revenue amount and the invoice, account and VAT
 * details.
 */
namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    using System.Data;
    using Cytanex.TimeSafe.FIBU.Common.DataSets;

    /// <summary>
    /// Stellt die Ertragsdatensätze der Zeitleistungen zusammen.
    /// </summary>
    class BcErtragsdatensatzHerstellerZeit : BcErtragsdatensatzHersteller
    {
        #region Attribute
        /// <summary>
        /// Master data kept for the currency conversion in BerechneErtragEinerLeistung.
        /// </summary>
        private DsStammdaten mDsStammdaten;
        #endregion

        #region Konstruktoren
        public BcErtragsdatensatzHerstellerZeit(DsLeistungen.tTimeServicesRow[] pLeistungen, DsStammdaten pDsStammdaten)
            : base(pLeistungen)
        {
            mDsStammdaten = pDsStammdaten;
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Revenue is the invoiced duration divided by 3600, times the hourly rate, times the
        /// conversion factor for the service currency; e.g. 5400 / 3600 = 1.5, × 120 = 180, × 1 =
        /// 180.
        /// </summary>
        protected override decimal BerechneErtragEinerLeistung(DataRow pLeistung)
        {
            DsLeistungen.tTimeServicesRow lTimService = (DsLeistungen.tTimeServicesRow)pLeistung;

            decimal lUmrechnungsfaktor = HoleUmrechnungsfaktor(lTimService.lCurrencyID, lTimService.tInvoicesRow, mDsStammdaten);
            return (lTimService.lDurationInvoiced / 3600m * (decimal)lTimService.decHourlyRate * lUmrechnungsfaktor);
        }

        protected override BcLeistungErweitert HoleLeistungErweitert(DataRow pLeistung)
        {
            DsLeistungen.tTimeServicesRow lTimService = (DsLeistungen.tTimeServicesRow)pLeistung;
            BcLeistungErweitert lLeistungErweitert = new BcLeistungErweitert();
            lLeistungErweitert.FakturaID = lTimService.lInvoiceID;
            lLeistungErweitert.ErtragsKontonummer = lTimService.tMasterAccountsRow.strAccountNo;

            // With no tax rate, all three VAT fields are set to null; otherwise they come from the
            // related tax-key row and its account row, which must be loaded in the same DataSet.
            if (lTimService.IsdecTaxRateNull())
            {
                lLeistungErweitert.Mehrwertsteuer.Prozentsatz = null;
                lLeistungErweitert.Mehrwertsteuer.Schlüssel = null;
                lLeistungErweitert.Mehrwertsteuer.Kontonummer = null;
            }
            else
            {
                lLeistungErweitert.Mehrwertsteuer.Prozentsatz = lTimService.decTaxRate;
                lLeistungErweitert.Mehrwertsteuer.Schlüssel = lTimService.tMasterTaxKeysRow.strDesignation;
                lLeistungErweitert.Mehrwertsteuer.Kontonummer = lTimService.tMasterTaxKeysRow.tMasterAccountsRow.strAccountNo;
            }

            return lLeistungErweitert;
        }
        #endregion
    }
}
