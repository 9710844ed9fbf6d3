#region Namensraum

using System;
using System.Collections.Generic;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Stellt einen Geschäftslogikcontainer für Aktivitätstyp zur Verfügung.
    /// </summary>
    public class BcAktivitätstyp : IBcKomponente
    {
        private IKontext mKontext;

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="BcAktivitätstyp"/>-Klasse.
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        public BcAktivitätstyp(IKontext pKontext)
        {
            mKontext = pKontext;
        }

        #region Statische Methoden

        /// <summary>
        /// Erzeugt ein neues Aktivitätstyp-Objekt.
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <returns>Aktivitätstyp-Objekt</returns>
        public static Aktivitaetstyp Erzeuge(IKontext pKontext)
        {
            try
            {
                // The new entity is added to the store first and then filled in, so nothing is
                // persisted until the context saves.
                Aktivitaetstyp lAktivitätstyp = pKontext.Speicher.FügeHinzu<Aktivitaetstyp>();
                lAktivitätstyp.AktivitaetstypID = Guid.NewGuid();
                lAktivitätstyp.Aktiv = true;
                // New types start with calendar sync and mail notification switched on. A type
                // that is changed to the Tagesabschluss classification must have both switched off
                // before it can be saved.
                lAktivitätstyp.Synchronisieren = true;
                lAktivitätstyp.Mailbenachrichtigung = true;
                lAktivitätstyp.Ersteller = pKontext.AngemeldeterBenutzer.LoginName;
                lAktivitätstyp.ErstelltAm = DateTime.Now;

                return lAktivitätstyp;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing logged-in user, is reported as a
                // DatenbankException with ExDetail.Erzeugen.
                throw new DatenbankException(DatenbankException.ExDetail.DatenErzeugen, ex);
            }
        }

        /// <summary>
        /// Löscht den gegebenen Aktivitätstyp, sofern die Regeln für das Löschen erfüllt sind.
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pAktivitaetstyp">Der zu löschende Aktivitätstyp.</param>
        public static void Lösche(IKontext pKontext, Aktivitaetstyp pAktivitaetstyp)
        {
            try
            {
                BcAktivitätstyp lKomponente = new BcAktivitätstyp(pKontext);
                // The delete rules run before the entity is removed, so a missing delete
                // permission or an existing referencing activity stops the deletion.
                lKomponente.PrüfeRegelnLöschen(pAktivitaetstyp);
                pKontext.Speicher.Entferne<Aktivitaetstyp>(pAktivitaetstyp);
            }
            catch (AktivitätstypException)
            {
                // Rule violations and database errors that are already typed are rethrown
                // unchanged; only other exceptions are wrapped as ExDetail.Löschen.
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

        /// <summary>
        /// Sortiert die Aktivitätstypen anhand der gegebenen Sortierfunktion.
        /// </summary>
        /// <param name="pAktivitätstypen">Die zu sortierenden Aktivitätstypen.</param>
        /// <returns>Die sortierten Aktivitätstypen.</returns>
        public static List<Aktivitaetstyp> Sortiere(List<Aktivitaetstyp> pAktivitätstypen)
        {
            return Sortiere(pAktivitätstypen, null);
        }

        /// <summary>
        /// Sortiert die Aktivitätstypen anhand der gegebenen Sortierfunktion.
        /// </summary>
        /// <param name="pAktivitätstypen">Die zu sortierenden Aktivitätstypen.</param>
        /// <param name="pComparer">Der Vergleich.</param>
        /// <returns>Die sortierten Aktivitätstypen.</returns>
        public static List<Aktivitaetstyp> Sortiere(List<Aktivitaetstyp> pAktivitätstypen, IComparer<Aktivitaetstyp> pComparer)
        {
            List<Aktivitaetstyp> lSortierteAktivitätstypen;

            if (pComparer == null)
            {
                // Without a comparer, the result is a new list ordered by AktivitaetstypArt and
                // then by Bezeichnung, and the input list is left untouched.
                lSortierteAktivitätstypen = pAktivitätstypen
                    .OrderBy(lAktivitätstyp => lAktivitätstyp.AktivitaetstypArt)
                    .ThenBy(lAktivitätstyp => lAktivitätstyp.Bezeichnung)
                    .ToList();
            }
            else
            {
                // With a comparer, the list passed in is sorted in place and that same instance is
                // returned, so the caller's list is reordered.
                lSortierteAktivitätstypen = pAktivitätstypen;
                lSortierteAktivitätstypen.Sort(pComparer);
            }

            return lSortierteAktivitätstypen;
        }

        #endregion

        #region ObjektWirdGespeichert

        /// <summary>
        /// Wird im Speichervorgang vor der eigentlichen Speicherung aufgerufen.
        /// </summary>
        /// <param name="pObjekt">Datensatz</param>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
        }

        #endregion

        #region PrüfeRegeln

        /// <summary>
        /// Prüft die Regeln für das Speichern.
        /// </summary>
        /// <param name="pObjekt">Datensatz der zu speichern ist</param>
        /// <exception cref="AktivitätstypException">
        /// AktivitätstypException.ExDetail.NichtErlaubtGeändert
        /// Datensatz kann nicht gespeichert werden, da der Anwender keine Änderungrechte hat
        /// AktivitätstypException.ExDetail.BezeichnungUngültig
        /// Die eingegebene Bezeichnung ist ungültig
        /// AktivitätstypException.ExDetail.KeineKlassifizierung
        /// Die Aktivitätstyp-Klassifizierung wurde nicht angegeben
        /// AktivitätstypException.ExDetail.KeinOutlookAbgleichBeiTagesabschluss
        /// Bei der Aktivitätstyp-Klassifizierung Tagesabschluss wurde der Outlook-Abgleich angekreuzt.
        /// AktivitätstypException.ExDetail.KeinMailBeiTagesabschluss
        /// Bei der Aktivitätstyp-Klassifizierung Tagesabschluss wurde die Mailbenachrichtigung angekreuzt.
        /// </exception>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            Aktivitaetstyp lAktivitätstyp = pObjekt as Aktivitaetstyp;
            // Objects of any other type pass without checks, so this component can be called for
            // every saved object.
            if (lAktivitätstyp == null)
            {
                return;
            }

            // The permission check comes before the content checks, so a user without change
            // rights gets NichtErlaubtGeändert even when the data is also invalid.
            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Ändern)
            {
                throw new AktivitätstypException(AktivitätstypException.ExDetail.NichtErlaubtGeändert);
            }

            // Null, empty and whitespace-only names are all rejected.
            if (string.IsNullOrWhiteSpace(lAktivitätstyp.Bezeichnung))
            {
                throw new AktivitätstypException(AktivitätstypException.ExDetail.BezeichnungUngültig);
            }

            // The classification must be set before the Tagesabschluss checks below, because they
            // read its Wert.
            if (lAktivitätstyp.AktivitätstypKlassifizierung == null)
            {
                throw new AktivitätstypException(AktivitätstypException.ExDetail.KeineKlassifizierung);
            }

            // A day-end type may have neither Outlook sync nor mail notification. Outlook sync is
            // checked first, so if both are set, KeinOutlookAbgleichBeiTagesabschluss is the error
            // reported.
            if (lAktivitätstyp.AktivitätstypKlassifizierung.Wert == AktivitätstypKlassifizierung.Entität.Tagesabschluss &&
                lAktivitätstyp.OutlookAbgleich)
            {
                throw new AktivitätstypException(AktivitätstypException.ExDetail.KeinOutlookAbgleichBeiTagesabschluss);
            }

            if (lAktivitätstyp.AktivitätstypKlassifizierung.Wert == AktivitätstypKlassifizierung.Entität.Tagesabschluss &&
                lAktivitätstyp.Mailbenachrichtigung)
            {
                throw new AktivitätstypException(AktivitätstypException.ExDetail.KeinMailBeiTagesabschluss);
            }
        }

        /// <summary>
        /// Prüft die Regeln für das Löschen.
        /// </summary>
        /// <param name="pObjekt">Aktivitätstyp-Objekt</param>
        /// <exception cref="AktivitätstypException">
        /// AktivitätstypException.ExDetail.NichtErlaubtGelöscht
        /// Datensatz kann nicht gelöscht werden, da der Anwender keine Löschrechte hat
        /// AktivitätstypException.ExDetail.Referenzen
        /// Es existiert mindestens eine untergeordnete Aktivität die den Aktivitätstyp referenziert.
        /// </exception>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            Aktivitaetstyp lAktivitätstyp = pObjekt as Aktivitaetstyp;
            if (lAktivitätstyp == null)
            {
                return;
            }

            // Without delete rights, the delete is refused before the reference lookup runs.
            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen)
            {
                throw new AktivitätstypException(AktivitätstypException.ExDetail.NichtErlaubtGelöscht);
            }

            // überprüfen, ob der Aktivitätstyp in den Datenbankentitäten untergeordneten Aktivitäten referenziert wird.
            Filterkriterien lFilter = Filterkriterien.LeereListe;
            lFilter.FügeHinzu(FilterkriteriumArt.Aktivitätstyp, lAktivitätstyp.AktivitaetstypID);

            // A single activity that references this type is enough to block the delete with
            // ExDetail.Referenzen.
            bool lExistiertUnterAktivität = BcAktivität.Liefere(mKontext, lFilter, IncludeTabelle.KEINE).Any();
            if (lExistiertUnterAktivität)
            {
                throw new AktivitätstypException(AktivitätstypException.ExDetail.Referenzen);
            }
        }

        #endregion

        #region Liefere

        /// <summary>
        /// Liefert einen Datensatz anhand der ID zurück.
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pID">ID</param>
        /// <returns>Aktivitätstyp-Objekt</returns>
        public static Aktivitaetstyp Liefere(IKontext pKontext, Guid pID)
        {
            return pKontext.Speicher.Liefere<Aktivitaetstyp>(pID);
        }

        /// <summary>
        /// Liefert die Aktivitätstypen mit dem gegebenen Stammdatenstatus.
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pStatus">Der Stammdatenstatus.</param>
        /// <returns>Entsprechungsmenge, ggf. leer.</returns>
        public static List<Aktivitaetstyp> Liefere(IKontext pKontext, StammdatenStatus pStatus)
        {
            Filterkriterien lFilter = Filterkriterien.LeereListe;
            // StammdatenStatus is passed as its integer value under FilterkriteriumArt.Aktiv.
            lFilter.FügeHinzu(FilterkriteriumArt.Aktiv, (Int32)pStatus);

            return BcAktivitätstyp.Liefere(pKontext, lFilter);
        }

        /// <summary>
        /// Liefert die Aktivitätstypen mit der gegebenen Art und im gegebenen Stammdatenstatus.
        /// </summary>
        /// <param name="pKontext">Kontext</param>
        /// <param name="pArt">Result art</param>
        /// <param name="pStatus">Der Stammdatenstatus.</param>
        /// <returns>Entsprechungsmenge</returns>
        public static List<Aktivitaetstyp> Liefere(IKontext pKontext, AktivitätstypKlassifizierung.Entität? pArt, StammdatenStatus pStatus)
        {
            Filterkriterien lFilter = Filterkriterien.LeereListe;
            // pArt is nullable, but .Value is read directly, so passing null throws
            // InvalidOperationException. That exception is not wrapped, because this overload has
            // no try/catch.
            // SucheAktivitätstypen liest die Art unter diesem Namen.
            lFilter.FügeHinzu(FilterkriteriumArt.BerichtAusgewaehlt_LReportparaMBInteger01, (Int32)pArt.Value);
            lFilter.FügeHinzu(FilterkriteriumArt.Aktiv, (Int32)pStatus);

            return BcAktivitätstyp.Liefere(pKontext, lFilter);
        }

        /// <summary>
        /// Liefert eine Liste von Aktivitätstypen.
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <returns>Liste von Aktivitätstyp-Objekten</returns>
        public static List<Aktivitaetstyp> Liefere(IKontext pKontext)
        {
            // An empty filter list returns all activity types, whatever their status.
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// Liefert eine Liste von Aktivitätstypen.
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pFilterkriterien">Result filter criteria</param>
        /// <returns>Liste von Aktivitätstyp-Objekten</returns>
        public static List<Aktivitaetstyp> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                // This relies on the store being a SpeicherEF6x. If it is another kind of store,
                // the cast yields null, and the resulting NullReferenceException is wrapped as
                // ExDetail.Verarbeiten.
                return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheAktivitätstypen(pFilterkriterien);
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.Verarbeiten, ex);
            }
        }

        #endregion

        #region ÜbernehmeOutlookSynchronisation

        /// <summary>
        /// Übernehme Outlooksynchronisation in die Aktivitäten.
        /// </summary>
        /// <param name="pKontext">Datenbankkontext</param>
        /// <param name="pAktivitätstyp">Aktivitätstyp</param>
        /// <param name="pSynchronisieren">Wenn true, dann Outlooksynchronisation aktivieren, sonst deaktivieren.</param>
        public static void ÜbernehmeOutlookSynchronisation(IKontext pKontext, Aktivitaetstyp pAktivitätstyp, bool pSynchronisieren)
        {
            // Any failure while loading or updating the activities is wrapped as a
            // DatenbankException with ExDetail.Verarbeiten.
            try
            {
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                lFilter.FügeHinzu(FilterkriteriumArt.Aktivitätstyp, pAktivitätstyp.AktivitaetstypID);
                // Loads every activity of this type, without related tables, so the visibility
                // change can be applied to each of them.
                List<TTask> lAktivitäten = BcAktivität.Liefere(pKontext, lFilter, IncludeTabelle.KEINE);

                if (pSynchronisieren)
                {
                    // Bei Aktivierung: die Outlooksychnronisation auch bei verworfenen Aktivitäten durch das
                    // Neuanlegen eines Outlook-Termins aktivieren

                    lAktivitäten = lAktivitäten.Where(lAktivität => lAktivität.OutlookSichtbarkeitAdapter == AktivitätSichtbarkeitenInOutlook.Instanz[AktivitätSichtbarkeitInOutlook.Entität.Verworfen]).ToList();

                    // Re-enables only activities whose visibility is Verworfen; setting them to
                    // Unbekannt lets a new Outlook appointment be created for them. Activities in
                    // any other state keep their current visibility.
                    lAktivitäten.ForEach(lAktivität => lAktivität.OutlookSichtbarkeitAdapter = AktivitätSichtbarkeitenInOutlook.Instanz[AktivitätSichtbarkeitInOutlook.Entität.Unbekannt]);
                }
                else
                {
                    // Bei Deaktivierung: die Outlooksychnronisation aller Aktivitäten deaktivieren
                    lAktivitäten.ForEach(lAktivität => lAktivität.OutlookSichtbarkeitAdapter = AktivitätSichtbarkeitenInOutlook.Instanz[AktivitätSichtbarkeitInOutlook.Entität.Verworfen]);
                }

                // Marks every activity changed above as a system-caused change. When enabling,
                // this covers only the filtered Verworfen activities, because the list was
                // replaced by the filter result.
                lAktivitäten.ForEach(lAktivität => lAktivität._ÄnderungDurchSystemVerursacht = true);
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.Verarbeiten, ex);
            }
        }

        #endregion
    }
}
