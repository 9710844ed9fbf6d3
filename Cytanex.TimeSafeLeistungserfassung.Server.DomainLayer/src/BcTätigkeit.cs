/*
 * Implements the business rules for project activities (TActivity): lookup, sorting, creation,
 * copying, deletion, currency and rate changes, and sums of time and revenue over their time
 * entries. Most members are static and take an IKontext whose Speicher provides the data access;
 * several of them downcast it to SpeicherEF6x to reach its Suchabfragen. Rate, account, tax and
 * flag changes go through BcZeiteintrag so that existing time entries follow the activity. An
 * instance is needed for the save and delete rule checks and the permission properties. For
 * permissions, the instance forwards to a BcProjekt built from the project given at construction.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    using System;
    using System.Linq;
    using System.Collections;
    using System.Collections.Generic;
    using System.Security.Principal;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
    using Cytanex.TimeSafeLeistungserfassung.Interfaces;


    /// <summary>
    /// Instance role: rule checks before saving or deleting, and permission answers taken from the
    /// owning project's access controller.
    /// </summary>
    public class BcTätigkeit : IBcKomponente, IZugriffsControllerProjekte
    {
        /// <summary>
        /// Project the activity belongs to; stays null when the instance is built from the context
        /// alone.
        /// </summary>
        private TProject mProjekt = null;
        /// <summary>
        /// Only set when a project is passed in, so the permission properties below that delegate
        /// to it throw on an instance built without a project.
        /// </summary>
        private IZugriffsControllerProjekte mZugriffsController = null;
        /// <summary>
        /// Used by PrüfeRegelnLöschen to count time entries, so every constructor must receive the
        /// context.
        /// </summary>
        private IKontext mKontext = null;


        /// <summary>
        /// Builds an instance without a project, enough for the rule checks but not for the
        /// delegating permission properties.
        /// </summary>
        public BcTätigkeit(IKontext pKontext)
            : this(pKontext, (TProject)null)
        {
        }

        /// <summary>
        /// Takes the project from the activity, so pTätigkeit must not be null.
        /// </summary>
        public BcTätigkeit(IKontext pKontext, TActivity pTätigkeit)
            : this(pKontext, pTätigkeit.TProject())
        {
        }

        public BcTätigkeit(IKontext pKontext, TProject pProjekt)
        {
            this.mKontext = pKontext;
            this.mProjekt = pProjekt;

            if (pProjekt != null)
            {
                // Permission questions are answered by the project's business component, which
                // makes an activity's rights equal to its project's rights.
                mZugriffsController = new BcProjekt(pKontext, pProjekt);
            }
        }


        /// <summary>
        /// Returns the activity ID for a structure element that is an activity, and null for a null
        /// element or for any other kind of element.
        /// </summary>
        public static Nullable<int> LiefereTätigkeitID(TStructure pStrukturelement)
        {
            Nullable<int> wRueckgabe = null;
            if ((pStrukturelement != null) && (pStrukturelement.IstTätigkeit))
            {
                wRueckgabe = pStrukturelement.TActivity.ID;
            }
            return wRueckgabe;
        }

        /// <summary>
        /// Loads the activities a user last worked on, newest first, each carrying its last-use
        /// date in _LetzteVerwendung. Two queries are used: one for the (activity ID, date) pairs
        /// limited to pMaximaleAnzahl, and one for the activity entities with those IDs. The date
        /// is then copied onto each entity and the list is sorted. Example: pairs (7, 3 May) and
        /// (4, 9 May) give the list [4, 7].
        /// </summary>
        public static List<TActivity> LiefereZuletztVerwendeteTätigkeitenListe(IKontext pKontext, IBenutzer pBenutzer, int pMaximaleAnzahl)
        {

            Filterkriterien wFilterkriterien = Filterkriterien.LeereListe;
            wFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pBenutzer.ID);
            wFilterkriterien.FügeHinzu(FilterkriteriumArt.LetzteTexteAnzahl, pMaximaleAnzahl);

            SpeicherEF6x wSpeicher = pKontext.Speicher as SpeicherEF6x;
            //Abrufen der letzten pTätigkeiten des Benutzers + Datum des letztes Arbeitstages
            List<Tuple<int, DateTime>> wLetzteTaetigkeiten = wSpeicher.Suchabfragen.SucheLetzteTätigkeiten(wFilterkriterien);

            // With no recent activities, the second query is skipped and an empty list is returned
            // rather than null.
            if (wLetzteTaetigkeiten.Count > 0)
            {

                //Abrufen der Tätigkeiten mit deren LActivityID
                List<Int32> wTaetigkeitIDs = new List<Int32>();
                // Only the IDs are passed on to the second query; the dates are matched back in
                // the loop below.
                wLetzteTaetigkeiten.ForEach(x => wTaetigkeitIDs.Add(x.Item1));
                List<TActivity> wTaetigkeiten = wSpeicher.Suchabfragen.SucheTätigkeiten(Filterkriterien.LeereListe, null, wTaetigkeitIDs);

                // Ergänzung im Stammtätigkeitsfeld _LetzteVerwendung
                foreach (TActivity wTaetigkeit in wTaetigkeiten)
                {
                    // Single throws unless exactly one pair has this activity's ID, so the first
                    // query must return each activity ID once.
                    wTaetigkeit._LetzteVerwendung = wLetzteTaetigkeiten.Single(x => x.Item1 == wTaetigkeit.ID).Item2;
                }

                //Sortiere wTätigkeiten nach dem Zeitpunkt der letzen Nutzung
                wTaetigkeiten = wTaetigkeiten.OrderByDescending(x => x._LetzteVerwendung).ToList();

                return wTaetigkeiten;
            }
            else
            {
                return new List<TActivity>();
            }
        }




        /// <summary>
        /// Loads one activity by ID and passes it to Speicher.Aktualisiere before returning it, so
        /// the caller gets the state as the store currently holds it.
        /// </summary>
        public static TActivity Liefere(IKontext pKontext, int pID)
        {
            TActivity wRueckgabe = pKontext.Speicher.Liefere<TActivity>(pID);
            pKontext.Speicher.Aktualisiere(wRueckgabe);
            return wRueckgabe;
        }

        /// <summary>
        /// Same as the filtered overload with an empty filter list.
        /// </summary>
        public static List<TActivity> Liefere(IKontext pKontext)
        {
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// Runs the activity search with the given filter and no extra ID restriction. Any
        /// exception is wrapped as a DatenbankException marked LesevorgangGescheitert.
        /// </summary>
        public static List<TActivity> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                SpeicherEF6x wSpeicher = pKontext.Speicher as SpeicherEF6x;
                return wSpeicher.Suchabfragen.SucheTätigkeiten(pFilterkriterien, null, null);
            }
            catch (Exception wException)
            {
                throw new DatenbankException(DatenbankException.ExDetail.LesevorgangGescheitert, wException);
            }
        }

        /// <summary>
        /// Sorts with DefaultComparer.
        /// </summary>
        public static List<TActivity> Sortiere(List<TActivity> pTätigkeiten)
        {
            return Sortiere(pTätigkeiten, new DefaultComparer());
        }

        /// <summary>
        /// Sorts the given list in place and returns the same instance, not a copy. A null comparer
        /// falls back to DefaultComparer. List.Sort is not stable, so entries that compare equal
        /// may change order.
        /// </summary>
        public static List<TActivity> Sortiere(List<TActivity> pTätigkeiten, IComparer<TActivity> pComparer)
        {
            IComparer<TActivity> wComparer;

            if (pComparer == null)
            {
                wComparer = new DefaultComparer();
            }
            else
            {
                wComparer = pComparer;
            }

            pTätigkeiten.Sort(wComparer);
            return pTätigkeiten;
        }

        /// <summary>
        /// Orders activities by sort index and then by designation. When either structure element
        /// has no sort index, only the designations are compared.
        /// </summary>
        public class DefaultComparer : IComparer<TActivity>
        {
            public int Compare(TActivity x, TActivity y)
            {
                if (x.Struktur().LSortIndex != null && y.Struktur().LSortIndex != null)
                {
                    // Equal sort indexes fall through to the designation, so two activities with
                    // index 3 are ordered alphabetically.
                    int wResult = x._LSortIndex.CompareTo(y._LSortIndex);

                    if (wResult == 0)
                    {
                        return x.Struktur().StrDesignation.CompareTo(y.Struktur().StrDesignation);
                    }
                    else
                    {
                        return wResult;
                    }
                }
                else
                {
                    return x.Struktur().StrDesignation.CompareTo(y.Struktur().StrDesignation);
                }
            }
        }

        /// <summary>
        /// Deletes an activity and unlinks it everywhere, in a fixed order. First the delete rules
        /// are checked, which throw when time entries exist. Then favorites are removed, the
        /// structure element is detached from its parent and the project, and its links are
        /// cleared. Finally the structure element and then the activity are removed from the store.
        /// </summary>
        public static void Lösche(IKontext pKontext, TActivity pTätigkeit)
        {
            try
            {
                // A temporary instance is needed because PrüfeRegelnLöschen is an instance method
                // that reads the context from mKontext.
                BcTätigkeit wGeschäftslogik = new BcTätigkeit(pKontext);
                wGeschäftslogik.PrüfeRegelnLöschen(pTätigkeit);

                ICollection<TFavorite> wFavoriten = pTätigkeit.Favoriten;

                // Favorites are deleted one at a time from the front, and each is removed from the
                // collection so the loop ends once the collection is empty.
                while (wFavoriten.Count > 0)
                {
                    TFavorite wFavorit = wFavoriten.First();
                    BcFavorit.Lösche(pKontext, wFavoriten.First());
                    wFavoriten.Remove(wFavorit);
                }

                // The activity and its structure element are removed from the parent's lists while
                // TStructureParent is still set; it is cleared a few lines below.
                pTätigkeit.Struktur().TStructureParent._Tätigkeiten().Remove(pTätigkeit);
                pTätigkeit.Struktur().TStructureParent._Unterstrukturen().Remove(pTätigkeit.Struktur());

                pTätigkeit.TProject().EntferneTätigkeit(pTätigkeit);

                // The structure element's links to the activity, parent and project are set to
                // null before both objects are handed to Speicher.Entferne.
                pTätigkeit.Struktur().TActivity = null;
                pTätigkeit.Struktur().TStructureParent = null;
                pTätigkeit.Struktur().TProject = null;

                pKontext.Speicher.Entferne(pTätigkeit.Struktur());
                pKontext.Speicher.Entferne(pTätigkeit);
            }
            //Wird weitergeleitet
            catch (ProjektException)
            {
                // Project, employee and database exceptions pass through unchanged; any other
                // exception becomes a DatenbankException marked LöschvorgangGescheitert.
                throw;
            }
            catch (MitarbeiterException)
            {
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception wException)
            {
                throw new DatenbankException(DatenbankException.ExDetail.LöschvorgangGescheitert, wException);
            }
        }

        /// <summary>
        /// Passes the activity's current BForInvoice value to BcZeiteintrag, which applies the
        /// billing type to the activity's time entries. ProjektException passes through; other
        /// errors are wrapped with a specific detail code.
        /// </summary>
        public static void ÄndereVerrechnungsart(IKontext pKontext, TActivity pTätigkeit)
        {
            try
            {
                BcZeiteintrag.ÄndereVerrechnungart(pKontext, pTätigkeit, pTätigkeit.BForInvoice);
            }
            catch (ProjektException)
            {
                throw;
            }
            catch (Exception wException)
            {
                throw new ProjektException(ProjektException.ExDetail.KannTätigkeitsverrechnungsartNichtÄndern, wException);
            }
        }

        /// <summary>
        /// Same wrapping pattern as above: the income account change is applied through
        /// BcZeiteintrag.
        /// </summary>
        public static void ÄndereErtragskonto(IKontext pKontext, TActivity pTätigkeit)
        {
            try
            {
                BcZeiteintrag.ÄndereErtragskonto(pKontext, pTätigkeit);
            }
            catch (ProjektException)
            {
                throw;
            }
            catch (Exception wException)
            {
                throw new ProjektException(ProjektException.ExDetail.KannTätigkeitsertragskontoNichtÄndern, wException);
            }
        }

        /// <summary>
        /// Same wrapping pattern: the VAT key change is applied through BcZeiteintrag.
        /// </summary>
        public static void ÄndereMWStSchlüssel(IKontext pKontext, TActivity pTätigkeit)
        {
            try
            {
                BcZeiteintrag.ÄndereMWStSchlüssel(pKontext, pTätigkeit);
            }
            catch (ProjektException)
            {
                throw;
            }
            catch (Exception wException)
            {
                throw new ProjektException(ProjektException.ExDetail.KannTätigkeitsMWStSchlüsselNichtÄndern, wException);
            }
        }

        /// <summary>
        /// Same wrapping pattern: the productive flag change is applied through BcZeiteintrag.
        /// </summary>
        public static void ÄndereProduktivFlag(IKontext pKontext, TActivity pTätigkeit)
        {
            try
            {
                BcZeiteintrag.ÄndereProduktivFlag(pKontext, pTätigkeit);
            }
            catch (ProjektException)
            {
                throw;
            }
            catch (Exception wException)
            {
                throw new ProjektException(ProjektException.ExDetail.KannProduktivFlagTätigkeitNichtÄndern, wException);
            }
        }

        /// <summary>
        /// Activating an activity also activates its parent structure elements. Deactivating
        /// changes nothing above it.
        /// </summary>
        public static void ÄndereAktivFlag(TActivity pTätigkeit)
        {
            if (pTätigkeit.BActive)
            {
                pTätigkeit.Struktur().AktiviereVaterElemente();
            }
        }



        /// <summary>
        /// Applies the activity's rate change to its time entries through BcZeiteintrag. pDatumAb
        /// is passed on unchanged, and null is allowed.
        /// </summary>
        public static void ÄndereStundensatz(IKontext pKontext, TActivity pTätigkeit, DateTime? pDatumAb = null)
        {
            try
            {
                BcZeiteintrag.ÄndereStundensatz(pKontext, pTätigkeit, pDatumAb);
            }
            catch (ProjektException)
            {
                throw;
            }
            catch (Exception wException)
            {
                throw new ProjektException(ProjektException.ExDetail.KannTätigkeitsstundensatzNichtÄndern, wException);
            }
        }
        /// <summary>
        /// Converts the activity into the currency calculator's target currency. The hourly rate
        /// and every tier rate are multiplied by the factor for the project's original currency.
        /// Then each time entry that has no invoice is multiplied by the factor for its own
        /// currency and switched to the target currency. Example: a factor of 0.95 turns a rate of
        /// 200 into 190.
        /// </summary>
        public static void ÄndereWährung(IKontext pKontext, TActivity pTätigkeit, IWährungsrechner pWährungsrechner)
        {
            TMasterCurrency wWährung = BcWährung.Liefere(pKontext, pTätigkeit.TProject()._WährungIdOriginal);

            Decimal wUmrechnungsfaktor = pWährungsrechner.LiefereUmrechnungsfaktor(wWährung);
            pTätigkeit.DecHourlyRate = pTätigkeit.DecHourlyRate * wUmrechnungsfaktor;
            for (int wIndex = 0; wIndex < TScale.AnzahlFunktionsstufen; wIndex++)
            {
                pTätigkeit.Tarifstufen[wIndex].Stundensatz = pTätigkeit.Tarifstufen[wIndex].Stundensatz * wUmrechnungsfaktor;
            }

            //Umrechnung von Zeiteinträgen
            pKontext.Speicher.Aktualisiere(pTätigkeit.Zeiteinträge);
            foreach (TTimeService wZeiteintrag in pTätigkeit.Zeiteinträge)
            {
                // Invoiced entries keep their rate and currency; only open entries are converted.
                if (wZeiteintrag.TInvoice == null)
                {
                    wUmrechnungsfaktor = pWährungsrechner.LiefereUmrechnungsfaktor(wZeiteintrag.TMasterCurrency);
                    wZeiteintrag.StundensatzDB = wZeiteintrag.StundensatzDB * wUmrechnungsfaktor;
                    wZeiteintrag.TMasterCurrency = pWährungsrechner.Zielwährung;
                    // Both flags mark the entry as changed by the system through another object,
                    // not by direct user editing.
                    wZeiteintrag._ÄnderungDurchSystemVerursacht = true;
                    wZeiteintrag._ÄnderungDurchAnderesObjektVerursacht = true;
                }

            }

        }

        /// <summary>
        /// Nothing is done when an object is saved; the method exists only to satisfy
        /// IBcKomponente.
        /// </summary>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
        }

        /// <summary>
        /// Objects other than TActivity are ignored. An activity without an income account
        /// (TMasterAccount) is rejected with a ProjektException.
        /// </summary>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            TActivity wTätigkeit = pObjekt as TActivity;
            if (wTätigkeit == null)
            {
                return;
            }

            if (wTätigkeit.TMasterAccount == null)
            {
                throw new ProjektException(ProjektException.ExDetail.TMasterAccountExistiertNicht, (Exception)null);
            }
        }

        /// <summary>
        /// Objects other than TActivity are ignored. An activity that still has at least one time
        /// entry cannot be deleted.
        /// </summary>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            TActivity wProjektstruktur = pObjekt as TActivity;

            if (wProjektstruktur == null)
            {
                return;
            }

            //Prüfung Regel #16: Tätigkeiten mit Zeiteinträgen dürfen nicht gelöscht werden.
            if (BcZeiteintrag.LiefereAnzahl(mKontext, wProjektstruktur) > 0)
            {
                throw new ProjektException(ProjektException.ExDetail.LöschenNichtErlaubt, (Exception)null);
            }
        }

        /// <summary>
        /// Sums the duration of the activity's time entries, optionally limited to a date range.
        /// Each bound is added to the filter only when given, so passing null for both bounds sums
        /// over all dates.
        /// </summary>
        public static long LiefereIstArbeitszeitInSekunden(IKontext pKontext, int pTätigkeitsID, DateTime? pVon = null, DateTime? pBis = null)
        {
            Filterkriterien wFilterkriterien = Filterkriterien.LeereListe;
            wFilterkriterien.FügeHinzu(FilterkriteriumArt.Tätigkeit, pTätigkeitsID);

            if (pVon != null) { wFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, pVon.Value); }
            if (pBis != null) { wFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pBis.Value); }

            SpeicherEF6x wSpeicher = pKontext.Speicher as SpeicherEF6x;
            return wSpeicher.Suchabfragen.LiefereSummeDauer(wFilterkriterien);
        }

        /// <summary>
        /// Wraps the activity and its total working time in seconds, over all dates, into a time
        /// control record of kind Tätigkeit.
        /// </summary>
        public static ZeitkontrolleRecord LiefereZeitkontrolleRecord(IKontext pKontext, TActivity pTätigkeit)
        {
            long wIstZeit = LiefereIstArbeitszeitInSekunden(pKontext, pTätigkeit.LActivityID);

            return new ZeitkontrolleRecord(pTätigkeit, wIstZeit, ZeitkontrolleRecord.ZahlenArtWert.Tätigkeit);
        }

        /// <summary>
        /// Liefert den Ertrag zeiteintrag basierten Leistungen abänderbar via Datum und Verrechnungsstatus. Also Verrechneter Ertrag kein Filter.
        /// </summary>
        public static decimal LiefereErtrag(IKontext pKontext, TActivity pTätigkeit, TMasterCurrency pZielwährung, DateTime? pVon, DateTime? pBis, Daten.Verrechnungsstatus.Konstanten pVerrechnungsstatus = Daten.Verrechnungsstatus.Konstanten.Unbeachtlich)
        {
            // The filter selects by the activity's structure element, not by its ID as in
            // LiefereIstArbeitszeitInSekunden.
            Filterkriterien wFilterkriterienStruktur = Filterkriterien.LeereListe;
            wFilterkriterienStruktur.FügeHinzu(FilterkriteriumArt.Projektelement, pTätigkeit.Struktur());

            if (pVon != null) wFilterkriterienStruktur.FügeHinzu(FilterkriteriumArt.DatumVon, pVon.Value);
            if (pBis != null) wFilterkriterienStruktur.FügeHinzu(FilterkriteriumArt.DatumBis, pBis.Value);

            // The billing status is used twice: as a filter on the entries here and as a parameter
            // of the summation below.
            wFilterkriterienStruktur.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, (int)pVerrechnungsstatus);

            //Beziehung zu den Leistungen aufbauen
            List<ILeistung> wZeiteinträge = new List<ILeistung>(
                BcZeiteintrag.Liefere(pKontext, wFilterkriterienStruktur)
                );

            // The net revenue of the selected entries is summed in the target currency.
            return BcLeistungen.BildeSummeNettoErtrag(pKontext, wZeiteinträge, pZielwährung, pVerrechnungsstatus);

        }
        /// <summary>
        /// Liefert den Aufwand zeiteintrag basierten Leistungen abänderbar via Datum und Verrechnungsstatus. Also Verrechneter Ertrag kein Filter.
        /// </summary>
        public static decimal LiefereAufwand(IKontext pKontext, TActivity pTätigkeit, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung, DateTime? pVon, DateTime? pBis, Daten.Verrechnungsstatus.Konstanten pVerrechnungsstatus = Daten.Verrechnungsstatus.Konstanten.Unbeachtlich)
        {
            // Same filter as LiefereErtrag: structure element, optional dates and billing status.
            Filterkriterien wFilterkriterienStruktur = Filterkriterien.LeereListe;
            wFilterkriterienStruktur.FügeHinzu(FilterkriteriumArt.Projektelement, pTätigkeit.Struktur());

            if (pVon != null) wFilterkriterienStruktur.FügeHinzu(FilterkriteriumArt.DatumVon, pVon.Value);
            if (pBis != null) wFilterkriterienStruktur.FügeHinzu(FilterkriteriumArt.DatumBis, pBis.Value);

            wFilterkriterienStruktur.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, (Int32)pVerrechnungsstatus);

            //Beziehung zu den Leistungen aufbauen
            List<ILeistung> wZeiteinträge = new List<ILeistung>(
                BcZeiteintrag.Liefere(pKontext, wFilterkriterienStruktur)
                );

            // Unlike revenue, the expense sum needs the base currency as well as the target
            // currency.
            return BcLeistungen.BildeSummeAufwand(pKontext, wZeiteinträge, pStammwährung, pZielwährung, pVerrechnungsstatus);

        }

        /// <summary>
        /// This and the following permission properties delegate to the project's access controller
        /// and throw an ArgumentNullException when the instance was built without a project.
        /// </summary>
        public bool NeuePauschale
        {
            get
            {
                if (this.mZugriffsController == null)
                {
                    throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");
                }
                return this.mZugriffsController.NeuePauschale;
            }
        }

        public bool NeuerHonorarauftrag
        {
            get
            {
                if (this.mZugriffsController == null)
                {
                    throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");
                }
                return this.mZugriffsController.NeuerHonorarauftrag;
            }
        }
        public bool NeuerAkontoeintrag
        {
            get
            {
                if (this.mZugriffsController == null)
                {
                    throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");
                }
                return this.mZugriffsController.NeuerAkontoeintrag;
            }
        }

        public bool NeuerOrdnerNeuesDokument
        {
            get
            {
                if (this.mZugriffsController == null)
                {
                    throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");
                }
                return this.mZugriffsController.NeuerOrdnerNeuesDokument;
            }
        }

        public bool ÄndernVerrechnungsart
        {
            get
            {
                if (this.mZugriffsController == null)
                {
                    throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");
                }
                return this.mZugriffsController.ÄndernVerrechnungsart;
            }
        }

        public bool ÄndernErtragskontoVorgabeSpesenMaterial
        {
            get
            {
                if (this.mZugriffsController == null)
                {
                    throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");
                }
                return this.mZugriffsController.ÄndernErtragskontoVorgabeSpesenMaterial;
            }
        }

        public bool ÄndernTätigkeitsstundensatz
        {
            get
            {
                if (this.mZugriffsController == null)
                {
                    throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");
                }
                return this.mZugriffsController.ÄndernTätigkeitsstundensatz;
            }
        }

        public bool ÄndernProjektstatus
        {
            get
            {
                if (this.mZugriffsController == null)
                {
                    throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");
                }
                return this.mZugriffsController.ÄndernProjektstatus;
            }
        }

        public bool Abschliessen
        {
            get
            {
                if (this.mZugriffsController == null)
                {
                    throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");
                }
                return this.mZugriffsController.Abschliessen;
            }
        }

        public bool Archivieren
        {
            get
            {
                if (this.mZugriffsController == null)
                {
                    throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");
                }
                return this.mZugriffsController.Archivieren;
            }
        }

        public bool Duplizieren
        {
            get
            {
                if (this.mZugriffsController == null)
                {
                    throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");
                }
                return this.mZugriffsController.Duplizieren;
            }
        }

        public bool ZuTeamHinzufügen
        {
            get
            {
                if (this.mZugriffsController == null)
                {
                    throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");
                }
                return this.mZugriffsController.ZuTeamHinzufügen;
            }
        }

        public bool LesenRechnungen
        {
            get
            {
                if (this.mZugriffsController == null)
                {
                    throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");
                }
                return this.mZugriffsController.LesenRechnungen;
            }
        }

        public bool LesenAlle
        {
            get
            {
                if (this.mZugriffsController == null)
                {
                    throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");
                }
                return this.mZugriffsController.LesenAlle;
            }
        }

        /// <summary>
        /// Neu, and through it Ändern, Löschen and Speichern, all return the controller's Ändern
        /// right.
        /// </summary>
        public bool Neu
        {
            get
            {
                if (this.mZugriffsController == null)
                {
                    throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");
                }
                return this.mZugriffsController.Ändern;
            }
        }

        public bool Ändern
        {
            get { return this.Neu; }
        }

        public bool Löschen
        {
            get { return this.Neu; }
        }

        public bool Lesen
        {
            // Reading activities is always allowed, with no check against the controller.
            get { return true; }
        }

        public bool Speichern
        {
            get { return this.Neu; }
        }

        /// <summary>
        /// Mass changes are never offered for activities.
        /// </summary>
        public bool Massenänderung { get { return false; } }

        /// <summary>
        /// Additional data can neither be read nor changed for activities, whatever the project
        /// rights are.
        /// </summary>
        public bool LesenZusätze
        {
            get { return false; }
        }

        public bool ÄndernZusätze
        {
            get { return false; }
        }

        public bool LesenErweiterteDaten
        {
            get
            {
                if (this.mZugriffsController == null)
                {
                    throw new ArgumentNullException("Zugriffscontroller nicht initialisiert => Prüfung Zugriffsrecht nicht möglich!");
                }
                return this.mZugriffsController.LesenErweiterteDaten;
            }
        }

        /// <summary>
        /// Creates a new, not yet saved activity under a project or project group from a master
        /// activity. The structure element is created first, then the activity with a temporary ID,
        /// then the fields are filled. Values from the project take priority, and the master
        /// activity fills the gaps. Any failure is wrapped as a DatenbankException marked
        /// HinzufügenGescheitert.
        /// </summary>
        public static TActivity Erzeuge(IKontext pKontext, TMasterActivity pStammtätigkeit, IProjektGruppe pProjektOderProjektgruppe)
        {
            try
            {
                TStructure wStrukturelement = BcProjekt.ErzeugeStruktur(pKontext, pProjektOderProjektgruppe, null);
                TActivity wTätigkeit = pKontext.Speicher.FügeHinzu<TActivity>();
                //Damit die Tätigkeiten, keine existierende ID überschreiben (wird im BL erst beim Speichern erzeugt), wird mit pos. IDs gestartet
                Int32 wKleinsteTätigkeitsID = BcProjekt.LiefereKleinsteTätigkeitsID(pProjektOderProjektgruppe.Projekt);
                // The temporary ID is one below the value LiefereKleinsteTätigkeitsID returns for
                // the project. Example: if it returns -3, the new activity gets -4, so several
                // unsaved activities in one project do not collide.
                wTätigkeit.ID = wKleinsteTätigkeitsID - 1;
                wStrukturelement.TActivity = wTätigkeit;
                wTätigkeit.FügeStruktureintragEin(wStrukturelement);

                // In der Struktur der Hierarchie im Client, wird die untergeordnete vor
                // der übergordneten Struktur geändert
                wTätigkeit.TMasterActivity = pStammtätigkeit;
                wTätigkeit.LSortIndex = pStammtätigkeit.LSortIndex;
                // A new activity starts active only if its project or project group is active.
                wTätigkeit.BActive = pProjektOderProjektgruppe._IstAktiv;
                wTätigkeit.StrDesignation = pStammtätigkeit.StrDesignation;

                wTätigkeit.BUseEmpHRate = pStammtätigkeit.BUseEmpHRate;

                //Übernehme TMasterAccount aus dem Projekt oder Projektgruppe - Wenn nicht vorhanden aus Stammtätigkeit.
                if (pProjektOderProjektgruppe.Projekt.TMasterAccount == null)
                {
                    wTätigkeit.TMasterAccount = pStammtätigkeit.TMasterAccount;
                }
                else
                {
                    wTätigkeit.TMasterAccount = pProjektOderProjektgruppe.Projekt.TMasterAccount;
                }

                //Übernehme TasterTaxKey aus dem übergeordneten Projekt oder Projektgruppe - Wenn nicht vorhanden aus Stammtätigkeit.
                if (pProjektOderProjektgruppe.Projekt.BNoTax == true)
                {
                    wTätigkeit.TMasterTaxKey = null;

                }
                else if (pProjektOderProjektgruppe.Projekt.TMasterTaxKey == null)
                {
                    wTätigkeit.TMasterTaxKey = pStammtätigkeit.TMasterTaxKey;
                }
                else
                {
                    wTätigkeit.TMasterTaxKey = pProjektOderProjektgruppe.Projekt.TMasterTaxKey;
                }

                // Stays 1.0 when both currencies are the same object. In that case the master rate
                // and the tier rates below are copied without conversion.
                decimal wReferenzkurs = 1.0M;
                // The conversion factor is only looked up when the master activity's currency
                // differs from the project's currency.
                if (pStammtätigkeit.TMasterCurrency != pProjektOderProjektgruppe.Projekt.TMasterCurrency)
                {                        
                    BcWährungsrechner wWährungsrechner = new BcWährungsrechner(pKontext, pProjektOderProjektgruppe.Projekt.TMasterCurrency);
                    wReferenzkurs = wWährungsrechner.LiefereUmrechnungsfaktor(pStammtätigkeit.TMasterCurrency);
                }
                //Übernehme Stundensatz oder wenn nicht vorhanden aus Stammtätigkeit
                if (pProjektOderProjektgruppe.Projekt.DecHourlyRateDefault != null)
                {
                    wTätigkeit.DecHourlyRate = pProjektOderProjektgruppe.Projekt.DecHourlyRateDefault.Value;
                }
                else
                {
                    wTätigkeit.DecHourlyRate = pStammtätigkeit.DecHourlyRate * wReferenzkurs;
                }

                //Übernehme Stufenstundensatz oder wenn nicht vorhanden aus Stammtätigkeit
                for (Int32 wIndexFunktionsstufe = 0; wIndexFunktionsstufe < TScale.AnzahlFunktionsstufen; wIndexFunktionsstufe++)
                {
                    // Only tiers that have a rate in the master activity are set, converted by the
                    // same factor; the other tiers keep their initial value.
                    if (pStammtätigkeit.Tarifstufen[wIndexFunktionsstufe].Stundensatz != null)
                    {
                        wTätigkeit.Tarifstufen[wIndexFunktionsstufe].Stundensatz = pStammtätigkeit.Tarifstufen[wIndexFunktionsstufe].Stundensatz.Value * wReferenzkurs;
                    }                    
                }

                // Billing and productive flags always come from the project, never from the master
                // activity.
                wTätigkeit.BForInvoice = pProjektOderProjektgruppe.Projekt.BTimeServicesInvoicible;
                wTätigkeit.BProductive = pProjektOderProjektgruppe.Projekt.BProductive;

                return wTätigkeit;
            }
            catch (Exception wException)
            {
                throw new DatenbankException(DatenbankException.ExDetail.HinzufügenGescheitert, wException);
            }
        }

        /// <summary>
        /// Rundet den Stundensatz und die Stufenstundensätze der Tätigkeit
        /// </summary>
        /// <param name="pTätigkeit">Zu rundende Tätigkeit</param>
        /// <param name="pRundungsart">Rundungsart</param>
        public static void Runde(TActivity pTätigkeit, Rundungsart pRundungsart)
        {
            // Each tier rate is rounded with the same Rundungsart as the main rate.
            pTätigkeit.DecHourlyRate = pRundungsart.Runde(pTätigkeit.DecHourlyRate);

            for (int wIndex = 0; wIndex < TScale.AnzahlFunktionsstufen; wIndex++)
            {
                pTätigkeit.Tarifstufen[wIndex].Stundensatz = pRundungsart.Runde(pTätigkeit.Tarifstufen[wIndex].Stundensatz);
            }
        }

        /// <summary>
        /// Copies an activity under a new parent with a temporary ID, as in Erzeuge. The rates are
        /// taken over unconverted, along with master activity, account, tax key, flags, time budget
        /// and controlling remarks. Unlike Erzeuge, exceptions are not wrapped and reach the caller
        /// unchanged.
        /// </summary>
        public static TActivity ErzeugeKopie(IKontext pKontext, TActivity pZuKopierendeTätigkeit, IProjektGruppe pVater)
        {
            // The source activity's structure element is passed to ErzeugeStruktur, so the new
            // structure element is based on it.
            TStructure wStrukturelement = BcProjekt.ErzeugeStruktur(pKontext, pVater, pZuKopierendeTätigkeit.Struktur());
            TActivity wTätigkeit = pKontext.Speicher.FügeHinzu<TActivity>();
            //Damit die Tätigkeiten, keine existierende ID überschreiben (wird im BL erst beim Speichern erzeugt), wird mit pos. IDs gestartet
            Int32 wKleinsteTätigkeitsID = BcProjekt.LiefereKleinsteTätigkeitsID(pVater.Projekt);
            wTätigkeit.ID = wKleinsteTätigkeitsID - 1;

            wStrukturelement.TActivity = wTätigkeit;
            wTätigkeit.FügeStruktureintragEin(wStrukturelement);

            wTätigkeit.TMasterActivity = pZuKopierendeTätigkeit.TMasterActivity;
            wTätigkeit.LSortIndex = pZuKopierendeTätigkeit.LSortIndex;

            wTätigkeit.TMasterAccount = pZuKopierendeTätigkeit.TMasterAccount;
            wTätigkeit.TMasterTaxKey = pZuKopierendeTätigkeit.TMasterTaxKey;

            wTätigkeit.BForInvoice = pZuKopierendeTätigkeit.BForInvoice;
            wTätigkeit.BProductive = pZuKopierendeTätigkeit.BProductive;
            wTätigkeit.BUseEmpHRate = pZuKopierendeTätigkeit.BUseEmpHRate;


            wTätigkeit.DecHourlyRate = pZuKopierendeTätigkeit.DecHourlyRate;  //Übernehme Stundensatz

            //Übernehme Stufenstundensatz
            for (Int32 wIndexFunktionsstufe = 0; wIndexFunktionsstufe < TScale.AnzahlFunktionsstufen; wIndexFunktionsstufe++)
            {
                wTätigkeit.Tarifstufen[wIndexFunktionsstufe].Stundensatz = pZuKopierendeTätigkeit.Tarifstufen[wIndexFunktionsstufe].Stundensatz;
            }


            wTätigkeit.LTimeBudget = pZuKopierendeTätigkeit.LTimeBudget;       //Übernehme Budgetstunden
            wTätigkeit.StrControllingRemarks = pZuKopierendeTätigkeit.StrControllingRemarks;

            wTätigkeit.TMasterAccount = pZuKopierendeTätigkeit.TMasterAccount;
            wTätigkeit.TMasterActivity = pZuKopierendeTätigkeit.TMasterActivity;
            wTätigkeit.TMasterTaxKey = pZuKopierendeTätigkeit.TMasterTaxKey;


            return wTätigkeit;
        }

        /// <summary>
        /// Refreshes the activity and its project structure entries from the store; a null activity
        /// is ignored.
        /// </summary>
        public static void Aktualisiere(IKontext pKontext, TActivity pTätigkeit)
        {
            if (pTätigkeit != null)
            {
                pKontext.Speicher.Aktualisiere(pTätigkeit);
                pKontext.Speicher.Aktualisiere(pTätigkeit.ProjektstrukturEintraege);
            }
        }
    }
}
