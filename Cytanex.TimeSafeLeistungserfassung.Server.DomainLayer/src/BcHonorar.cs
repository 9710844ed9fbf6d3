/*
 * Handles TFee entries that belong to a TFeeTask. Static methods load, count, create, round,
 * delete, sort and translate the month names of these entries, and they work on the context's
 * store. Instance members act as save and delete rule hooks and as permission checks. They use the
 * context and the entry or task passed to the constructor. Creation copies the task's data into a
 * new store object and appends it to the task's Honorare. Deletion runs the delete rules first and
 * then removes the entry from the collection and from the store.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Which permission members can be used depends on the constructor. Neu needs a task, while
    /// Ändern, ÄndernInterneDaten, ÄndernErtragskonto, Speichern and Löschen need an entry.
    /// </summary>
    public class BcHonorar : IBcKomponente, IZugriffsControllerHonorareintrag, IZugriffsController, IZugriffsControllerProjektLeistungen, IZugriffsControllerInterneDaten, IDisposable
    {
        /// <summary>
        /// Stays null when the instance is built from the context alone or from a task. The
        /// entry-based permission members then throw.
        /// </summary>
        private TFee mHonorar;
        /// <summary>
        /// Either passed in directly or taken from the entry's TFeeTask. Neu reads its TProject.
        /// </summary>
        private TFeeTask mHonorarauftrag;
        private IKontext mKontext;

        #region "Konstruktoren"

        public BcHonorar(IKontext pKontext) : this(pKontext, null, null)
        {
        }

        /// <summary>
        /// pHonorar must not be null, because its TFeeTask is read before the private constructor
        /// runs.
        /// </summary>
        public BcHonorar(IKontext pKontext, TFee pHonorar) : this(pKontext, pHonorar, pHonorar.TFeeTask)
        {
        }

        public BcHonorar(IKontext pKontext, TFeeTask pHonorarauftrag) : this(pKontext, null, pHonorarauftrag)
        {
        }

        private BcHonorar(IKontext pKontext, TFee pHonorar, TFeeTask pHonorarauftrag)
        {
            this.mKontext = pKontext;
            this.mHonorar = pHonorar;
            this.mHonorarauftrag = pHonorarauftrag;
        }

        #endregion

        #region "Statische Methoden"

        /// <summary>
        /// Refreshes the task's entries from the store first, so rounding starts from the stored
        /// values. Only entries not yet invoiced (IstVerrechnet false) have their internal costs
        /// and amount rounded. Nothing is saved here.
        /// </summary>
        public static void Runde(IKontext pKontext, TFeeTask pHonorarauftrag, Rundungsart pRundungsart)
        {
            pKontext.Speicher.Aktualisiere(pHonorarauftrag.Honorare);

            foreach (TFee honorar in pHonorarauftrag.Honorare)
            {
                if (!honorar.IstVerrechnet)
                {
                    honorar.InterneKosten = pRundungsart.Runde(honorar.InterneKosten);
                    honorar.BetragDB = pRundungsart.Runde(honorar.BetragDB);
                    // Both flags are set on every rounded entry, marking the change as caused by
                    // the system and by another object.
                    honorar._ÄnderungDurchSystemVerursacht = true;
                    honorar._ÄnderungDurchAnderesObjektVerursacht = true;
                }
            }
        }

        /// <summary>
        /// Runs the store's fee search with the given filter. When the status criterion is
        /// NichtVerrechnetUndNichtInVorbereitung or InVorbereitung, it also checks each hit with
        /// BcLeistungen.LeistungErfülltKriterien. A missing status criterion defaults to 0. Any
        /// failure other than a DatenbankException, including a store that is not a SpeicherEF6x,
        /// is rethrown as DatenbankException DatenLesen.
        /// </summary>
        public static List<TFee> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien, IncludeTabelle pInclude = default(IncludeTabelle))
        {
            try
            {
                List<TFee> honorare = (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheHonorare(pFilterkriterien, pInclude);

                Verrechnungsstatus.Konstanten verrechnungsStatus = (Verrechnungsstatus.Konstanten) pFilterkriterien.LiefereWert(
                    FilterkriteriumArt.DLVOR_VerrechnungsStatus, 0);
                if (verrechnungsStatus == Verrechnungsstatus.Konstanten.NichtVerrechnetUndNichtInVorbereitung
                    || verrechnungsStatus == Verrechnungsstatus.Konstanten.InVorbereitung)
                {
                    List<TFee> listeGefiltert = new List<TFee>();
                    foreach (TFee honorar in honorare)
                    {
                        if (BcLeistungen.LeistungErfülltKriterien(pKontext, honorar, verrechnungsStatus))
                        {
                            listeGefiltert.Add(honorar);
                        }
                    }

                    // The same list instance is cleared and refilled, so the caller receives the
                    // search result object itself, now holding only the matching entries.
                    honorare.Clear();
                    honorare.AddRange(listeGefiltert);
                }

                return honorare;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
            }
        }

        /// <summary>
        /// Loads by ID and then refreshes the object, so values changed in the database since it
        /// was cached are reloaded.
        /// </summary>
        public static TFee Liefere(IKontext pKontext, int pID)
        {
            TFee honorar = pKontext.Speicher.Liefere<TFee>(pID);
            pKontext.Speicher.Aktualisiere(honorar);

            return honorar;
        }

        public static int LiefereAnzahl(IKontext pKontext)
        {
            return LiefereAnzahl(pKontext, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// Adds the project's ID as a Projekt criterion and counts through the filter overload.
        /// pProjekt must not be null.
        /// </summary>
        public static int LiefereAnzahl(IKontext pKontext, TProject pProjekt)
        {
            Filterkriterien filterkriterien = Filterkriterien.LeereListe;
            filterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, pProjekt.ID);

            return LiefereAnzahl(pKontext, filterkriterien);
        }

        public static int LiefereAnzahl(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.LiefereAnzahlHonorare(pFilterkriterien);
        }

        /// <summary>
        /// The new entry is created in the store and stamped with the logged-in user's login name
        /// and the local time. It then takes over the task's data. It is added to
        /// pHonorarauftrag.Honorare only after ÜbernehmeDaten has set its TFeeTask.
        /// </summary>
        public static TFee Erzeuge(IKontext pKontext, TFeeTask pHonorarauftrag)
        {
            TFee honorar = pKontext.Speicher.FügeHinzu<TFee>();

            honorar.Ersteller = pKontext.AngemeldeterBenutzer.LoginName;
            honorar.ErstelltAm = DateTime.Now;

            ÜbernehmeDaten(ref honorar, pHonorarauftrag);
            pHonorarauftrag.Honorare.Add(honorar);

            return honorar;
        }

        /// <summary>
        /// Copies the due date, amount, internal costs, internal text and currency from the task
        /// onto the entry. The display text is built from the task text and then gets its month
        /// names translated into the project's language. TProject and its TLanguage must therefore
        /// be set.
        /// </summary>
        public static void ÜbernehmeDaten(ref TFee pHonorar, TFeeTask pHonorarauftrag)
        {
            pHonorar.TFeeTask = pHonorarauftrag;
            pHonorar.DtDueDate = pHonorarauftrag.DtDueDate;
            pHonorar.BetragDB = pHonorarauftrag.BetragDB;
            pHonorar.InterneKosten = pHonorarauftrag.InterneKosten;
            pHonorar.StrText = ErmittleHonorarText(pHonorarauftrag);
            ÜbersetzeMonatsnamen(pHonorar, pHonorarauftrag.TProject.TLanguage.Sprache);
            pHonorar.StrIntText = pHonorarauftrag.StrIntText;
            pHonorar.TMasterCurrency = pHonorarauftrag.TMasterCurrency;
        }

        /// <summary>
        /// A text that does not validate as a formula text is taken over unchanged. Otherwise its
        /// formulas are replaced, using the task's due date and LInterval.
        /// </summary>
        private static string ErmittleHonorarText(TFeeTask pHonorarauftrag)
        {
            return BcHonorarauftragFormel.Validiere(pHonorarauftrag.StrText) != Konstanten.FormelValidierung.Valide
                       ? pHonorarauftrag.StrText
                       : BcHonorarauftragFormel.ErsetzeFormeln(pHonorarauftrag.StrText, pHonorarauftrag.DtDueDate, pHonorarauftrag.LInterval);
        }

        /// <summary>
        /// Falls back to the system language from the settings when the task, its project or the
        /// project's language is null.
        /// </summary>
        private static TLanguage LiefereSpracheÜbersetzung(IKontext pKontext, TFeeTask pHonorarauftrag)
        {
            return pHonorarauftrag?.TProject?.TLanguage == null ? pKontext.SystemEinstellungen.Systemsprache : pHonorarauftrag.TProject.TLanguage;
        }

        /// <summary>
        /// The delete rules are skipped when the task's project is already marked as deleted, so
        /// entries of such a project are removed even if they are invoiced. ProjektException and
        /// DatenbankException pass through unchanged. Any other failure becomes DatenbankException
        /// ObjektLöschen.
        /// </summary>
        public static void Lösche(IKontext pKontext, TFee pHonorar)
        {
            try
            {
                if (!pHonorar.TFeeTask.ProjektDB._AlsGelöschtMarkiert)
                {
                    BcHonorar bcHonorar = new BcHonorar(pKontext);
                    bcHonorar.PrüfeRegelnLöschen(pHonorar);
                }

                // Detaches the entry from the task's collection before removing it from the store.
                pHonorar.TFeeTask.Honorare.Remove(pHonorar);
                pKontext.Speicher.Entferne(pHonorar);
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
                throw new DatenbankException(DatenbankException.ExDetail.ObjektLöschen, ex);
            }
        }

        public static List<ILeistung> Sortiere(List<ILeistung> pHonorare)
        {
            return Sortiere(pHonorare, new DefaultComparer());
        }

        /// <summary>
        /// A null comparer falls back to DefaultComparer. The list is sorted in place with
        /// List.Sort, which is not stable, and the same list is returned.
        /// </summary>
        public static List<ILeistung> Sortiere(List<ILeistung> pHonorare, IComparer<ILeistung> pComparer)
        {
            IComparer<ILeistung> sorter;
            if (pComparer == null)
            {
                sorter = new DefaultComparer();
            }
            else
            {
                sorter = pComparer;
            }

            pHonorare.Sort(sorter);

            return pHonorare;
        }

        #endregion

        #region "Interfaces"

        /// <summary>
        /// A save hook for entries, ignored for other object types. It truncates the due date to
        /// midnight, so for example a due time of 14:30 becomes 00:00 on the same day. It then
        /// keeps DtInvoicedAt in line with the invoice: cleared without an invoice, filled from the
        /// invoice date when missing, and left as is when already set.
        /// </summary>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
            switch (pObjekt)
            {
                case TFee honorar:
                    honorar.DtDueDate = new DateTime(honorar.DtDueDate.Year, honorar.DtDueDate.Month, honorar.DtDueDate.Day);

                    if (honorar.TInvoice == null)
                    {
                        honorar.DtInvoicedAt = null;
                    }
                    else
                    {
                        if (honorar.DtInvoicedAt == null)
                        {
                            honorar.DtInvoicedAt = honorar.TInvoice.DtInvoiceDate;
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Checks an entry in a fixed order and throws a ProjektException at the first failure. The
        /// order is: missing task, missing currency, blank text, archived project. Other object
        /// types pass without checks.
        /// </summary>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            switch (pObjekt)
            {
                case TFee honorar:
                    if (honorar.TFeeTask == null)
                    {
                        throw new ProjektException(ProjektException.ExDetail.KeineErstelldatum);
                    }

                    if (honorar.TMasterCurrency == null)
                    {
                        throw new ProjektException(ProjektException.ExDetail.FehlerhafteWerteInProjektleistung);
                    }

                    if (string.IsNullOrWhiteSpace(honorar.StrText))
                    {
                        throw new ProjektException(ProjektException.ExDetail.LeistungsspaltenTextLeer);
                    }

                    if (BcProjekt.IstInStatus(honorar.Projekt, ProjektStatus.Konstanten.Archiviert))
                    {
                        throw new ProjektException(ProjektException.ExDetail.ProjektArchiviert, Strings.RegelprüfungKeineLeistungenAufArchiviertemProjekt);
                    }
                   
                    break;
            }
        }

        /// <summary>
        /// Refreshes the object from the store before checking it. An entry that is still new in
        /// the store can always be deleted. An entry linked to an invoice is rejected.
        /// </summary>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            this.mKontext.Speicher.Aktualisiere(pObjekt);

            switch (pObjekt)
            {
                case TFee honorar:
                    if (this.mKontext.Speicher.IstNeu(honorar))
                    {
                        return;
                    }

                    if (honorar.TInvoice != null)
                    {
                        throw new ProjektException(ProjektException.ExDetail.LöschenVerrechneterPosition);
                    }

                    break;
            }
        }

        /// <summary>
        /// Only entries not yet invoiced are translated. Every element must be a TFee, because of
        /// the cast.
        /// </summary>
        public static void ÜbersetzeMonatsnamen(List<ILeistung> pHonorare, TLanguage.SprachenDB pZielSprache)
        {
            foreach (ILeistung honorar in pHonorare)
            {
                if (!honorar.IstVerrechnet)
                {
                    ÜbersetzeMonatsnamen((TFee) honorar, pZielSprache);
                }
            }
        }

        /// <summary>
        /// A null entry is ignored. Otherwise the month names in StrText are rewritten into the
        /// target language.
        /// </summary>
        public static void ÜbersetzeMonatsnamen(TFee pHonorar, TLanguage.SprachenDB pZielSprache)
        {
            if (pHonorar == null)
            {
                return;
            }

            pHonorar.StrText = Hilfsklassen.KulturAdapter.ÜbersetzeMonatsnamen(pHonorar.StrText, pZielSprache);
        }
        #endregion

        #region "Berechtigungsrelevante Eigenschaften"

        /// <summary>
        /// Orders by Datum, earliest first. Neither argument may be null.
        /// </summary>
        public class DefaultComparer : IComparer<ILeistung>
        {
            public int Compare(ILeistung x, ILeistung y)
            {
                return x.Datum.CompareTo(y.Datum);
            }
        }

        /// <summary>
        /// Throws unless both the context and the task are known. It is true if the user may change
        /// statistics, if the accounting component for the task's project allows changes, or if the
        /// user's access controller for that project allows changes.
        /// </summary>
        public bool Neu
        {
            get
            {
                if (this.mKontext == null || this.mHonorarauftrag == null)
                {
                    throw new Exception("Das Prüfen der Berechtigung 'Neu' ist nur möglich, wenn der Kontext und der Honorarauftrag bekannt sind!");
                }

                if (this.mKontext.AngemeldeterBenutzer.ZugriffStatistik.Ändern
                    || new BcRechnungswesen(this.mKontext, this.mHonorarauftrag.TProject).Ändern
                    || this.mKontext.AngemeldeterBenutzer.LiefereZugriffsController(this.mHonorarauftrag.TProject).Ändern)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// An entry linked to an invoice can never be changed. Otherwise the result is the change
        /// right on the task's project.
        /// </summary>
        public bool Ändern
        {
            get
            {
                if (this.mKontext == null || this.mHonorar == null)
                {
                    throw new ArgumentNullException("Der Kontext und das Honorar müssen definiert sein");
                }

                if (this.mHonorar.TInvoice != null)
                {
                    return false;
                }

                BcProjekt bcProjekt = new BcProjekt(this.mKontext, this.mHonorar.TFeeTask.ProjektDB);

                return bcProjekt.Ändern;
            }
        }

        /// <summary>
        /// Unlike Ändern, this ignores the invoice link and depends only on the project's change
        /// right.
        /// </summary>
        public bool ÄndernInterneDaten
        {
            get
            {
                if (this.mKontext == null || this.mHonorar == null)
                {
                    throw new ArgumentNullException("Der Kontext und das Honorar müssen definiert sein");
                }

                BcProjekt bcProjekt = new BcProjekt(this.mKontext, this.mHonorar.TFeeTask.ProjektDB);

                return bcProjekt.Ändern;
            }
        }

        public bool ÄndernInterneKosten
        {
            get { return false; }
        }

        /// <summary>
        /// Requires the project's change right. An entry linked to an invoice stays editable here
        /// as long as that invoice has no LDocumentNo.
        /// </summary>
        public bool ÄndernErtragskonto
        {
            get
            {
                if (this.mKontext == null || this.mHonorar == null)
                {
                    throw new ArgumentNullException("Der Kontext und das Honorar müssen definiert sein");
                }

                BcProjekt bcProjekt = new BcProjekt(this.mKontext, this.mHonorar.TFeeTask.ProjektDB);
                if (bcProjekt.Ändern)
                {
                    if (this.mHonorar.TInvoice != null)
                    {
                        if (this.mHonorar.TInvoice.LDocumentNo != null)
                        {
                            return false;
                        }
                    }

                    return true;
                }

                return false;
            }
        }
        
        /// <summary>
        /// True if any of the three edit rights holds. All three throw when no entry is known.
        /// </summary>
        public bool Speichern
        {
            get { return this.Ändern || this.ÄndernErtragskonto || this.ÄndernInterneDaten; }
        }

        /// <summary>
        /// Entries that are still new in the store report false. Otherwise deleting requires the
        /// project's change right and no linked invoice, which matches the rule in
        /// PrüfeRegelnLöschen.
        /// </summary>
        public bool Löschen
        {
            get
            {
                if (this.mKontext.Speicher.IstNeu(this.mHonorar)) return false;

                if (this.mKontext == null || this.mHonorar == null)
                {
                    throw new ArgumentNullException("Der Kontext und das Honorar müssen definiert sein");
                }

                BcProjekt bcProjekt = new BcProjekt(this.mKontext, this.mHonorar.TFeeTask.ProjektDB);
                if (bcProjekt.Ändern && this.mHonorar.TInvoice == null)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Reading is allowed for every user and entry.
        /// </summary>
        public bool Lesen { get { return true; } }
        #endregion

        #region IDisposable Support

        /// <summary>
        /// Empty, so disposing has no effect on the context or on the held entry and task.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
    }
}
