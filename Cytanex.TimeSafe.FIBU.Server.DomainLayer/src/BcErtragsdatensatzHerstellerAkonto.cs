/*
 * Builds revenue rows from advance payment rows (tAccPaymentsRow) in one of two modes fixed at
 * construction. With pGutschriften set, each row is grouped under its lInvoiceID, converted with
 * the invoice reached through the Gutschriften relation, and negated. Otherwise it is grouped
 * under lAccPaymInvID, converted through the Akontorechnungen relation, and kept positive. In both
 * modes VAT is taken out of the amount before the currency factor is applied.
 */
using System.Data;
using Cytanex.TimeSafe.FIBU.Common.DataSets;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    internal class BcErtragsdatensatzHerstellerAkonto : BcErtragsdatensatzHersteller
    {
        private  DsStammdaten mDsStammdaten;
        private  bool mGutschriften;
         
        public BcErtragsdatensatzHerstellerAkonto(DsLeistungen.tAccPaymentsRow[] pLeistungen, DsStammdaten pDsStammdaten, bool pGutschriften)
            : base(pLeistungen)
        {
            mDsStammdaten = pDsStammdaten;
            mGutschriften = pGutschriften;
        }
       
        protected override decimal BerechneErtragEinerLeistung(DataRow pLeistung)
        {
            var DrLeistung = (DsLeistungen.tAccPaymentsRow)pLeistung;

            decimal Umrechnungsfaktor;

            // The mode picks which related invoice supplies the currency and its factors.
            if (mGutschriften)
            {
                Umrechnungsfaktor = HoleUmrechnungsfaktor(DrLeistung.lCurrencyID, DrLeistung.tInvoicesRowBytInvoices_tAccPaymentsGutschriften, mDsStammdaten);
            }
            else
            {
                Umrechnungsfaktor = HoleUmrechnungsfaktor(DrLeistung.lCurrencyID, DrLeistung.tInvoicesRowBytInvoices_tAccPaymentsAkontorechnungen, mDsStammdaten);
            }

            decimal Nettobetrag = DrLeistung.decAmount;
                                  
            // When a rate is set, decAmount includes VAT: 107.70 at 7.7 gives 107.70 / 1.077 =
            // 100.00. Without a rate the amount is used as stored.
            if (!DrLeistung.IsdecTaxRateNull())
            {
                Nettobetrag = Nettobetrag/(1 + (DrLeistung.decTaxRate/100));
            }

            // Credits are returned as negative amounts, so they lower the totals they are merged
            // into.
            if (mGutschriften)
            {
                return Nettobetrag * Umrechnungsfaktor * -1.0M;
            }
                
            return Nettobetrag * Umrechnungsfaktor;
        }

        protected override BcLeistungErweitert HoleLeistungErweitert(DataRow pLeistung)
        {
            var DrAkontorechnung = (DsLeistungen.tAccPaymentsRow)pLeistung;

            var BcLeistung = new BcLeistungErweitert();
            // The invoice ID used for grouping depends on the mode, just as the invoice used for
            // conversion does.
            if (mGutschriften)
            {
                BcLeistung.FakturaID = DrAkontorechnung.lInvoiceID;
            }
            else
            {
                BcLeistung.FakturaID = DrAkontorechnung.lAccPaymInvID;
            }
            BcLeistung.ErtragsKontonummer = DrAkontorechnung.tMasterAccountsRow.strAccountNo;
            // Rows without a rate carry no tax key or tax account, which FügeErtragZumDataSetHinzu
            // then stores as DBNull.
            if (DrAkontorechnung.IsdecTaxRateNull())
            {
                BcLeistung.Mehrwertsteuer.Prozentsatz = default(decimal?);
                BcLeistung.Mehrwertsteuer.Schlüssel = null;
                BcLeistung.Mehrwertsteuer.Kontonummer = null;
            }
            else
            {
                BcLeistung.Mehrwertsteuer.Prozentsatz = DrAkontorechnung.decTaxRate;
                BcLeistung.Mehrwertsteuer.Schlüssel = DrAkontorechnung.tMasterTaxKeysRow.strDesignation;
                BcLeistung.Mehrwertsteuer.Kontonummer = DrAkontorechnung.tMasterTaxKeysRow.tMasterAccountsRow.strAccountNo;
            }

            return BcLeistung;
        }
    }
}
