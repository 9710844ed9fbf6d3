/*
 * Picks the booking-record builder that matches the configured VAT accounting mode and passes it
 * the same settings object, so callers get a BcBuchungssatzHersteller without knowing which
 * subtype applies.
 */
using System;
using Cytanex.TimeSafe.FIBU.Common;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    class BcBuchungssatzHerstellerFactory
    {
        public static BcBuchungssatzHersteller Neu(ApplikationsEinstellungen pEinstellungen)
        {
            switch (pEinstellungen.Mehrwertsteuerverrechnung)
            {
                case Common.Konstanten.Mehrwertsteuerverrechnung.Vereinbart:
                    return new BcBuchungssatzHerstellerVereinbart(pEinstellungen);
                case Common.Konstanten.Mehrwertsteuerverrechnung.Vereinnahmt:
                    return new BcBuchungssatzHerstellerVereinnahmt(pEinstellungen);
                // A mode without its own case ends here with NotImplementedException instead of
                // falling back to one of the two builders.
                default:
                    throw new NotImplementedException(string.Format("Der Buchungssatz-Hersteller '{0}' ist unbekannt. ",
                        pEinstellungen.Mehrwertsteuerverrechnung.ToString()));
            }
        }
    }
}
