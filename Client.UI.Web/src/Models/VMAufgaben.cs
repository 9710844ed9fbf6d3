/*
 * Builds the signed-in user's notes, open tasks and completed tasks as view models. Each public
 * list method impersonates the request's Windows identity and opens a context for it. It then
 * passes an entity classification and an optional status to one shared query. That query filters
 * by the signed-in user's ID, loads the entries with project, activity and contact included, and
 * sorts them. Each entry is wrapped with its icon name while the context is still open.
 */
namespace Client.UI.Web.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Principal;
    using System.Web;

    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

    /// <summary>
    /// Datenklasse der Aufgaben-Daten.
    /// </summary>
    public class VMAufgaben : VMBasis
    {
        public enum AnzeigeWert
        {
            Offen,
            Erledigt,
            Notizen
        }

        public VMAufgaben(string pTitel = null) : base(pTitel) { }
        public VMAufgaben() { }

        public List<VMAufgabe> LiefereNotizen()
        {
            // The impersonation is entered before the context is created, and both are disposed in
            // reverse order, so the query runs under the caller's identity. Without a current
            // request, the null-conditional chain yields null, and the using block accepts it.
            using (WindowsImpersonationContext lImpersonate = HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            using (IKontext lKontext = Helfer.ErzeugeKontext(HttpContext.Current?.Request?.LogonUserIdentity))
            {
                // Notes pass a null status, so no status filter is added. The final ToList runs
                // the lazy Select, and with it LiefereIconName, before the context is disposed.
                return LiefereEinträge(lKontext, AktivitätstypKlassifizierung.Entität.Notiz, null)
                    .Select(lAufgabe => new VMAufgabe(lAufgabe, LiefereIconName(lAufgabe)))
                    .ToList();
            }
        }

        public List<VMAufgabe> LiefereOffeneAufgaben()
        {
            using (WindowsImpersonationContext lImpersonate = HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            using (IKontext lKontext = Helfer.ErzeugeKontext(HttpContext.Current?.Request?.LogonUserIdentity))
            {
                return LiefereEinträge(lKontext, AktivitätstypKlassifizierung.Entität.Aufgabe, AufgabenStatus.Konstanten.Offen)
                    .Select(lAufgabe => new VMAufgabe(lAufgabe, LiefereIconName(lAufgabe)))
                    .ToList();
            }
        }

        public List<VMAufgabe> LiefereErledigteAufgaben()
        {
            using (WindowsImpersonationContext lImpersonate = HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            using (IKontext lKontext = Helfer.ErzeugeKontext(HttpContext.Current?.Request?.LogonUserIdentity))
            {
                return LiefereEinträge(lKontext, AktivitätstypKlassifizierung.Entität.Aufgabe, AufgabenStatus.Konstanten.Erledigt)
                    .Select(lAufgabe => new VMAufgabe(lAufgabe, LiefereIconName(lAufgabe)))
                    .ToList();
            }
        }

        private static List<TTask> LiefereEinträge(IKontext pKontext, AktivitätstypKlassifizierung.Entität pAktivitätstypKlassifizierung, AufgabenStatus.Konstanten? pAufgabenStatus)
        {
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            // With no signed-in user ID, GetValueOrDefault yields 0, and 0 is used as the
            // responsible ID.
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.LResponsibleID, WebUI.KontextParameter.AngemeldeterBenutzerID.GetValueOrDefault());
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.AktivitätstypKlassifizierung, (int)pAktivitätstypKlassifizierung);

            if (pAufgabenStatus.HasValue)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.AufgabenStatus, (int)pAufgabenStatus.Value);
            }

            IEnumerable<TTask> lAufgaben = BcAktivität.Liefere(pKontext, lFilterkriterien, IncludeTabelle.Projekt | IncludeTabelle.Tätigkeit | IncludeTabelle.Kontakt);

            // Entries without a due date sort as DateTime.MaxValue, so they come after all dated
            // ones, and ties are ordered by subject. For example, a dated "B", an undated "A" and
            // an equally dated "A" come out as dated "A", dated "B", then undated "A".
            return lAufgaben
                .OrderBy(lAufgabe => SortierDatum(lAufgabe.DtDueDate, DateTime.MaxValue))
                .ThenBy(lAufgabe => lAufgabe.StrSubject)
                .ToList();
        }

        private static DateTime SortierDatum(DateTime? pDatum, DateTime pNullWert)
        {
            return pDatum ?? pNullWert;
        }

        public AnzeigeWert Anzeige { get; set; }
    }
}
