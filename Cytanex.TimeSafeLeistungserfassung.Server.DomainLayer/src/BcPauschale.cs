/*
 * Manages lump-sum entries (TLumpSum) that belong to a project, through static helpers and an
 * instance that acts as save/delete hook and access controller. The static methods carry
 * project-level changes (rounding, revenue account, tax key) over to the project's lump sums,
 * create new or copied entries and ZuAbschlag entries, query and count through the EF6 search
 * queries, and delete after a rule check. The instance methods strip the time from the due date
 * before saving, validate required fields and cascade validation to the project. The permission
 * properties decide by invoice state and the project's own BcProjekt.Ändern. Those properties need
 * the constructor that takes a lump sum; the rule checks only need the context.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik {
    public class BcPauschale : IBcKomponente, IZugriffsControllerPauschale {
        /// <summary>
        /// The lump sum the permission properties evaluate; it stays null with the one-argument
        /// constructor, and then every permission getter except ÄndernInterneKosten and Lesen
        /// throws.
        /// </summary>
        private TLumpSum mPauschale;
        private IKontext mKontext;

        /// <summary>
        /// Enough for PrüfeRegelnSpeichern and PrüfeRegelnLöschen, which only use the context;
        /// Lösche creates its instance this way.
        /// </summary>
        public BcPauschale(IKontext pKontext)
            : this(pKontext, null) {
        }

        public BcPauschale(IKontext pKontext, TLumpSum pPauschale) {
            mKontext = pKontext;
            mPauschale = pPauschale;
        }

        /// <summary>
        /// Rounds the amount of every uninvoiced lump sum of the project with the given rounding
        /// mode; invoiced entries keep their amount.
        /// </summary>
        public static void Runde(IKontext pKontext, TProject pProjekt, Rundungsart pRundungsart) {
            // Refreshes the collection from the store first, so rounding works on current values
            // rather than stale ones.
            pKontext.Speicher.Aktualisiere(pProjekt.Pauschalen);
            foreach (TLumpSum pauschale in pProjekt.Pauschalen) {
                if (pauschale.TInvoice == null) {
                    pauschale.BetragDB = pRundungsart.Runde(pauschale.BetragDB);

                    // Both flags mark the change as caused by the system and triggered by another
                    // object, here the project.
                    pauschale._ÄnderungDurchSystemVerursacht = true;
                    pauschale._ÄnderungDurchAnderesObjektVerursacht = true;
                }
            }
        }

        /// <summary>
        /// Unlike rounding and tax key, this also updates entries already attached to an invoice,
        /// as long as that invoice has no LDocumentNo; only entries on a numbered invoice are
        /// skipped, the same rule ÄndernErtragskonto applies.
        /// </summary>
        public static void ÄndereErtragskonto(IKontext pKontext, TProject pProjekt) {
            pKontext.Speicher.Aktualisiere(pProjekt.Pauschalen);
            foreach (TLumpSum pauschale in pProjekt.Pauschalen) {
                if (pauschale.TInvoice != null) {
                    if (pauschale.TInvoice.LDocumentNo != null) {continue;}
                }
                // The project's account is copied as is, including null.
                pauschale.TMasterAccount = pProjekt.TMasterAccount;

                pauschale._ÄnderungDurchSystemVerursacht = true;
                pauschale._ÄnderungDurchAnderesObjektVerursacht = true;
            }
        }

        /// <summary>
        /// Stricter than the revenue account: any entry attached to an invoice keeps its tax key,
        /// numbered or not.
        /// </summary>
        public static void ÄndereMWStSchlüssel(IKontext pKontext, TProject pProjekt) {
            pKontext.Speicher.Aktualisiere(pProjekt.Pauschalen);
            foreach (TLumpSum pauschale in pProjekt.Pauschalen) {
                if (pauschale.TInvoice == null) {
                    pauschale.TMasterTaxKey = pProjekt.TMasterTaxKey;

                    pauschale._ÄnderungDurchSystemVerursacht = true;
                    pauschale._ÄnderungDurchAnderesObjektVerursacht = true;
                }
            }
        }

        /// <summary>
        /// Liefert die Pauschale mit der übergebenen ID.
        /// </summary>
        /// <param name="pKontext">Der Persistenzkontext</param>
        /// <param name="pID">Die Datenbank-ID des Objektes</param>
        /// <returns>Das aktualisierte Objekt.</returns>
        public static TLumpSum Liefere(IKontext pKontext, int pID) {
            TLumpSum pauschale = pKontext.Speicher.Liefere<TLumpSum>(pID);
            // Refreshing after the lookup makes the returned object reflect the stored state even
            // if the context already held an older copy.
            pKontext.Speicher.Aktualisiere(pauschale);
            return pauschale;
        }

        /// <summary>
        /// Liefert eine Liste von Pauschalen gefiltert durch die Einschänkungen des Übergabeparameters.
        /// </summary>
        /// <param name="pInclude">Definiert, welche Associationen, von der DB in einem Rutsch geladen werden.</param>
        public static List<TLumpSum> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien,
                                             IncludeTabelle pInclude = IncludeTabelle.KEINE) {
            try {
                // Relies on the store being SpeicherEF6x; with any other store the cast yields
                // null, and the resulting exception ends up wrapped as DatenNichtLesbar below.
                List<TLumpSum> pauschalen = (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SuchePauschalen(pFilterkriterien, pInclude);

                // The billing-status criterion is read with 0 as the fallback when the filter does
                // not contain it.
                Daten.Verrechnungsstatus.Konstanten verrechnungsstatus = (Daten.Verrechnungsstatus.Konstanten)pFilterkriterien.LiefereWert(FilterkriteriumArt.LeistungenVerrechnungsstatus, 0);
                // For statuses the database query can handle, the query result is already final.
                if (IstFilterInDbAbfrageMöglich(verrechnungsstatus)) {
                    return pauschalen;
                }

                // Otherwise each entry is checked in memory through the shared BcLeistungen rule,
                // the same one used for other services.
                List<TLumpSum> pauschalenInStatus = new List<TLumpSum>();
                foreach (TLumpSum pauschale in pauschalen) {
                    if (BcLeistungen.LeistungErfülltKriterien(
                            pKontext, pauschale, verrechnungsstatus)) {
                        pauschalenInStatus.Add(pauschale);
                    }
                }

                // Refilling the list returned by the query instead of returning the new one hands
                // back that same list instance.
                pauschalen.Clear();
                pauschalen.AddRange(pauschalenInStatus);

                return pauschalen;
            }
            catch (DatenbankException) {
                // Database exceptions pass through unchanged so their detail is not hidden inside
                // a second wrapper.
                throw;
            }
            catch (Exception ex) {
                throw new DatenbankException(DatenbankException.ExDetail.DatenNichtLesbar, ex);
            }
        }

        /// <summary>
        /// Prüft, ob der Verrechnungsstatus in einer DB-Abfrage verwendet werden kann.
        /// </summary>
        /// <param name="pVerrechnungsstatus">Der Verrechnungsstatus</param>
        /// <returns>true, wenn der verrechnungsstatus in der Abfrage verwendet werden kann oder kein Filter auf Status definiert wurde.</returns>
        private static bool IstFilterInDbAbfrageMöglich(Daten.Verrechnungsstatus.Konstanten pVerrechnungsstatus) {
            // Only InVorbereitung and VerrechnetVormalsInVorbereitung force the in-memory check;
            // the listed statuses and any other value return true. Example: Verrechnet returns
            // true, InVorbereitung returns false.
            switch (pVerrechnungsstatus) {
                case Daten.Verrechnungsstatus.Konstanten.InVorbereitung:
                case Daten.Verrechnungsstatus.Konstanten.VerrechnetVormalsInVorbereitung:
                    return false;

                case Daten.Verrechnungsstatus.Konstanten.Alle:
                case Daten.Verrechnungsstatus.Konstanten.Verrechnet:
                case Daten.Verrechnungsstatus.Konstanten.Verrechnungsbereit:
                case Daten.Verrechnungsstatus.Konstanten.Vorverrechnet:
                    break;
            }
            return true;
        }

        public static int LiefereAnzahl(IKontext pKontext) {
            return LiefereAnzahl(pKontext, Filterkriterien.LeereListe);
        }

        public static int LiefereAnzahl(IKontext pKontext, TProject pProjekt) {
            // A project that is not yet stored cannot be queried, so its in-memory collection is
            // counted; a stored project is counted by a query filtered on its ID.
            if (pKontext.Speicher.IstNeu(pProjekt)) {
                return pProjekt.Pauschalen.Count;
            }

            Filterkriterien filterkriterien = Filterkriterien.LeereListe;
            filterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, pProjekt.ID);
            return LiefereAnzahl(pKontext, filterkriterien);
        }

        public static int LiefereAnzahl(IKontext pKontext, Filterkriterien pFilterkritieren) {
            return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.LiefereAnzahlPauschalen(pFilterkritieren);
        }

        public static TLumpSum Erzeuge(IKontext pKontext, TProject pProjekt) {
            return Erzeuge(pKontext, pProjekt, null);
        }

        public static TLumpSum Erzeuge(IKontext pKontext, TProject pProjekt, TLumpSum pKopieVon) {
            try {
                // Registers the new entity with the store before any field is set.
                TLumpSum pauschale = pKontext.Speicher.FügeHinzu<TLumpSum>();

                // Creation time comes from the local clock and the creator from the logged-in
                // user, also when copying.
                pauschale.DtCreated = DateTime.Now;
                pauschale.StrCreator = pKontext.AngemeldeterBenutzer.LoginName;

                pauschale.TProject = pProjekt;

                // A fresh entry gets today as due date, the project's currency and the project's
                // default revenue account and tax key; amount and texts stay unset.
                if (pKopieVon == null) {
                    pauschale.DtDueDate = DateTime.Today;
                    pauschale.TMasterCurrency = pProjekt.TMasterCurrency;
                    pauschale.TMasterAccount = BcProjekt.LiefereVorgabewertErtragskonto(pKontext, pProjekt);
                    pauschale.TMasterTaxKey = BcProjekt.LiefereVorgabewertMWSTSchlüssel(pKontext, pProjekt);
                    pauschale.ZuAbschlag = false;
                    pauschale.AutomatischGeneriert = false;
                }
                else {
                    // A copy takes over the template's business data, but creation data and
                    // project come from this call, and TInvoice is not copied, so the copy starts
                    // uninvoiced.
                    pauschale.DtDueDate = pKopieVon.DtDueDate;
                    pauschale.TMasterCurrency = pKopieVon.TMasterCurrency;
                    pauschale.TMasterAccount = pKopieVon.TMasterAccount;
                    pauschale.TMasterTaxKey = pKopieVon.TMasterTaxKey;
                    pauschale.BetragDB = pKopieVon.BetragDB;
                    pauschale.StrText = pKopieVon.StrText;
                    pauschale.StrIntText = pKopieVon.StrIntText;
                    pauschale.ZuAbschlag = pKopieVon.ZuAbschlag;
                    pauschale.AutomatischGeneriert = pKopieVon.AutomatischGeneriert;
                    pauschale.Sortierindex = pKopieVon.Sortierindex;
                }

                // Adding it to the project's collection makes it visible to LiefereAnzahl for new
                // projects and to the propagation methods.
                pProjekt.Pauschalen.Add(pauschale);
                return pauschale;
            }
            catch (Exception ex) {
                // Any error, including one from the default lookups in BcProjekt, surfaces as
                // DatenErzeugen.
                throw new DatenbankException(DatenbankException.ExDetail.DatenErzeugen, ex);
            }
        }

        /// <summary>
        /// Starts from the fresh-entry defaults and sets ZuAbschlag; without a template on the
        /// project the defaults stay and AutomatischGeneriert stays false whatever the parameter
        /// says.
        /// </summary>
        public static TLumpSum ErzeugeZuAbschlag(IKontext pKontext, TProject pProjekt, bool pAutomatischGeneriert) {
            TLumpSum pauschale = Erzeuge(pKontext, pProjekt, null);

            pauschale.ZuAbschlag = true;

            ZuAbschlagVorlage zuAbschlagVorlage = pProjekt.ZuAbschlagVorlage;
            if (zuAbschlagVorlage == null) {
                return pauschale;
            }

            pauschale.TMasterAccount = LiefereErtragskontoNeuerZuAbschlag(pProjekt, zuAbschlagVorlage);
            pauschale.TMasterTaxKey = LiefereMWSTSchlüsselNeuerZuAbschlag(pProjekt, zuAbschlagVorlage);
            pauschale.StrText = BcZuAbschlagVorlage.LiefereExternenText(zuAbschlagVorlage, pProjekt.TLanguage);
            pauschale.StrIntText = zuAbschlagVorlage.TextIntern;
            pauschale.AutomatischGeneriert = pAutomatischGeneriert;

            return pauschale;
        }

        /// <summary>
        /// The project's account wins; the template's account is used only when the project has
        /// none.
        /// </summary>
        private static TMasterAccount LiefereErtragskontoNeuerZuAbschlag(TProject pProjekt, ZuAbschlagVorlage pZuAbschlagVorlage) {
            if (pProjekt.TMasterAccount != null) {
                return pProjekt.TMasterAccount;
            }
            return pZuAbschlagVorlage.Ertragskonto;
        }
       
        private static TMasterTaxKey LiefereMWSTSchlüsselNeuerZuAbschlag(TProject pProjekt, ZuAbschlagVorlage pZuAbschlagVorlage) {
            // Projects flagged BNoTax get no tax key at all, even if the project or the template
            // defines one. Example: BNoTax true with a project tax key set returns null; BNoTax
            // false and no project key returns the template's key.
            if (pProjekt.BNoTax) {
                return null;
            }
            if (pProjekt.TMasterTaxKey != null) {
                return pProjekt.TMasterTaxKey;
            }
            return pZuAbschlagVorlage.MWSTSchlüssel;
        }

        /// <summary>
        /// When the project itself is marked as deleted, the rule check is skipped, so entries of a
        /// project being deleted go even if invoiced; otherwise PrüfeRegelnLöschen can throw before
        /// anything is removed.
        /// </summary>
        public static void Lösche(IKontext pKontext, TLumpSum pPauschale) {
            try {
                if (!pPauschale.TProject._AlsGelöschtMarkiert) {
                    BcPauschale bc = new BcPauschale(pKontext);
                    bc.PrüfeRegelnLöschen(pPauschale);
                }
                // Removed from the project's collection before the store removal so the project no
                // longer references it.
                pPauschale.TProject.Pauschalen.Remove(pPauschale);
                pKontext.Speicher.Entferne(pPauschale);
            }
            catch (ProjektException) {
                // Rule violations and database errors pass through; anything else is wrapped as
                // DatenLöschen.
                throw;
            }
            catch (DatenbankException) {
                throw;
            }
            catch (Exception ex) {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLöschen, ex);
            }
        }

        /// <summary>
        /// Sorts the given list in place by Datum ascending and returns that same list.
        /// </summary>
        public static List<ILeistung> Sortiere(List<ILeistung> pPauschalen) {
            return Sortiere(pPauschalen, new DefaultComparer());
        }

        public static List<ILeistung> Sortiere(List<ILeistung> pPauschalen, IComparer<ILeistung>  pComparer) {
            IComparer<ILeistung>  comparer;
            if (pComparer == null) {
                comparer = new DefaultComparer();
            } else {
                comparer = pComparer;
            }

            // List.Sort is not stable, so entries with the same Datum can change their relative
            // order.
            pPauschalen.Sort(comparer);
            return pPauschalen;
        }

        public class DefaultComparer : IComparer<ILeistung>  {
            #region IComparer Members

            public int Compare(ILeistung x, ILeistung y) {
                return x.Datum.CompareTo(y.Datum);
            }

            #endregion
        }

        /// <summary>
        /// Save hook: cuts the time of day from the due date, for example 14:35 on a date becomes
        /// midnight of that date; other object types are ignored.
        /// </summary>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt) {
            TLumpSum pauschale = pObjekt as TLumpSum;
            if (pauschale == null) {return;}
            pauschale.DtDueDate = new DateTime(pauschale.DtDueDate.Year, pauschale.DtDueDate.Month, pauschale.DtDueDate.Day);
        }

        /// <summary>
        /// Checks run in order currency, revenue account, text, archived project; the first failure
        /// throws, so only one missing field is reported at a time.
        /// </summary>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt) {
            TLumpSum pauschale = pObjekt as TLumpSum;
            if (pauschale == null) {
                return;
            }

            if (pauschale.TMasterCurrency == null) {
                throw new ProjektException(
                    ProjektException.ExDetail.KeineWährung,
                    (Exception)null);
            }
            
            if (pauschale.TMasterAccount == null) {
                throw new ProjektException(
                    ProjektException.ExDetail.KeinErtragskonto,
                    (Exception)null);
            }

            // Text made only of whitespace counts as missing.
            if (String.IsNullOrWhiteSpace(pauschale.StrText)) {
                throw new ProjektException(
                    ProjektException.ExDetail.KeinText,
                    (Exception)null);
            }

            if (BcProjekt.IstInStatus(pauschale.Projekt, ProjektStatus.Konstanten.Archiviert)) {
                throw new ProjektException(
                    ProjektException.ExDetail.KeineLeistungenAufArchiviertemProjekt,
                    Properties.Strings.RegelprüfungKeineLeistungenAufArchiviertemProjekt,
                    null);
            }

            // The project is validated too when it is new or changed, so saving a lump sum cannot
            // store a project that breaks its own rules.
            if (pauschale.Projekt._IstNeu || mKontext.Speicher.WurdeGeändert(pauschale.Projekt)) {
                // Bei Neuanlagen und Änderungen auf dem Projekt, muss das Projekt-Objekt ebenfalls auf die Einhaltung der Regeln hin überprüft werden.
                BcProjekt bcProjekt = new BcProjekt(mKontext);
                bcProjekt.PrüfeRegelnSpeichern(pauschale.Projekt);
            }
        }

        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt) {
            // Refreshes before the type check so the invoice test below sees the stored invoice
            // assignment.
            mKontext.Speicher.Aktualisiere(pObjekt);

            TLumpSum pauschale = pObjekt as TLumpSum;
            if (pauschale == null) {
                return;
            }

            // Entries not yet stored can always be removed, invoice or not.
            if (mKontext.Speicher.IstNeu(pauschale)) {
                return;
            }

            if (pauschale.TInvoice != null) {
                throw new ProjektException(
                    ProjektException.ExDetail.NichtLöschbarInRechnung,
                    (Exception)null);
            }
        }

        /// <summary>
        /// Creating a lump sum is allowed exactly when the project may be changed.
        /// </summary>
        public bool Neu {
            get {
                if (mKontext == null || mPauschale == null) {
                    throw new ArgumentNullException("Der Kontext und die Pauschale müssen definiert sein");
                }
                
                BcProjekt bcProjekt = new BcProjekt(mKontext, mPauschale.TProject);
                return bcProjekt.Ändern;
            }
        }

        public bool Ändern {
            get {
                if (mKontext == null || mPauschale == null) {
                    throw new ArgumentNullException("Der Kontext und die Pauschale müssen definiert sein");
                }

                // Any invoice, numbered or not, blocks general changes.
                if (mPauschale.TInvoice != null) {
                    return false;
                }

                BcProjekt bcProjekt = new BcProjekt(mKontext, mPauschale.TProject);
                return bcProjekt.Ändern;
            }
        }

        /// <summary>
        /// Ignores the invoice, so internal data stays editable on invoiced entries while the
        /// project may be changed.
        /// </summary>
        public bool ÄndernInterneDaten {
            get {
                if (mKontext == null || mPauschale == null) {
                    throw new ArgumentNullException("Der Kontext und die Pauschale müssen definiert sein");
                }

                BcProjekt bcProjekt = new BcProjekt(mKontext, mPauschale.TProject);
                return bcProjekt.Ändern;
            }
        }

        public bool ÄndernInterneKosten {
            get {
                return false;
            }
        }

        /// <summary>
        /// Matches ÄndereErtragskonto: an invoice without LDocumentNo still allows the account
        /// change. Example: project changeable and invoice without number gives true; with a number
        /// gives false.
        /// </summary>
        public bool ÄndernErtragskonto {
            get {
                if (mKontext == null || mPauschale == null) {
                    throw new ArgumentNullException("Der Kontext und die Pauschale müssen definiert sein");
                }

                BcProjekt bcProjekt = new BcProjekt(mKontext, mPauschale.TProject);
                if (bcProjekt.Ändern) {
                    if (mPauschale.TInvoice != null) {
                        if (mPauschale.TInvoice.LDocumentNo != null) {
                            return false;
                        }
                    }
                    return true;
                }
                return false;
            }
        }

        public bool Speichern {
            // Each of the three requires the project's Ändern and ÄndernInterneDaten equals it, so
            // this is true exactly when the project may be changed.
            get { return Ändern || ÄndernErtragskonto || ÄndernInterneDaten; }
        }

        public bool  Löschen {
            // Same rule as Ändern, so invoiced entries cannot be deleted, matching
            // PrüfeRegelnLöschen.
            get { return Ändern; }
        }

        public bool Lesen {
            // Has no null check, so it also works on an instance created without a lump sum.
            get { return true; }
        }
    }
}
