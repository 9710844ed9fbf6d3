/*
 * View model for a page that records and lists one user's time, expense and material entries for
 * one day. Command, rebooking id, entry kind, selection mode, structure id and date are read from
 * and written to SessionDaten.MeineSession, so they carry over between requests; KundenID, Projekt
 * and the number display flags belong to the instance only. Each data method impersonates the
 * Windows identity of the current request, builds an IKontext from it through
 * Helfer.ErzeugeKontext, queries a Bc* business class and disposes both when the using blocks end.
 * The entry list methods also fill the total strings as a side effect, so those totals are only
 * current after the matching list method has run. Customer and project lists are sorted by the
 * nested comparers, which get the user's number display setting as a constructor argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Client.UI.Web.Models
{
    using System = global::System;


    /// <summary>
    /// Each VMLeistungen reads and writes the same session object, so several instances in one
    /// session see the same command, date and selection mode.
    /// </summary>
    public class VMLeistungen: VMBasis
    {
        #region ENUMS
        /// <summary>
        /// Stored in the session through Befehl.
        /// </summary>
        public enum LeistungenBefehleWert
        {
            VonIDGesteuert = 0,
            Umbuchen = 1,
            NeuerMehrfacherEintrag = 2
        }


        public enum LeistungsartWert
        {
            Zeit = 0,
            Spesen = 1,
            Material = 2
        }


        /// <summary>
        /// As the zero value, _UNBEKANNT is what default(AuswahlArtWert) yields.
        /// </summary>
        public enum AuswahlArtWert
        {
            _UNBEKANNT = 0,
            Kunden = 1,
            Projekte = 2,
            Letzte = 3,
            Favoriten = 4
        }
        #endregion // ENUMS


        #region PUBLIC ACCESSORS
        /// <summary>
        /// Both getter and setter go straight to the session, so this value outlives the instance
        /// and the request.
        /// </summary>
        public LeistungenBefehleWert Befehl
        {
            get { return SessionDaten.MeineSession.LeistungenBefehl; }
            set { SessionDaten.MeineSession.LeistungenBefehl = value; }
        }


        /// <summary>
        /// Kept in the session next to Befehl, so the id survives the redirect between requests.
        /// </summary>
        public int UmbuchenEintragId
        {
            get { return SessionDaten.MeineSession.UmbuchenEintragId; }
            set { SessionDaten.MeineSession.UmbuchenEintragId = value; }
        }


        public LeistungsartWert Leistungsart
        {
            get { return SessionDaten.MeineSession.Leistungsart; }
            set { SessionDaten.MeineSession.Leistungsart = value; }
        }


        public AuswahlArtWert AuswahlArt
        {
            get { return SessionDaten.MeineSession.AuswahlArt; }
            set { SessionDaten.MeineSession.AuswahlArt = value; }
        }


        /// <summary>
        /// Not kept in the session, so it must be set again on each request. When null,
        /// BestimmeKunde returns null and LiefereProjekte adds no customer filter.
        /// </summary>
        public int? KundenID { get; set; }


        /// <summary>
        /// The user's number display settings for sorting and labelling the lists of this request.
        /// They are kept per instance because the static switches of TOrganization and TProject are
        /// shared by all users of the web server.
        /// </summary>
        public bool KundennummerAnzeigen { get; private set; }

        public bool ProjektnummerAnzeigen { get; private set; }

        /// <summary>
        /// Returns an empty string both when no customer is selected and when BcKunde finds none
        /// for the id.
        /// </summary>
        public string BestimmeKundenName(IKontext pKontext)
        {
            IKunde lKunde = BestimmeKunde(pKontext);
            return (lKunde == null) ? "" : lKunde.KundenName;
        }

        /// <summary>
        /// Uses the caller's context and does not dispose it. This lets LiefereProjekte look up the
        /// customer inside its own open context.
        /// </summary>
        private IKunde BestimmeKunde(IKontext pKontext)
        {
            if (!KundenID.HasValue) { return null; }

            return BcKunde.BestimmeKunde(pKontext, KundenID.Value);
        }


        public TProject Projekt { get; set; }


        /// <summary>
        /// Derived from Projekt. The setter ignores its value, so a bound ProjektID does not change
        /// Projekt. LiefereTätigkeiten returns an empty list until Projekt is set.
        /// </summary>
        public int? ProjektID
        {
            get { return this.Projekt?.ID; }
            set { /* NUR um binden zu ermöglichen */ }
        }


        public int? StrukturID
        {
            get { return SessionDaten.MeineSession.StrukturID; }
            set { SessionDaten.MeineSession.StrukturID = value; }
        }


        /// <summary>
        /// On the first read the missing date is set to today and written back to the session.
        /// Later reads in the same session therefore keep that day, even after midnight, until the
        /// setter changes it.
        /// </summary>
        public DateTime Datum
        {
            get
            {
                DateTime? lDatum = SessionDaten.MeineSession.LeistungenDatum;
                if (!lDatum.HasValue)
                {
                    lDatum = System.DateTime.Today;
                    SessionDaten.MeineSession.LeistungenDatum = lDatum;
                }

                return lDatum.Value;
            }
            set { SessionDaten.MeineSession.LeistungenDatum = value; }
        }


        /// <summary>
        /// Gives the abbreviated day name, a comma and the short date pattern, both in the current
        /// culture.
        /// </summary>
        public string _Datum
        {
            get { return Datum.ToString("ddd") + ", " + Datum.ToString("d"); }
        }


        /// <summary>
        /// Without an HTTP context or logon identity, the null-conditional chain yields null, and a
        /// using block accepts a null resource. The rights come from the access controller that the
        /// logged-in user returns for this entry.
        /// </summary>
        public bool DarfMitarbeiterLesenVerrechenbareDaten(ILeistung pLeistung)
        {
            // A null entry is refused at once, before any impersonation or context is created.
            if (pLeistung == null) { return false; }

            using ( System.Security.Principal.WindowsImpersonationContext lImpersonationContext = System.Web.HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext _mKontext = Helfer.ErzeugeKontext(System.Web.HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    return ((IZugriffsControllerLeistungen)_mKontext.AngemeldeterBenutzer.LiefereZugriffsController((IDatenObjekt)pLeistung)).LesenVerrechenbareDaten;
                }
            }
        }


        /// <summary>
        /// This overload has no entry, so it asks BcLeistungen for the user's general right instead
        /// of a per-object controller.
        /// </summary>
        public bool DarfMitarbeiterLesenVerrechenbareDaten()
        {
            using (System.Security.Principal.WindowsImpersonationContext lImpersonationContext = System.Web.HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext _mKontext = Helfer.ErzeugeKontext(System.Web.HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    BcLeistungen lBcLeistungen = new BcLeistungen(_mKontext);
                    return lBcLeistungen.LesenVerrechenbareDaten;
                }
            }
        }


        /// <summary>
        /// Same impersonate-and-context pattern as DarfMitarbeiterLesenVerrechenbareDaten, but it
        /// reads LesenLeistungenÜbersteuern from the entry's access controller.
        /// </summary>
        public bool DarfMitarbeiterLeistungenÜbersteuernLesen(ILeistung pLeistung)
        {
            if (pLeistung == null) { return false; }

            using (System.Security.Principal.WindowsImpersonationContext lImpersonationContext = System.Web.HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext _mKontext = Helfer.ErzeugeKontext(System.Web.HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    return ((IZugriffsControllerLeistungen)_mKontext.AngemeldeterBenutzer.LiefereZugriffsController((IDatenObjekt)pLeistung)).LesenLeistungenÜbersteuern;
                }
            }
        }


        /// <summary>
        /// General variant without an entry, answered by BcLeistungen in a fresh context.
        /// </summary>
        public bool DarfMitarbeiterLeistungenÜbersteuernLesen()
        {
            using (System.Security.Principal.WindowsImpersonationContext lImpersonationContext = System.Web.HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext _mKontext = Helfer.ErzeugeKontext(System.Web.HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    BcLeistungen lBcLeistungen = new BcLeistungen(_mKontext);
                    return lBcLeistungen.LesenLeistungenÜbersteuern;
                }
            }
        }


        /// <summary>
        /// Lists the user's time entries for Datum and fills ZeitErfasst and ZeitVerrechnbar from
        /// them.
        /// </summary>
        public List<TTimeService> LiefereZeiteinträge()
        {
            using (System.Security.Principal.WindowsImpersonationContext lImpersonationContext = System.Web.HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(System.Web.HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    Filterkriterien lFilter = Filterkriterien.LeereListe;
                    // DatumVon and DatumBis are both Datum, which limits the query to that single
                    // day.
                    lFilter.Add(FilterkriteriumArt.DatumVon, new Filterkriterium(this.Datum));
                    lFilter.Add(FilterkriteriumArt.DatumBis, new Filterkriterium(this.Datum));
                    // The employee filter takes the id from WebUI.KontextParameter, with -1 when
                    // no id is present. The expense and material lists pass the user object
                    // instead.
                    lFilter.Add(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(WebUI.KontextParameter.AngemeldeterBenutzerID.GetValueOrDefault(-1)));

                    // Entries are ordered by start time, then by duration, then by activity name,
                    // so entries with the same start time still get a stable order.
                    List<TTimeService> lListe
                            = BcZeiteintrag
                                .Liefere(lKontext, lFilter, IncludeTabelle.ALLE)
                                .OrderBy(lEintrag => lEintrag.ZeitVon)
                                .ThenBy(lEintrag => lEintrag._Dauer)
                                .ThenBy(lEintrag => lEintrag.TätigkeitName)
                                .ToList();

                    // Sums the computed durations in seconds. For example, entries of 1800 and
                    // 2700 seconds give 4500, which SekundenToString turns into the display text.
                    // An empty day sums to 0.
                    ZeitErfasst = KonvertierFunktionen.SekundenToString(lListe.Sum(lEintrag => lEintrag.BerechneteDauerInSekunden));
                    // The invoiced durations are summed and passed to the same seconds converter.
                    ZeitVerrechnbar = KonvertierFunktionen.SekundenToString(lListe.Sum(lEintrag => lEintrag.LDurationInvoiced));

                    return lListe;
                }
            }
        }


        /// <summary>
        /// The display flags are set first because KundenComparer and the view read them. The
        /// static switches are still set for code that reads them elsewhere; being static, they
        /// are shared by all users.
        /// </summary>
        public List<IKunde> LiefereKunden()
        {
            using (System.Security.Principal.WindowsImpersonationContext lImpersonationContext = System.Web.HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(System.Web.HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    TOrganization.KundennummerAnzeigen = KundennummerAnzeigen = lKontext.AngemeldeterBenutzer.MitarbeiterDaten.BShowClientNo;
                    TProject.ProjektnummerAnzeigen = ProjektnummerAnzeigen = lKontext.AngemeldeterBenutzer.MitarbeiterDaten.BShowProjectNo;

                    // Collects the customers of every project the user may see. Distinct uses the
                    // customer objects' default equality.
                    List<IKunde> lKundenListe = BcProjekt.Liefere(lKontext, lKontext.AngemeldeterBenutzer)
                                                .Select(lProjekt => lProjekt.Kunde)
                                                .Distinct()
                                                .ToList();

                    // Sorts with the per-instance flag just set, not the static switch.
                    return BcKunde.Sortiere(lKundenListe, new KundenComparer(KundennummerAnzeigen));
                }
            }
        }


        /// <summary>
        /// Lists the projects the user can book on, optionally limited to the selected customer,
        /// sorted by number or by name.
        /// </summary>
        public List<TProject> LiefereProjekte()
        {
            using (System.Security.Principal.WindowsImpersonationContext lImpersonationContext = System.Web.HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(System.Web.HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    // Set before sorting because ProjektComparer reads
                    // ProjektnummerAnzeigen.
                    TOrganization.KundennummerAnzeigen = KundennummerAnzeigen = lKontext.AngemeldeterBenutzer.MitarbeiterDaten.BShowClientNo;
                    TProject.ProjektnummerAnzeigen = ProjektnummerAnzeigen = lKontext.AngemeldeterBenutzer.MitarbeiterDaten.BShowProjectNo;

                    // Filterkriterien definieren
                    Filterkriterien lFilter = Filterkriterien.LeereListe;
                    // Only projects visible to the user in which the user is a team member pass.
                    lFilter.Add(FilterkriteriumArt.NurFürBenutzerSichtbareProjekt, new Filterkriterium(true));
                    lFilter.Add(FilterkriteriumArt.TeammitgliedID, new Filterkriterium(lKontext.AngemeldeterBenutzer.ID));
                    // NUR die aktiven Projekte laut csProjektstatusLeistungserfassung
                    ProjektStatus.Konstanten lStatus = BcProjekt.LiefereProjektStatusLeistungserfassung(lKontext.SystemEinstellungen);
                    // The status that allows entry recording comes from the system settings and is
                    // passed as its integer value.
                    lFilter.Add(FilterkriteriumArt.ProjektStatus, new Filterkriterium((int)lStatus));
                    // The customer is looked up in this same open context. Without KundenID,
                    // projects of every customer pass.
                    if (KundenID.HasValue)
                    {
                        IKunde lKunde = BestimmeKunde(lKontext);
                        lFilter.Add(FilterkriteriumArt.Kunde, new Filterkriterium(lKunde));
                    }

                    // Customer data is loaded with the projects because ProjektComparer reads
                    // Kunde.KundenName when names are equal.
                    List<TProject> lProjekte = BcProjekt.Liefere(lKontext, lFilter, IncludeTabelle.Kunde);

                    return BcProjekt.Sortiere(lProjekte, new ProjektComparer(ProjektnummerAnzeigen));
                }
            }
        }
        /// <summary>
        /// When numbers are shown, customers are compared by KundenNr through the inherited
        /// Vergleiche first, and the name breaks ties. Otherwise only the name counts, through
        /// culture-sensitive string.CompareTo.
        /// </summary>
        private class KundenComparer : StringNrComparer, IComparer<IKunde>
        {
            private readonly bool mKundennummerAnzeigen;

            public KundenComparer(bool pKundennummerAnzeigen) { mKundennummerAnzeigen = pKundennummerAnzeigen; }

            public int Compare(IKunde x, IKunde y)
            {
                int lResultat = 0;
                if (mKundennummerAnzeigen) { lResultat = Vergleiche(x.KundenNr, y.KundenNr); }
                return (lResultat == 0) ? x.KundenName.CompareTo(y.KundenName) : lResultat;
            }
        }

        /// <summary>
        /// When numbers are shown, the project number alone decides, with no tie-breaker. Otherwise
        /// name comes first and then customer name: two projects both named "Support" are ordered
        /// by their customers' names.
        /// </summary>
        private class ProjektComparer : StringNrComparer, IComparer<TProject>
        {
            private readonly bool mProjektnummerAnzeigen;

            public ProjektComparer(bool pProjektnummerAnzeigen) { mProjektnummerAnzeigen = pProjektnummerAnzeigen; }

            public int Compare(TProject x, TProject y)
            {
                if (mProjektnummerAnzeigen) { return Vergleiche(x.StrProjectNo, y.StrProjectNo); }

                int lResultat = x.Name.CompareTo(y.Name);
                return (lResultat == 0) ? x.Kunde.KundenName.CompareTo(y.Kunde.KundenName) : lResultat;
            }
        }



        /// <summary>
        /// With no ProjektID, or when the project cannot be loaded, an empty list is returned
        /// instead of null.
        /// </summary>
        public List<VMTätigkeit> LiefereTätigkeiten()
        {
            if (!ProjektID.HasValue) { return new List<VMTätigkeit>(); }

            using (System.Security.Principal.WindowsImpersonationContext lImpersonationContext = System.Web.HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(System.Web.HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    TProject lProjekt = BcProjekt.Liefere(lKontext, ProjektID.Value);
                    if (lProjekt == null) { return new List<VMTätigkeit>(); }

                    // Collects the activities of the whole structure tree, keeps the active ones,
                    // and orders them by label with project and group, then by sort index.
                    List<TActivity> lTätigkeiten = LiefereTätigkeitenRekursiv(lProjekt.Struktur());
                    var lTätigkeitenAuswahl = lTätigkeiten
                                           .Where(lEintrag => lEintrag._IstAktiv)
                                           .OrderBy(lEintrag => lEintrag._BezeichnungMitProjektUndGruppe)
                                           .ThenBy(lEintrag => lEintrag._LSortIndex);

                    // Only the per-instance project flag is set here. The static switches and
                    // KundennummerAnzeigen stay as they were. The flag is read when ToList runs,
                    // which is after this assignment.
                    ProjektnummerAnzeigen = lKontext.AngemeldeterBenutzer.MitarbeiterDaten.BShowProjectNo;
                    return lTätigkeitenAuswahl.Select(lTätigkeit => new VMTätigkeit(lTätigkeit, this.LiefereIconName(lTätigkeit, lKontext), ProjektnummerAnzeigen)).ToList();
                }
            }
        }


        /// <summary>
        /// Depth-first collection: a structure's own activities come first, followed by those of
        /// each subgroup in turn. Recursion ends at structures without subgroups.
        /// </summary>
        public List<TActivity> LiefereTätigkeitenRekursiv(TStructure pStruktur)
        {
            List<TActivity> lListe = pStruktur._Tätigkeiten();
            foreach (IProjektGruppe lGruppe in pStruktur._Untergruppen())
            {
                // Each subgroup is cast to IStructure to reach its structure.
                lListe.AddRange(LiefereTätigkeitenRekursiv(((IStructure)lGruppe).Struktur()));
            }

            return lListe;
        }


        /// <summary>
        /// Wraps each favorite of the logged-in user in a VMFavorit, with the icon name taken from
        /// the favorite's activity.
        /// </summary>
        public List<VMFavorit> LiefereFavoriten()
        {
            using (System.Security.Principal.WindowsImpersonationContext lImpersonationContext = System.Web.HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(System.Web.HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    List<TFavorite> lFavoriten = lKontext.AngemeldeterBenutzer.LiefereFavoritenListe(true);
                    return lFavoriten.Select(lFavorit => new VMFavorit(lFavorit, this.LiefereIconName(lFavorit.TActivity, lKontext))).ToList();
                }
            }
        }


        /// <summary>
        /// Sets both display flags, instance and static, the same way LiefereKunden does, then
        /// wraps the user's recent activities for the view.
        /// </summary>
        public List<VMTätigkeit> LiefereLetzteTaetigkeiten()
        {
            using (System.Security.Principal.WindowsImpersonationContext lImpersonationContext = System.Web.HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(System.Web.HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    TOrganization.KundennummerAnzeigen = KundennummerAnzeigen = lKontext.AngemeldeterBenutzer.MitarbeiterDaten.BShowClientNo;
                    TProject.ProjektnummerAnzeigen = ProjektnummerAnzeigen = lKontext.AngemeldeterBenutzer.MitarbeiterDaten.BShowProjectNo;

                    List<TActivity> lTätigkeiten = lKontext.AngemeldeterBenutzer.LiefereLetzteTätigkeitenListe();
                    return lTätigkeiten.Select(lTätigkeit => new VMTätigkeit(lTätigkeit, this.LiefereIconName(lTätigkeit, lKontext), ProjektnummerAnzeigen)).ToList();
                }
            }
        }


        /// <summary>
        /// Lists the user's expense entries for Datum, ordered by expense type name, and fills the
        /// three cost totals in the master currency.
        /// </summary>
        public List<TExpenseService> LiefereSpeseneinträge()
        {
            using (System.Security.Principal.WindowsImpersonationContext lImpersonationContext = System.Web.HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(System.Web.HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    Filterkriterien lFilter = Filterkriterien.LeereListe;
                    lFilter.Add(FilterkriteriumArt.DatumVon, new Filterkriterium(this.Datum));
                    lFilter.Add(FilterkriteriumArt.DatumBis, new Filterkriterium(this.Datum));
                    // The employee is passed as the user object from the context, not as an id.
                    lFilter.Add(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(lKontext.AngemeldeterBenutzer));

                    List<TExpenseService> lListe = BcSpeseneintrag.Liefere(lKontext, lFilter, IncludeTabelle.ALLE);
                    lListe = lListe.OrderBy(lEintrag => lEintrag.TMasterExpense.StrDesignation).ToList();

                    TMasterCurrency lWährung = lKontext.SystemEinstellungen.Stammwährung;
                    // The first Format builds a new format string from a number pattern and the
                    // currency text. If StrCurrency were "EUR", 1234.5 would then display as
                    // "1,234.50 EUR" under an English culture; the separators follow the current
                    // culture.
                    string lStrFormat = string.Format("{0} {1}", "{0:#,##0.00}", lWährung.StrCurrency);
                    // All three sums are computed in the master currency passed in.
                    decimal lInterneKosten = BcSpeseneintrag.BildeSummeInterneKosten(lKontext, lListe, lWährung);
                    decimal lExterneKosten = BcSpeseneintrag.BildeSummeExterneKosten(lKontext, lListe, lWährung);
                    decimal lVerrechenbareKosten = BcSpeseneintrag.BildeSummeBetragVerrechenbar(lKontext, lListe, lWährung);
                    // LiefereMaterialeinträge sets the same three total properties, so the list
                    // method called last decides what they show.
                    TotalInterneKosten = string.Format(lStrFormat, lInterneKosten);
                    TotalExterneKosten = string.Format(lStrFormat, lExterneKosten);
                    TotalVerrechnbareKosten = string.Format(lStrFormat, lVerrechenbareKosten);

                    return lListe;
                }
            }
        }


        /// <summary>
        /// Material counterpart of LiefereSpeseneinträge: the same single-day and user filter,
        /// ordered by material type name, with totals written to the same properties.
        /// </summary>
        public List<TMaterialService> LiefereMaterialeinträge()
        {
            using (System.Security.Principal.WindowsImpersonationContext lImpersonationContext = System.Web.HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(System.Web.HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    Filterkriterien lFilter = Filterkriterien.LeereListe;
                    lFilter.Add(FilterkriteriumArt.DatumVon, new Filterkriterium(this.Datum));
                    lFilter.Add(FilterkriteriumArt.DatumBis, new Filterkriterium(this.Datum));
                    lFilter.Add(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(lKontext.AngemeldeterBenutzer));

                    List<TMaterialService> lListe = BcMaterialeintrag.Liefere(lKontext, lFilter, IncludeTabelle.ALLE);
                    // Sorting is done in memory after the query.
                    lListe = lListe.OrderBy(lEintrag => lEintrag.TMasterMaterial.StrDesignation).ToList();

                    TMasterCurrency lWährung = lKontext.SystemEinstellungen.Stammwährung;
                    string lStrFormat = string.Format("{0} {1}", "{0:#,##0.00}", lWährung.StrCurrency);
                    decimal lInterneKosten = BcMaterialeintrag.BildeSummeInterneKosten(lKontext, lListe, lWährung);
                    decimal lExterneKosten = BcMaterialeintrag.BildeSummeExterneKosten(lKontext, lListe, lWährung);
                    decimal lVerrechenbareKosten = BcMaterialeintrag.BildeSummeBetragVerrechenbar(lKontext, lListe, lWährung);
                    TotalInterneKosten = string.Format(lStrFormat, lInterneKosten);
                    TotalExterneKosten = string.Format(lStrFormat, lExterneKosten);
                    TotalVerrechnbareKosten = string.Format(lStrFormat, lVerrechenbareKosten);

                    return lListe;
                }
            }
        }


        /// <summary>
        /// Null until LiefereZeiteinträge has run on this instance.
        /// </summary>
        public string ZeitErfasst { get; set; }

        public string ZeitVerrechnbar { get; set; }


        /// <summary>
        /// Written by both the expense and the material list methods.
        /// </summary>
        public string TotalInterneKosten { get; set; }

        public string TotalExterneKosten { get; set; }

        public string TotalVerrechnbareKosten { get; set; }


        /// <summary>
        /// A plain wrapper around mGruppen. No method of this class fills it.
        /// </summary>
        public List<TStructure> Gruppen 
        {
            get { return mGruppen; }
            set { mGruppen = value; }
        }
        #endregion // PUBLIC ACCESSORS


        #region PRIVATE ACCESSORS
        private List<TStructure> mGruppen;
        #endregion // PRIVATE ACCESSORS


        #region CONSTRUCTORS
        /// <summary>
        /// The title goes to VMBasis. A call with no arguments binds to the parameterless
        /// constructor below, because C# prefers the overload that needs no omitted optional
        /// parameters.
        /// </summary>
        public VMLeistungen(string pTitel = null) : base(pTitel) { /* NICHTS ZU TUN */ }

        /// <summary>
        /// Uses VMBasis's parameterless constructor, so no title is passed.
        /// </summary>
        public VMLeistungen() { /* NICHTS ZU TUN */ }
        #endregion // CONSTRUCTORS


        #region PUBLIC METHODS
        /// <summary>
        /// An empty filter returns expense types of every status. pNurAktive adds a master-data
        /// status filter for Aktiv.
        /// </summary>
        public List<TMasterExpense> LiefereSpesenarten(bool pNurAktive = false)
        {
            using (System.Security.Principal.WindowsImpersonationContext lImpersonationContext = System.Web.HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(System.Web.HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    Filterkriterien lFilter = Filterkriterien.LeereListe;
                    if (pNurAktive) { lFilter.FügeHinzu(FilterkriteriumArt.StammdatenStatus, (int)Konstanten.StammdatenStatus.Aktiv); }

                    return BcSpesenart.Liefere(lKontext, lFilter);
                }
            }
        }


        /// <summary>
        /// Same as LiefereSpesenarten, for material types through BcMaterialart.
        /// </summary>
        public List<TMasterMaterial> LiefereMaterialarten(bool pNurAktive = false)
        {
            using (System.Security.Principal.WindowsImpersonationContext lImpersonationContext = System.Web.HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(System.Web.HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    Filterkriterien lFilter = Filterkriterien.LeereListe;
                    if (pNurAktive) { lFilter.FügeHinzu(FilterkriteriumArt.StammdatenStatus, (int)Konstanten.StammdatenStatus.Aktiv); }

                    return BcMaterialart.Liefere(lKontext, lFilter);
                }
            }
        }
        #endregion // PUBLIC METHODS
    }
}
