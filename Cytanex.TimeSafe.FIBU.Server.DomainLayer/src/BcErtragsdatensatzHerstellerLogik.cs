/*
 * Builds all revenue rows for one invoice by running one producer for each kind of service. The
 * kinds are time, expenses, material, lump sums, fees, down-payment invoices and credit notes.
 * Each producer adds its grouped amounts to the same DsFakturenZahlungen, using the master data
 * kept from the constructor. VAT amounts are computed once all producers have run.
 */
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Common.DataSets;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    internal class BcErtragsdatensatzHerstellerLogik
    {
        private DsStammdaten mDsStammdaten;

        public BcErtragsdatensatzHerstellerLogik(DsStammdaten pDsStammdaten)
        {
            mDsStammdaten = pDsStammdaten;
        }

        public void ErstelleErträge(DsFakturenZahlungen pDsErträge, DsLeistungen.tInvoicesRow pFaktura)
        {
            BcErtragsdatensatzHersteller hersteller;

            hersteller = new BcErtragsdatensatzHerstellerZeit(pFaktura.GettTimeServicesRows(), mDsStammdaten);
            hersteller.ErstelleBeträgeGruppiertNachErtragskontoMehrwertsteuersatz(pDsErträge);

            hersteller = new BcErtragsdatensatzHerstellerSpesen(pFaktura.GettExpenseServicesRows(), mDsStammdaten);
            hersteller.ErstelleBeträgeGruppiertNachErtragskontoMehrwertsteuersatz(pDsErträge);

            hersteller = new BcErtragsdatensatzHerstellerMaterial(pFaktura.GettMaterialServicesRows(), mDsStammdaten);
            hersteller.ErstelleBeträgeGruppiertNachErtragskontoMehrwertsteuersatz(pDsErträge);

            hersteller = new BcErtragsdatensatzHerstellerPauschale(pFaktura.GettLumpSumsRows(), mDsStammdaten);
            hersteller.ErstelleBeträgeGruppiertNachErtragskontoMehrwertsteuersatz(pDsErträge);

            hersteller = new BcErtragsdatensatzHerstellerHonorar(pFaktura.GettFeesRows(), mDsStammdaten);
            hersteller.ErstelleBeträgeGruppiertNachErtragskontoMehrwertsteuersatz(pDsErträge);

            // Two producers of the same type handle down-payment rows reached through two
            // different relations. The flag is false for the down-payment invoice relation and
            // true for the credit-note relation.
            hersteller = new BcErtragsdatensatzHerstellerAkonto(pFaktura.GettAccPaymentsRowsBytInvoices_tAccPaymentsAkontorechnungen(), mDsStammdaten, false);
            hersteller.ErstelleBeträgeGruppiertNachErtragskontoMehrwertsteuersatz(pDsErträge);

            hersteller = new BcErtragsdatensatzHerstellerAkonto(pFaktura.GettAccPaymentsRowsBytInvoices_tAccPaymentsGutschriften(), mDsStammdaten, true);
            hersteller.ErstelleBeträgeGruppiertNachErtragskontoMehrwertsteuersatz(pDsErträge);

            // Must run after every producer has added its rows.
            this.BerechneMehrwertsteuer(pDsErträge);
        }

        private void BerechneMehrwertsteuer(DsFakturenZahlungen pDsErträge)
        {
            // Loops over all of tErträge, not just this invoice's rows, so rows from invoices
            // handled earlier are recalculated on every call.
            foreach (DsFakturenZahlungen.tErträgeRow ertrag in pDsErträge.tErträge)
            {
                if (!ertrag.IsstrMehrwertsteuerschlüsselNull())
                {
                    // Only rows with a tax key get an amount. Example: rate 8 and revenue 1234.50
                    // give 98.76 before Functions.RundeAufFünfRappen is applied.
                    ertrag.decMehrwertsteuerbetrag = Functions.RundeAufFünfRappen(BildeMwStBetrag(ertrag.decMehrwertsteuersatz, ertrag.decErtrag));
                }
            }
        }

        private decimal BildeMwStBetrag(decimal pMwStSatz, decimal pErtrag)
        {
            // The rate is a percentage, hence the division by 100; 7.7 on 1000 gives 77.
            return (pMwStSatz * pErtrag / 100m);
        }
    }
}
