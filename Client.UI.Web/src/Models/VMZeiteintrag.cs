/*
 * View model for the time-entry form. It carries the form fields and the visibility and read-only
 * flags the view uses, and moves data between the form and a TTimeService entity.
 * BestimmeZeiteintrag loads an existing entry, switching its activity when a different one was
 * posted, or creates a new one, and checks read access either way. For new entries,
 * InitialisiereNeuenZeiteintrag sets the start date and time. ÜbernehmeDatenAusZeiteintrag fills
 * fields and flags from the entity, while ÜbernehmeDatenInZeiteintrag writes posted fields back,
 * records parse failures in Fehler and then refreshes from the entity. Helper methods each open
 * their own impersonated context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Konstanten = Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;

namespace Client.UI.Web.Models
{
    public class VMZeiteintrag : VMBasis
    {
        /// <summary>
        /// An entry counts as new exactly when no ZeiteintragID is set; this also hides the delete,
        /// continue and rebook buttons.
        /// </summary>
        internal bool ZeitEintragIstNeu
        {
            get { return !ZeiteintragID.HasValue; }
        }

        /// <summary>
        /// Reads and writes go straight to SessionDaten.MeineSession, not to this instance, so a
        /// later request or another instance sees the value stored last.
        /// </summary>
        public VMLeistungen.LeistungenBefehleWert Befehl
        {
            get { return SessionDaten.MeineSession.LeistungenBefehl; }
            set { SessionDaten.MeineSession.LeistungenBefehl = value; }
        }

        /// <summary>
        /// Kept in the session in the same way as Befehl.
        /// </summary>
        public int UmbuchenEintragId
        {
            get { return SessionDaten.MeineSession.UmbuchenEintragId; }
            set { SessionDaten.MeineSession.UmbuchenEintragId = value; }
        }

        /// <summary>
        /// True when Fehler holds any non-empty text; a message of only spaces still counts as an
        /// error.
        /// </summary>
        internal bool FehlerVorhanden
        {
            get { return !String.IsNullOrEmpty(Fehler); }
        }

        public string ProjektWarnhinweis { get; private set; }

        /// <summary>
        /// Hides the project warning when it is null, empty or only whitespace.
        /// </summary>
        public bool ProjektWarnhinweisUnsichtbar
        {
            get { return string.IsNullOrWhiteSpace(ProjektWarnhinweis); }
        }

        #region öFelder
        /// <summary>
        /// Auffang-Stelle für 'catchable' Fehler
        /// </summary>
        public string Fehler { get; set; }

        /// <summary>
        /// -OPTIONAL- ZeiteintragID des entsprechenden Zeiteintrages; für die Umbuchung angeben.
        /// </summary>
        public int? ZeiteintragID { get; set; }

        /// <summary>
        /// TätigkeitsID der Tätigkeit; zwingend
        /// </summary>
        public int? TätigkeitID { get; set; }

        /// <summary>
        /// zur Anzeige - read only
        /// </summary>
        public string Tätigkeit { get; set; }

        /// <summary>
        /// zur Anzeige - read only
        /// </summary>
        public string Verrechnungsart { get; set; }

        /// <summary>
        /// Datum; zwingend
        /// </summary>
        public DateTime? Datum { get; set; }

        /// <summary>
        /// Von; zwingend
        /// </summary>
        public string Von { get; set; }

        /// <summary>
        /// Bis; zwingend
        /// </summary>
        public string Bis { get; set; }

        /// <summary>
        /// Dauer; zwingend
        /// </summary>
        public string Dauer { get; set; }

        /// <summary>
        /// Andere Verrechnungsdauer wird gewünscht
        /// </summary>
        public bool AndereDauerVerrechnen { get; set; }

        /// <summary>
        /// zwingend; nur verfügbar, wenn AndereDauerVerrechnen = true
        /// </summary>
        public string DauerVerr { get; set; }

        /// <summary>
        /// zur Anzeige - read only
        /// </summary>
        public bool DauerVerrReadOnly
        {
            // The billed duration can be edited only when the checkbox is both unlocked and
            // checked; for example, AndereDauerVerrechnen = true with a locked checkbox still
            // gives read-only.
            get { return AndereDauerVerrechnenReadOnly || !AndereDauerVerrechnen; }
        }

        /// <summary>
        /// ExternerText (nur für Hilfe zu UpdateModel oder Json) - Original in StrRemarks
        /// </summary>
        public string ExternerText { get; set; }

        /// <summary>
        /// interner Text (nur für Hilfe zu UpdateModel oder Json) - Original in StrIntRemarks
        /// </summary>
        public string InternerText { get; set; }

        /// <summary>
        /// Datum; Read-Only; true für Verrechnet. Verrechnete können nicht verwendet werden.
        /// </summary>
        public string DatumReadOnly { get; set; }

        public bool LöschKnopfUnsichtbar { get; set; }

        public bool UmbuchenKnopfUnsichtbar { get; set; }

        public bool SpeichernKnopfUnsichtbar { get; set; }

        public bool FortsetzenUnsichtbar { get; set; }

        public bool ZuFavoritenUnsichtbar { get; set; }

        public bool InternerTextReadOnly { get; set; }

        public bool ExternerTextReadOnly { get; set; }

        public bool DauerReadOnly { get; set; }

        public bool AndereDauerUnsichtbar { get; set; }

        public bool AndereDauerVerrechnenReadOnly;

        public bool BisReadOnly { get; set; }

        public bool VonReadOnly { get; set; }
        #endregion

        /// <summary>
        /// Ermittelt den Arbeitsmodus des angemeldeten Benutzers
        /// </summary>
        public Konstanten.Arbeitsmodus LiefereBevorzugtenArbeitsmodus()
        {
            // Without a login no context is opened, and Arbeitstag is returned as the default.
            if (!IstBenutzerAngemeldet)
                return Konstanten.Arbeitsmodus.Arbeitstag;
            // Uses the same impersonation and context pattern as the controllers, but takes the
            // identity from HttpContext.Current; a missing identity only skips the impersonation.
            using (HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            using (IKontext lKontext = Helfer.ErzeugeKontext(HttpContext.Current?.Request?.LogonUserIdentity))
            {
                return lKontext.AngemeldeterBenutzer.BevorzugterArbeitsmodus;
            }
        }

        public List<string> VorlageTexte()
        {
            using (HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            using (IKontext lKontext = Helfer.ErzeugeKontext(HttpContext.Current?.Request?.LogonUserIdentity))
            {
                // Loads the templates for the time-service entity code, then renders them in the
                // language chosen from the signed-in user and the entry's project.
                var lTextvorlagen =
                    BcTextvorlage.Liefere(
                        lKontext,
                        Cytanex.TimeSafeLeistungserfassung.Daten.EntitätsCode.Zeitleistung
                    );
                
                // BestimmeZeiteintrag throws when neither ZeiteintragID nor TätigkeitID is set, or
                // when read access is missing, so this list depends on those IDs too.
                var lTimeservice = BestimmeZeiteintrag(lKontext);
                TLanguage.SprachenDB lSprache = BcTextvorlage.ErmittleSprache(lKontext.AngemeldeterBenutzer, lTimeservice?.TProject);
                // Sorted with the default string comparer for display.
                return BcTextvorlage.BildeTexte(lTextvorlagen,lSprache)
                    .OrderBy(lText => lText)
                    .ToList();
            }
        }
        
        /// <summary>
        /// Ermittelt die letzten und gängigsten 20 Texte
        /// </summary>
        public List<string> LetzteTexte()
        {
            using (HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            using (IKontext lKontext = Helfer.ErzeugeKontext(HttpContext.Current?.Request?.LogonUserIdentity))
            {
                // Asks for 20 texts for the signed-in user's ID; each call opens and disposes its
                // own context.
                return BcZeiteintrag.LiefereZeiteintragTexte(lKontext, 20, lKontext.AngemeldeterBenutzer.ID, 1);
            }
        }

        #region Kostruktoren

        public VMZeiteintrag(string pTitel = null) : base(pTitel) { }
        public VMZeiteintrag() : base() { }

        #endregion

        /// <summary>
        /// Hilfsroutine - Holt aus ZeiteintragID den Zeiteintrag. Ist zu prüfen ob das Ergebnis nicht null ist
        /// </summary>
        public TTimeService BestimmeZeiteintrag(IKontext pKontext)
        {
            TTimeService lResult = null;
            //Zeiteintrag ist vorhanden (bearbeiten oder umbuchen)
            if (ZeiteintragID.HasValue)
            {
                lResult = BcZeiteintrag.Liefere(pKontext, ZeiteintragID.Value);
                // A posted TätigkeitID that differs from the stored one moves the entry to that
                // activity; an equal or missing ID leaves the activity as loaded.
                if (TätigkeitID.HasValue && (TätigkeitID != lResult.TätigkeitsID))
                {
                    // True when the entry was not invoiceable before the switch; it is read before
                    // TActivity is replaced. Example: an entry of 5400 seconds on a
                    // non-invoiceable activity, moved to an invoiceable one, gets
                    // LDurationInvoiced = 5400; a move in any other direction keeps the previous
                    // billed duration.
                    bool lZuvorVerrechenbar = !lResult.BForInvoice;
                    //Neue Tätigkeit
                    lResult.TActivity = BcTätigkeit.Liefere(pKontext, TätigkeitID.Value);
                    //wenn alt = not forINvoice und neu = forINovoice dann
                    //Dauer verrechnen = Dauer
                    if (lResult.TActivity.BForInvoice && lZuvorVerrechenbar)
                        lResult.LDurationInvoiced = lResult.LDuration;

                    //Markieren
                    lResult.IstMarkiertFürUmbuchung = true;
                }
            }
            else
            {
                //neuer Eintrag erzeugen
                if (TätigkeitID.HasValue)
                {
                    // A new entry needs an activity, which BcZeiteintrag.Erzeuge uses to build it;
                    // without TätigkeitID an ArgumentNullException is thrown before any access
                    // check.
                    TActivity lTätigkeit = BcTätigkeit.Liefere(pKontext, TätigkeitID.Value);
                    lResult = BcZeiteintrag.Erzeuge(pKontext, lTätigkeit, false);
                }
                else
                {
                    throw new ArgumentNullException(Ress.KeineIdAngegeben);
                }
            }
            // Read access is checked on every entry returned, new or existing, and missing access
            // ends in a ZeiteintragException with KeinZugriff.
            if (!BestimmeZugriffscontroller(lResult, pKontext).Lesen)
            {
                throw new ZeiteintragException(ZeiteintragException.ExDetail.KeinZugriff);
            }
            return lResult;
        }

        /// <summary>
        /// ermittelt den Zugriffscontroller für den jeweiligen Zeiteintrag
        /// </summary>
        internal IZugriffsControllerLeistungen BestimmeZugriffscontroller(TTimeService pZeiteintrag, IKontext pKontext)
        {
            // The cast requires the controller returned for a time entry to implement
            // IZugriffsControllerLeistungen; otherwise it throws InvalidCastException.
            return (IZugriffsControllerLeistungen)pKontext.AngemeldeterBenutzer.LiefereZugriffsController(pZeiteintrag);
        }

        /// <summary>
        /// überträgt die Daten aus dem Zeieintrag in das ViewModel.
        /// </summary>
        /// <param name="pZeiteintrag">Zeiteintrag</param>
        internal void ÜbernehmeDatenAusZeiteintrag(TTimeService pZeiteintrag, IKontext pKontext)
        {
            // This one access controller drives all the permission-based flags set below.
            IZugriffsControllerLeistungen lZugriff = BestimmeZugriffscontroller(pZeiteintrag, pKontext);
            
            Tätigkeit = pZeiteintrag.TActivity._BezeichnungMitProjektUndGruppe;
            if (pZeiteintrag.BForInvoice)
            {
                Verrechnungsart = Ress.VerrechenbarJaAufwand;
            }
            else
            {
                Verrechnungsart = Ress.VerrechenbarNeinPauschal;
            }
            TätigkeitID = pZeiteintrag.TActivity.ID;
            Datum = pZeiteintrag.DatumOhneZeit;
            Von = pZeiteintrag._VonMitFührenderNull;
            Bis = pZeiteintrag._BisMitFührenderNull;
            Dauer = pZeiteintrag._DauerMitFührenderNull;

            //Wenn nicht Zeitverrechenbar hier immer true, da die andere Dauer für den Export und die Abrechnung verwendet wird.
            //Für die Stundenkonten wird aber immer die geleistete Zeit gezählt.
            AndereDauerVerrechnen = pZeiteintrag._AndereDauerVerrechnen || !pZeiteintrag.TActivity.BForInvoice;
            // The checkbox is locked unless the user may override service values and the entry is
            // invoiceable; for example, an invoiceable entry stays locked for a user without
            // ÄndernLeistungenÜbersteuern.
            AndereDauerVerrechnenReadOnly = !lZugriff.ÄndernLeistungenÜbersteuern || !pZeiteintrag.BForInvoice;
            DauerVerr = pZeiteintrag._DauerVerrechenbarMitFührenderNull;
            ExternerText = pZeiteintrag.ExternerText;
            InternerText = pZeiteintrag.InternerText;

            // Invoiced entries make the date, times, duration and external text read-only below,
            // and together with unsaved entries they get no delete button; the internal text
            // always stays editable.
            DatumReadOnly = Extenders._WertFürHTMLInputReadonly(pZeiteintrag.IstVerrechnet);
            LöschKnopfUnsichtbar = (pZeiteintrag.IstVerrechnet) || ZeitEintragIstNeu;

            SpeichernKnopfUnsichtbar = false;
            ZuFavoritenUnsichtbar = false;

            // Continue and rebook need a saved entry; rebooking also needs the Umbuchbar right.
            FortsetzenUnsichtbar = ZeitEintragIstNeu;
            UmbuchenKnopfUnsichtbar = ZeitEintragIstNeu || !lZugriff.Umbuchbar;
            
            InternerTextReadOnly = false;
            ExternerTextReadOnly = pZeiteintrag.IstVerrechnet;
            DauerReadOnly = pZeiteintrag.IstVerrechnet;
            
            // The alternate-duration area is hidden from users who may not read override values.
            AndereDauerUnsichtbar = !lZugriff.LesenLeistungenÜbersteuern;
            BisReadOnly = pZeiteintrag.IstVerrechnet;
            VonReadOnly = pZeiteintrag.IstVerrechnet;
            
            // Copied from the entry's project; an empty warning is hidden through
            // ProjektWarnhinweisUnsichtbar.
            ProjektWarnhinweis = pZeiteintrag.Projekt.Warnhinweis;
        }

        /// <summary>
        /// übernimmt die Daten für einen neuen Eintrag aus den Vorgabewerten wie Datum,...
        /// </summary>
        internal void InitialisiereNeuenZeiteintrag(TTimeService pZeiteintrag, IKontext pKontext)
        {
            // Only new entries are prefilled; for existing ones the method does nothing.
            if (ZeitEintragIstNeu)
            {
                Filterkriterien lFilter = new Filterkriterien();
                lFilter.FügeHinzu(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(pKontext.AngemeldeterBenutzer));
                // DatumVon and DatumBis are both the session's LeistungenDatum, so only the user's
                // entries of that one day are searched; LeistungenDatum must have a value, or
                // .Value throws InvalidOperationException.
                lFilter.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(SessionDaten.MeineSession.LeistungenDatum.Value));
                lFilter.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(SessionDaten.MeineSession.LeistungenDatum.Value));

                //Versuche, zuletzt erzeugten Eintrag zu finden (übernehmen; fortsetzen)
                var lZeiteintrag = BcZeiteintrag.Liefere(pKontext, lFilter)
                        .Where(lEintrag => lEintrag.DtTo.HasValue)
                        .OrderByDescending(lEintrag => lEintrag.DtTo)
                        .FirstOrDefault();
                // If no finished entry exists that day, the new entry starts on the session date.
                // Otherwise it takes that entry's date and starts at its end time; for example, a
                // last entry ending at 10:30 makes the new one start at 10:30.
                if (lZeiteintrag == null)
                {
                    pZeiteintrag.DtFrom = SessionDaten.MeineSession.LeistungenDatum.Value;
                }
                else
                {
                    pZeiteintrag.DtFrom = lZeiteintrag.DtFrom;
                    pZeiteintrag._Von = lZeiteintrag._Bis;
                }
            }
        }

        /// <summary>
        /// übernimmt die Daten aus dem VM in den Zeiteintrag
        /// </summary>
        /// <param name="pZeiteintrag">Zeiteintrag</param>
        internal void ÜbernehmeDatenInZeiteintrag(TTimeService pZeiteintrag, IKontext pKontext)
        {
            // A missing date sets Fehler and leaves DtFrom unchanged; copying goes on, so the
            // other fields are still transferred.
            if (Datum.HasValue)
            {
                pZeiteintrag.DtFrom = Datum.Value;
            }
            else
            {
                Fehler = Ress.DatumUngültig;
            }
            // Each time field is parsed by its setter. A failure sets Fehler, and each later
            // failure overwrites the message, so only the last failing field's message remains;
            // Fehler is not cleared first, so an earlier value also remains.
            try
            {
                pZeiteintrag._Von = Von;
            }
            catch (Exception)
            {
                Fehler = Ress.VonUngültig;
            }
            try
            {
                pZeiteintrag._Bis = Bis;
            }
            catch (Exception)
            {
                Fehler = Ress.BisUngültig;
            }
            try
            {
                pZeiteintrag._Dauer = Dauer;
            }
            catch (Exception)
            {
                Fehler = Ress.DauerUngültig;
            }
            // The stored duration is recomputed after Von, Bis and Dauer are set, so it reflects
            // whichever of them were accepted.
            pZeiteintrag.LDuration = pZeiteintrag.BerechneteDauerInSekunden;
            pZeiteintrag._AndereDauerVerrechnen = AndereDauerVerrechnen;
            pZeiteintrag._DauerVerrechenbar = DauerVerr;

            pZeiteintrag.StrRemarks = ExternerText;
            pZeiteintrag.StrIntRemarks = InternerText;

            // Refreshing from the entity replaces the posted strings with the entity's formatted
            // values and recomputes all flags, so the redisplayed form shows the entity's current
            // state.
            ÜbernehmeDatenAusZeiteintrag(pZeiteintrag, pKontext);
        }
    }
}
