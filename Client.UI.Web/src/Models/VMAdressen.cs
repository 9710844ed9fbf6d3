/*
 * Loads organisations and contacts for the address view through the business layer and keeps the
 * chosen address type in the session. Each load impersonates the request's Windows identity,
 * builds a context from it and disposes both on return. Contacts are narrowed by OrganisationID
 * when it is set.
 */
namespace Client.UI.Web.Models
{
    using System.Collections.Generic;
    using System.Security.Principal;
    using System.Web;

    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

    /// <summary>
    /// Datenklasse der Adressen-Daten.
    /// </summary>
    public class VMAdressen : VMBasis
    {
        public enum AnzeigeWert
        {
            Organisationen,
            Kontakte
        }

        public enum AdressartWert
        {
            Kontakt,
            Organisation,
        }


        public VMAdressen(string pTitel = null) : base(pTitel) { }
        /// <summary>
        /// A call without arguments binds to this constructor rather than the optional-title one,
        /// so VMBasis is built through its parameterless constructor.
        /// </summary>
        public VMAdressen() { }
        public List<TOrganization> LiefereOrganisationen()
        {
            using (WindowsImpersonationContext lImpersonate = HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            using (IKontext lKontext = Helfer.ErzeugeKontext(HttpContext.Current?.Request?.LogonUserIdentity))
            {
                // The list is returned inside both using blocks, so impersonation ends only after
                // loading.
                return BcOrganisation.Liefere(lKontext);
            }
        }

        public AdressartWert Adressart
        {
            // Kept in the session, not the model, so the chosen address type persists across
            // requests.
            get { return SessionDaten.MeineSession.Adressart; }
            set { SessionDaten.MeineSession.Adressart = value; }
        }

        public List<TContact> LiefereKontakte()
        {
            using (WindowsImpersonationContext lImpersonate = HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            using (IKontext lKontext = Helfer.ErzeugeKontext(HttpContext.Current?.Request?.LogonUserIdentity))
            {
                Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
                // Without an organisation ID no filter is added, so all contacts the user may see
                // are returned.
                if (OrganisationID.HasValue)
                {
                    // With OrganisationID 7, the criteria get one organisation entry with value 7.
                    lFilterkriterien.FügeHinzu(FilterkriteriumArt.Organisation, OrganisationID.Value);
                }

                return BcKontakt.Liefere(lKontext, lFilterkriterien);
            }
        }

        /// <summary>
        /// Not read within this class.
        /// </summary>
        public AnzeigeWert Anzeige { get; set; }

        public int? OrganisationID { get; set; }
    }
}
