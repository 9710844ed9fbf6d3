/*
 * Base view model for the web pages. It holds the page title and icon, and reads the login state,
 * colour theme and HTML5 setting from the session. It also maps domain objects to icon file names.
 * Methods that need data open their own context under the request's Windows identity and dispose
 * of it before returning, so each call stands alone and its result must be fully built inside the
 * using blocks. HTTPMethode only reflects the request after AnalysiereRequest has run.
 */
using System;
using System.Security.Principal;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System.Linq;
using System.Web;

namespace Client.UI.Web.Models
{
    public class VMBasis
    {
        public enum HTTPMethodeWert
        {
            Put,
            Get,
            Post
        };
        private string mSeitenTitel = "?";
        private string mSeitenIcon = "";

        /// <summary>
        /// Derived classes' parameterless constructors bind here, so their title stays "?".
        /// </summary>
        protected VMBasis()
        {
        }

        /// <summary>
        /// Outside code calling new VMBasis() lands here, because the parameterless constructor is
        /// protected, and gets a null title rather than "?".
        /// </summary>
        public VMBasis(string pTitel = null)
        {
            mSeitenTitel = pTitel;
        }

        public bool IstBenutzerAngemeldet
        {
            // Only checks that the session holds a user ID; it does not load the user.
            get { return SessionDaten.MeineSession.AngemeldeterBenutzerID.HasValue; }
        }

        public IBenutzer LiefereAngemeldetenBenutzer()
        {
            if (!IstBenutzerAngemeldet) return null;

            // When there is no HTTP context or logon identity, the expression is null and using
            // skips impersonation. Otherwise impersonation is undone when the block ends.
            using (System.Web.HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(System.Web.HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    return lKontext.AngemeldeterBenutzer;
                }
            }
        }

        public List<VMFavorit> LiefereFavoriten(bool pNurAktiveTätigkeiten)
        {
            // An empty list, not null, is returned when nobody is signed in, so views can iterate
            // without a check.
            if (!IstBenutzerAngemeldet) return new List<VMFavorit>();

            using (System.Web.HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                var lKontext = Helfer.ErzeugeKontext(System.Web.HttpContext.Current?.Request?.LogonUserIdentity);

                try
                {
                    // ToList runs the lazy Select while the context is still open. The finally
                    // block disposes the context only afterwards, and this matters because
                    // LiefereIconName queries the context for every favourite.
                    return lKontext.AngemeldeterBenutzer.LiefereFavoritenListe(pNurAktiveTätigkeiten)
                        .Select(lFavorit => new VMFavorit(lFavorit, LiefereIconName(lFavorit.TActivity, lKontext)))
                        .ToList();
                }
                finally
                {
                    lKontext?.Dispose();
                }
            }
        }

        public string SeitenTitel { get { return mSeitenTitel; } set { mSeitenTitel = value; } }
        public string SeitenIcon { get { return mSeitenIcon; } set { mSeitenIcon = value; } }
        /// <summary>
        /// Stored in the session, so unlike the title and icon it carries over to later requests of
        /// the same session.
        /// </summary>
        public string SwatchThema { get { return SessionDaten.MeineSession.SwatchThema; } set { SessionDaten.MeineSession.SwatchThema = value; } }

        public List<TTask> ÜberfälligeAufgaben()
        {
            // Login is checked here through WebUI.KontextParameter rather than the session, and a
            // null parameter object counts as not signed in.
            var lKontextParameter = WebUI.KontextParameter;

            // Benutzer angemeldet?
            if (lKontextParameter == null || !lKontextParameter.AngemeldeterBenutzerID.HasValue)
                return new List<TTask>();

            using (System.Web.HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(System.Web.HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    // Konnte den Benutzer in lKontext nicht geladen werden? => nicht angemeldet, Benutzer wurde zwischenzeitlich gelöscht
                    if (lKontext.AngemeldeterBenutzer == null) return new List<TTask>();

                    // Filters select activities the signed-in user is responsible for, at most 10
                    // rows, with completed ones left out.
                    Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
                    lFilterkriterien.FügeHinzu(FilterkriteriumArt.LResponsibleID, lKontext.AngemeldeterBenutzer.ID);
                    lFilterkriterien.FügeHinzu(FilterkriteriumArt.MaxRecordCount, 10);
                    lFilterkriterien.FügeHinzu(FilterkriteriumArt.AbgeschlosseneAktivitätenEinbeziehen, false);
                    return BcAktivität.Liefere(lKontext, lFilterkriterien, IncludeTabelle.KEINE);
                }
            }
        }

