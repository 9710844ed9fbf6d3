/*
 * Variant where an invoice is posted exactly when its own export flag is set, and postings are
 * left uncondensed.
 */
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Common.DataSets;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    internal class BcBuchungssatzHerstellerVereinbart : BcBuchungssatzHersteller
    {
        public BcBuchungssatzHerstellerVereinbart(ApplikationsEinstellungen pEinstellungen)
            : base(pEinstellungen)
        {
        }

        protected override bool ExportiereFaktura(DsFakturenZahlungen pDsFakturenZahlungen, int pFakturaID)
        {
            return pDsFakturenZahlungen.tInvoices.FindBylInvoiceID(pFakturaID)._bExport;
        }

        /// <summary>
        /// Left empty on purpose, so revenue and payment postings stay as separate rows.
        /// </summary>
        protected override void VerdichteBuchungssätze(DsFakturenZahlungen pDsFakturenZahlungen)
        {
        }
    }
}
