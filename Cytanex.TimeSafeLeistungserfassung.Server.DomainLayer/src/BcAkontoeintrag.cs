/*
 * Manages TAccPayment entries that belong to a project: it creates, copies, queries, counts and
 * deletes them, and pushes project-level changes (rounding, revenue account, tax key) down to
 * entries that invoices have not yet fixed. The static methods take the IKontext as a parameter.
 * Instances keep the context and, optionally, one entry in mKontext and mAkontoeintrag. Those
 * instances act as the save and delete hooks and answer access-right questions. The rights follow
 * BcProjekt.Ändern for the owning project, narrowed by whether the entry is linked to a charge
 * invoice (RechnungBelastung) or a credit invoice (RechnungGutschrift).
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// The save and delete hooks only need a context. The access-right properties also need an
    /// entry, so they must be used on an instance built with the two-argument constructor.
    /// </summary>
    public class BcAkontoeintrag : IBcKomponente, IZugriffsControllerAkontoeintrag
    {
        #region Public Methods
        /// <summary>
        /// Rounds DecAmount with the given rounding mode on every entry of the project that has no
        /// charge invoice. Only RechnungBelastung is checked here, not RechnungGutschrift.
        /// </summary>
        public static void Runde(IKontext pKontext, TProject pProjekt, Rundungsart pRundungsart)
        {
            // Each propagation method calls Aktualisiere on the whole entry collection before it
            // walks it.
            pKontext.Speicher.Aktualisiere(pProjekt.Akontoeinträge);
            foreach (TAccPayment akontoeintrag in pProjekt.Akontoeinträge)
            {
                if (akontoeintrag.RechnungBelastung == null)
                {
                    akontoeintrag.DecAmount = pRundungsart.Runde(akontoeintrag.DecAmount);
                    // Both flags are set on every entry this class changes on the project's
                    // behalf, which marks the change as system-caused rather than a direct edit of
                    // the entry.
                    akontoeintrag._ÄnderungDurchSystemVerursacht = true;
                    akontoeintrag._ÄnderungDurchAnderesObjektVerursacht = true;
                }
            }
        }

        /// <summary>
        /// Copies the project's revenue account onto each entry. An entry is skipped only when its
        /// charge or credit invoice has a document number. For example, an entry linked to a charge
        /// invoice whose LDocumentNo is still null is updated.
        /// </summary>
        public static void ÄndereErtragskonto(IKontext pKontext, TProject pProjekt)
        {
            pKontext.Speicher.Aktualisiere(pProjekt.Akontoeinträge);
            foreach (TAccPayment akontoeintrag in pProjekt.Akontoeinträge)
            {
                // The null-conditional gives null both when there is no invoice and when the
                // invoice has no number, so neither case skips the entry.
                if (akontoeintrag.RechnungBelastung?.LDocumentNo != null)
                    continue;
                if (akontoeintrag.RechnungGutschrift?.LDocumentNo != null)
                    continue;

                akontoeintrag.TMasterAccount = pProjekt.TMasterAccount;
                akontoeintrag._ÄnderungDurchSystemVerursacht = true;
                akontoeintrag._ÄnderungDurchAnderesObjektVerursacht = true;
            }
        }

        /// <summary>
        /// Stricter than the revenue-account case: the project's tax key is copied only to entries
        /// that have neither a charge nor a credit invoice, with or without a document number.
        /// </summary>
        public static void ÄndereMWStSchlüssel(IKontext pKontext, TProject pProjekt)
        {
            pKontext.Speicher.Aktualisiere(pProjekt.Akontoeinträge);
            foreach (TAccPayment akontoeintrag in pProjekt.Akontoeinträge)
            {
                if ((akontoeintrag.RechnungBelastung == null) && (akontoeintrag.RechnungGutschrift == null))
                {
                    akontoeintrag.TMasterTaxKey = pProjekt.TMasterTaxKey;
                    akontoeintrag._ÄnderungDurchSystemVerursacht = true;
                    akontoeintrag._ÄnderungDurchAnderesObjektVerursacht = true;
                }
            }
        }

        /// <summary>
        /// Runs the EF search with the filter criteria. If the criteria carry a billing status, it
        /// then keeps only the entries that BcLeistungen.LeistungErfülltKriterien accepts for that
        /// status.
        /// </summary>
        public static List<TAccPayment> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien, IncludeTabelle pInclude = IncludeTabelle.KEINE)
        {
            // This cast sits outside the try. If the store is not a SpeicherEF6x, ef is null, and
            // the resulting exception at the search call is wrapped as a DatenLesen
            // DatenbankException.
            SpeicherEF6x ef = pKontext.Speicher as SpeicherEF6x;
            List<TAccPayment> result;

            try
            {
                result = ef.Suchabfragen.SucheAkontoeinträge(pFilterkriterien, pInclude);

                // A missing status criterion defaults to Keiner, and Keiner means no
                // post-filtering.
                Verrechnungsstatus.Konstanten verrechnungsstatus = (Verrechnungsstatus.Konstanten)pFilterkriterien.LiefereWert(FilterkriteriumArt.LeistungenVerrechnungsstatus, (int)Verrechnungsstatus.Konstanten.Keiner);
                if (verrechnungsstatus != Verrechnungsstatus.Konstanten.Keiner)
                {
                    List<TAccPayment> _l = new List<TAccPayment>();
                    foreach (var le in result)
                    {
                        if (BcLeistungen.LeistungErfülltKriterien(pKontext, le, verrechnungsstatus))
                        {
                            _l.Add(le);
                        }
                    }
                    // The filtered entries are put back into the same list object, so the caller
                    // receives the instance the search returned.
                    result.Clear();
                    result.AddRange(_l);
                }
            }
            catch (DatenbankException)
            {
                // DatenbankException passes through unchanged. Every other exception is wrapped
                // below as a read failure.
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }

            return result;
        }

        public static TAccPayment Liefere(IKontext pKontext, int pID)
        {
            var result = pKontext.Speicher.Liefere<TAccPayment>(pID);
            pKontext.Speicher.Aktualisiere(result);
            return result;
        }

        public static int LiefereAnzahl(IKontext pKontext)
        {
            return BcAkontoeintrag.LiefereAnzahl(pKontext, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// An unsaved project cannot be queried yet, so its in-memory collection is counted. A
        /// stored project is counted through a query filtered by its ID.
        /// </summary>
        public static int LiefereAnzahl(IKontext pKontext, TProject pProjekt)
        {
            if (pKontext.Speicher.IstNeu(pProjekt))
            {
                return pProjekt.Akontoeinträge.Count;
            }
            else
            {
                Filterkriterien krit = Filterkriterien.LeereListe;
                krit.FügeHinzu(FilterkriteriumArt.Projekt, pProjekt.ID);
                return BcAkontoeintrag.LiefereAnzahl(pKontext, krit);
            }
        }

        public static int LiefereAnzahl(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            SpeicherEF6x ef = pKontext.Speicher as SpeicherEF6x;
            // Unlike the list query, this has no try, so a failure here is not wrapped in a
            // DatenbankException.
            return ef.Suchabfragen.LiefereAnzahlAkontoeinträge(pFilterkriterien);
        }

        public static TAccPayment Erzeuge(IKontext pKontext, TProject pProjekt)
        {
            return BcAkontoeintrag.Erzeuge(pKontext, pProjekt, null);
        }

        /// <summary>
        /// Adds a new entry to the store, stamps its creation time and the logged-in user, and
        /// binds it to pProjekt. Without pKopieVon the entry gets defaults taken from the project,
        /// and DecAmount is not set. With pKopieVon the content fields are copied, but the copy is
        /// still bound to pProjekt, and the invoice links are not copied.
        /// </summary>
        public static TAccPayment Erzeuge(IKontext pKontext, TProject pProjekt, TAccPayment pKopieVon)
        {
            TAccPayment result;

            try
            {
                result = pKontext.Speicher.FügeHinzu<TAccPayment>();

                result.DtCreated = DateTime.Now;
                result.StrCreator = pKontext.AngemeldeterBenutzer.LoginName;

                result.TProject = pProjekt;
                if (pKopieVon == null)
                {
                    result.DtDueDate = DateTime.Today;
                    result.TMasterCurrency = pProjekt.TMasterCurrency;
                    result.TMasterAccount = pProjekt.TMasterAccount;
                    // Evtl. [Standard-]Konto vorbelegen
                    if (result.TMasterAccount == null)
                    {
                        // A revenue account is pre-selected only when exactly one is returned.
                        // With zero or several, it stays null, and PrüfeRegelnSpeichern later
                        // rejects the entry with KeinErtragskonto.
                        List<TMasterAccount> list = BcKonto.Liefere(pKontext, Kontotyp.Konstanten.Ertrag, true, null);
                        if (list.Count == 1)
                        {
                            result.TMasterAccount = list[0];
                        }
                    }
                    // Order of precedence: a tax-free project forces no tax key. Otherwise the
                    // project's key is used, and if the project has none, the system default is
                    // used.
                    if (pProjekt.BNoTax)
                    {
                        result.TMasterTaxKey = null;
                    }
                    else if (pProjekt.TMasterTaxKey == null)
                    {
                        result.TMasterTaxKey = pKontext.SystemEinstellungen.StandardMwStSchlüssel;
                    }
                    else
                    {
                        result.TMasterTaxKey = pProjekt.TMasterTaxKey;
                    }
                }
                else
                {
                    result.DtDueDate = pKopieVon.DtDueDate;
                    result.TMasterCurrency = pKopieVon.TMasterCurrency;
                    result.TMasterAccount = pKopieVon.TMasterAccount;
                    result.TMasterTaxKey = pKopieVon.TMasterTaxKey;
                    result.DecAmount = pKopieVon.DecAmount;
                    result.StrText = pKopieVon.StrText;
                    result.StrIntText = pKopieVon.StrIntText;
                    result.Sortierindex = pKopieVon.Sortierindex;
                }
                // Adding the entry to the project's collection makes it visible to LiefereAnzahl
                // for unsaved projects and to the propagation methods.
                pProjekt.Akontoeinträge.Add(result);
            }

            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenSpeichern, ex);
            }

            return result;
        }

        /// <summary>
        /// Any exception other than ProjektException or DatenbankException is wrapped as a
        /// DatenLöschen failure.
        /// </summary>
        public static void Lösche(IKontext pKontext, TAccPayment pAkontoeintrag)
        {
            try
            {
                // If the project is itself marked as deleted, the delete rules are skipped. Its
                // entries are then removed even when they are linked to invoices.
                if (!pAkontoeintrag.TProject._AlsGelöschtMarkiert)
                {
                    BcAkontoeintrag an = new BcAkontoeintrag(pKontext);
                    an.PrüfeRegelnLöschen(pAkontoeintrag);
                }
                // The entry is first detached from the project's collection and then removed from
                // the store.
                pAkontoeintrag.TProject.Akontoeinträge.Remove(pAkontoeintrag);
                pKontext.Speicher.Entferne(pAkontoeintrag);
            }
            catch (ProjektException)
            {
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLöschen, ex);
            }
        }

        public static List<ILeistung> Sortiere(List<ILeistung> pAkontoeinträge) { return BcAkontoeintrag.Sortiere(pAkontoeinträge, null); }

        /// <summary>
        /// Sorts the given list in place and returns that same list. Without a comparer, entries
        /// are ordered by ascending Datum.
        /// </summary>
        public static List<ILeistung> Sortiere(List<ILeistung> pAkontoeinträge, IComparer<ILeistung> pComparer)
        {
            IComparer<ILeistung> comparer;

            if (pComparer == null)
            {
                comparer = new BcAkontoeintrag.DefaultComparer();
            }
            else
            {
                comparer = pComparer;
            }

            pAkontoeinträge.Sort(comparer);

            return pAkontoeinträge;
        }
        #endregion

        #region Class DefaultComparer
        public class DefaultComparer : IComparer<ILeistung>
        {
            #region IComparer<ILeistung> Members
            /// <summary>
            /// Neither argument is checked for null.
            /// </summary>
            public int Compare(ILeistung x, ILeistung y) { return (x.Datum.CompareTo(y.Datum)); }
            #endregion
        }
        #endregion

        #region IBcKomponente Members
        /// <summary>
        /// Runs before saving and drops the time of day from DtDueDate. For example, 14:30 on some
        /// day becomes 00:00 of that day. Objects that are not TAccPayment are ignored.
        /// </summary>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
            TAccPayment akontoeintrag = pObjekt as TAccPayment;
            if (akontoeintrag == null)
                return;
            akontoeintrag.DtDueDate = new DateTime(akontoeintrag.DtDueDate.Year, akontoeintrag.DtDueDate.Month, akontoeintrag.DtDueDate.Day);
        }

        /// <summary>
        /// The checks run in order, and the first violated rule throws a ProjektException. A credit
        /// invoice is allowed only together with a charge invoice, and never the same invoice as
        /// the charge.
        /// </summary>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            TAccPayment akontoeintrag = pObjekt as TAccPayment;
            if (akontoeintrag == null)
                return;
            if (akontoeintrag.TMasterCurrency == null)
            {
                throw new ProjektException(ProjektException.ExDetail.KeineWährung);
            }
            if (akontoeintrag.TMasterAccount == null)
            {
                throw new ProjektException(ProjektException.ExDetail.KeinErtragskonto);
            }
            if (akontoeintrag.RechnungGutschrift != null && akontoeintrag.RechnungBelastung == null)
            {
                throw new ProjektException(ProjektException.ExDetail.GutschriftOhneBelastungNichtMöglich);
            }
            if (akontoeintrag.RechnungBelastung != null && akontoeintrag.RechnungGutschrift != null && akontoeintrag.RechnungBelastung.ID == akontoeintrag.RechnungGutschrift.ID)
            {
                throw new ProjektException(ProjektException.ExDetail.GutschriftIstIdentischMitBelastung);
            }
            if (string.IsNullOrWhiteSpace(akontoeintrag.StrText))
                throw new ProjektException(ProjektException.ExDetail.Fehlerhaft);
            if (BcProjekt.IstInStatus(akontoeintrag.Projekt, ProjektStatus.Konstanten.Archiviert))
            {
                throw new ProjektException(ProjektException.ExDetail.RegelnVerletzt, Strings.RegelprüfungKeineLeistungenAufArchiviertemProjekt);
            }
            // If the owning project is new or has changed, its own save rules are checked as well.
            if (akontoeintrag.Projekt._IstNeu || mKontext.Speicher.WurdeGeändert(akontoeintrag.Projekt))
            {
                BcProjekt pr = new BcProjekt(mKontext);
                pr.PrüfeRegelnSpeichern(akontoeintrag.Projekt);
            }
        }

        /// <summary>
        /// Aktualisiere runs before the type check, so it is applied to any object passed in. An
        /// entry not yet stored can always be deleted. A stored entry linked to either invoice is
        /// refused with InAbgeschlossenerRechnung.
        /// </summary>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            // Unverbindlichkeitsprüfung durchführen, also Objekt in den Speicher holen.
            mKontext.Speicher.Aktualisiere(pObjekt);

            TAccPayment akontoeintrag = pObjekt as TAccPayment;
            if (akontoeintrag == null)
                return;

            if (mKontext.Speicher.IstNeu(akontoeintrag))
            {
                return;
            }

            if ((akontoeintrag.RechnungBelastung != null) || (akontoeintrag.RechnungGutschrift != null))
            {
                throw new ProjektException(ProjektException.ExDetail.InAbgeschlossenerRechnung);
            }
        }
        #endregion

        #region IZugriffsController Members
        /// <summary>
        /// Adding an entry depends only on the project's Ändern right.
        /// </summary>
        public bool Neu
        {
            get
            {
                if (mKontext == null || mAkontoeintrag == null)
                {
                    throw new ArgumentNullException("Der Kontext und der Akontoeintrag müssen definiert sein");
                }
                BcProjekt bp = new BcProjekt(mKontext, mAkontoeintrag.TProject);
                return bp.Ändern;
            }
        }

        public bool Ändern
        {
            get
            {
                if (mKontext == null || mAkontoeintrag == null)
                {
                    throw new ArgumentNullException("Der Kontext und der Akontoeintrag müssen definiert sein");
                }
                BcProjekt bp = new BcProjekt(mKontext, mAkontoeintrag.TProject);
                // Editing also requires that the entry is linked to no invoice of either kind.
                return bp.Ändern && mAkontoeintrag.RechnungBelastung == null && mAkontoeintrag.RechnungGutschrift == null;
            }
        }

        public bool ÄndernInterneDaten
        {
            get
            {
                if (mKontext == null || mAkontoeintrag == null)
                {
                    throw new ArgumentNullException("Der Kontext und der Akontoeintrag müssen definiert sein");
                }
                BcProjekt bp = new BcProjekt(mKontext, mAkontoeintrag.TProject);
                return bp.Ändern;
            }
        }

        public bool ÄndernInterneKosten { get { return false; } }

        /// <summary>
        /// The revenue account stays editable until the charge invoice has a document number. A
        /// credit invoice does not block it here, whereas ÄndereErtragskonto also skips entries
        /// whose credit invoice has a number.
        /// </summary>
        public bool ÄndernErtragskonto
        {
            get
            {
                if (mKontext == null || mAkontoeintrag == null)
                {
                    throw new ArgumentNullException("Der Kontext und der Akontoeintrag müssen definiert sein");
                }
                BcProjekt bp = new BcProjekt(mKontext, mAkontoeintrag.TProject);
                if (bp.Ändern)
                {
                    if (mAkontoeintrag.RechnungBelastung != null)
                    {
                        if (mAkontoeintrag.RechnungBelastung.LDocumentNo != null)
                        {
                            return false;
                        }
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Each of the three rights requires the project's Ändern, and ÄndernInterneDaten equals
        /// it. So this is true exactly when the project's Ändern is true.
        /// </summary>
        public bool Speichern { get { return Ändern || ÄndernErtragskonto || ÄndernInterneDaten; } }

        public bool Löschen
        {
            get
            {
                // PrüfeRegelnLöschen enforces the same invoice condition when the delete actually
                // runs.
                return Ändern;
            }
        }

        public bool Lesen { get { return true; } }
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves the entry null. This is enough for the rule hooks, as in Lösche, but every access
        /// property that checks the entry then throws ArgumentNullException.
        /// </summary>
        public BcAkontoeintrag(IKontext pKontext) : this(pKontext, null) { }
        public BcAkontoeintrag(IKontext pKontext, TAccPayment pAkontoeintrag)
        {
            mKontext = pKontext;
            mAkontoeintrag = pAkontoeintrag;
        }
        #endregion

        #region Private Fields
        private TAccPayment mAkontoeintrag;
        private IKontext mKontext;
        #endregion
    }
}