        public virtual void AnalysiereRequest(HttpRequestBase pRequest)
        {
            String lUserAgent = pRequest.UserAgent?.ToLower();

            // Matching is case-sensitive. Any other value, such as DELETE, HEAD or a lower-case
            // "post", falls to Get.
            switch (pRequest.HttpMethod)
            {
                case "POST":
                    HTTPMethode = HTTPMethodeWert.Post;
                    break;
                case "PUT":
                    HTTPMethode = HTTPMethodeWert.Put;
                    break;
                case "GET":
                    HTTPMethode = HTTPMethodeWert.Get;
                    break;
                default:
                    HTTPMethode = HTTPMethodeWert.Get;
                    break;
            }
        }

        /// <summary>
        /// Defaults to Put, the enum's first member, until AnalysiereRequest sets it.
        /// </summary>
        public HTTPMethodeWert HTTPMethode { get; private set; }

        /// <summary>
        /// <para>HTML5 verwenden? ja/nein.</para>
        /// <para>Diese Haupt-Eigenschaft ist vererbt von der BasisView.cshtml</para>
        /// </summary>
        public virtual bool _HTML5ControlsVerwenden
        {
            get
            {
                return SessionDaten.MeineSession.HTML5ControlsVerwenden; ;
            }
        }

        public String LiefereIconName(TActivity pTätigkeit, IKontext pKontext)
        {
            String lIconName = "Taetigkeit{0}.png";

            // Vacation is tested first, so a vacation activity billed by effort still gets
            // "TaetigkeitFerien.png". Otherwise BForInvoice gives "TaetigkeitNachAufwand.png", and
            // everything else gets "TaetigkeitPauschal.png".
            if (BcProjekt.IstFerientätigkeit(pKontext, pTätigkeit)) return String.Format(lIconName, "Ferien");

            if (pTätigkeit.BForInvoice) return String.Format(lIconName, "NachAufwand");

            return String.Format(lIconName, "Pauschal");
        }

        public String LiefereIconName(TTask pAufgabe)
        {
            String lIconName = "Aufgaben{0}.png";

            // A note takes precedence over a series ("AufgabenNotiz.png", then
            // "AufgabenWiederkehrend.png"), and a plain task formats to "Aufgaben.png".
            if (pAufgabe.IstNotiz) return String.Format(lIconName, "Notiz");

            if (pAufgabe.IstAufgabenserie) return String.Format(lIconName, "Wiederkehrend");

            return String.Format(lIconName, "");
        }

        public String LiefereIconName(TStructure pStruktur)
        {
            switch (pStruktur.ArtDerStruktur)
            {
                case TStructure.ArtDerStrukturWert.Gruppe:
                    return "Gruppe.png";
                case TStructure.ArtDerStrukturWert.Projekt:
                    // The file name uses the enum member name of TinState. A value not defined in
                    // ProjektStatus.Konstanten formats as its number, so 7 would give
                    // "Projekt7.png".
                    return String.Format("Projekt{0}.png", ((ProjektStatus.Konstanten)pStruktur.Projekt.TinState).ToString());
                default:
                    return "??";
            }
        }
        public String LiefereIconName(TProject pProjekt)
        {
            return String.Format("Projekt{0}.png", ((ProjektStatus.Konstanten)pProjekt.TinState).ToString());
        }

        public String LiefereIconName(IKunde pKunde)
        {
            String lIconName = "Kunde{0}.png";
            switch (pKunde.KundenTyp)
            {
                case KundenTyp.Organisation:
                    return String.Format(lIconName, "Organisation");
                case KundenTyp.Kontakt:
                    return String.Format(lIconName, "Person");
                // Undefiniert and any unlisted customer type both give "KundeKeinKunde.png".
                case KundenTyp.Undefiniert:
                    return String.Format(lIconName, "KeinKunde");
                default:
                    return String.Format(lIconName, "KeinKunde");
            }
        }

        public String LiefereIconName(TEmployee lMitarbeiter)
        {
       
            // Every employee gets the same icon; the argument is not read.
            return "Mitarbeiter.png";
        }
    }
}
