using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Der Notfall-Benutzer erlaubt es dem Administrator immer den Zugang zur PersonalzeitErfassung zu finden.
    /// Er soll verhindern, dass sich der Administrator damit selbst aussperrt, dass ein anderes Login einem Mitarbeiter 
    /// Admin-Rechte gibt und die andern dann ihren Admin-Status gekündigt haben, die Login-Namen nicht bekannt sind.
    /// </summary>
    public class BcNotfallUser : BcBenutzer
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pLoginName"></param>
        public BcNotfallUser(IKontext pKontext
                            ,string pLoginName)
            : base(pKontext, LiefereMitarbeiter(pKontext, pLoginName))
        {
        }

        /// <summary>
        /// Der erste aktive Admin mit dem gegebenen Loginnamen.
        /// Wenn nicht vorhanden, der erste aktive Admin mit irgendeinem Login.
        /// Wenn nicht vorhanden, der erste aktive Mitarbeiter mit Zugang zur Applikation PersonalzeitErfassung (ProduktID 7).
        /// Wenn nicht vorhanden, der erster aktive Mitarbeiter.
        /// Wenn nicht vorhanden, dann null
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pLoginName"></param>
        /// <returns></returns>
        private static TEmployee LiefereMitarbeiter(IKontext pKontext
                                                    ,string  pLoginName)
        {
            // Alle aktiven Mitarbeiter liefern
            List<TEmployee> aktiveMitarbeiter = BcMitarbeiter.Liefere(pKontext, MitarbeiterStatus.Konstanten.Aktiv);
            // No active employee at all means there is no account to fall back on, so the
            // constructor passes null to the base class.
            if (aktiveMitarbeiter.Count == 0)
            {
                return null;
            }

            TEmployee mitarbeiter = null;

            // Admin mit dem gegebenen Loginnamen suchen
            mitarbeiter = aktiveMitarbeiter.FirstOrDefault(x => new BerechtigungsAdapter(x).Administrator && x.StrLogin.ToLower() == pLoginName.ToLower());
            // First choice: an administrator whose login matches case-insensitively. A null
            // pLoginName throws here, but only once some employee is an administrator.
            if (mitarbeiter != null)
            {
                return mitarbeiter;
            }

            // Irgendwen als Admin suchen
            mitarbeiter = aktiveMitarbeiter.FirstOrDefault(x => new BerechtigungsAdapter(x).Administrator);
            // With no matching login, any active administrator is used, so a forgotten or changed
            // admin login still leads to an admin account.
            if (mitarbeiter != null)
            {
                return mitarbeiter;
            }

            // Irgendeinen Mitarbeiter mit Leserecht für PersonalzeitErfassung suchen
            mitarbeiter = aktiveMitarbeiter.FirstOrDefault(x => new BerechtigungsAdapter(x)[BerechtigungsAdapter.Bereich.PersonalzeitErfassung].Recht == BerechtigungsAdapter.Zugriffsrecht.Leserecht);
            // Only plain read access counts here; a stronger right than Leserecht on
            // PersonalzeitErfassung does not satisfy this test.
            if (mitarbeiter == null) // Keine solchen Mitarbeiter gefunden - den ersten Mitarbeiter nehmen.
            {
                // The last fallback is the first active employee in list order, so some account is
                // always returned when the list is not empty.
                return aktiveMitarbeiter[0];
            }
            else
            {
                return mitarbeiter;
            }
        }
    }
}
