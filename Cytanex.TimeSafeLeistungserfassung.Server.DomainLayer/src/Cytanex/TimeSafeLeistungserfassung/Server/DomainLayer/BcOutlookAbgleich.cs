/*
 * Keeps TimeSafe activities (TTask objects) and Outlook task and calendar items in step, in both
 * directions, through the Outlook interop object model. GleicheAufgabeAb and GleicheTerminAb find
 * the Outlook item by the entry and store IDs kept on the TTask, or create it in the target
 * folder. When the existing Outlook item was modified later than the TTask, its fields are read
 * into the TTask; otherwise the TTask is written to Outlook. A static flag, checked lazily by
 * OutlookAbgleichVornehmen and reset by SetzeOutlookAbgleich, turns every sync and delete into a
 * no-op while Outlook is judged unavailable. Lösche deletes an item only when its store matches
 * the configured task or calendar folder.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Microsoft.Office.Interop.Outlook;
using Exception = System.Exception;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer
{
    /// <summary>
    /// Implementiert die Business Class BcOutlookAbgleich
    /// </summary>
  public class BcOutlookAbgleich
    {
        /// <summary>
        /// Date that Outlook uses for an unset date property. KonvertiereDatum turns it into null
        /// when reading, and it is written in place of a null TimeSafe date.
        /// </summary>
        private static readonly DateTime mOUTLOOK_EMPTY_DATE = new DateTime(4501, 1, 1);
        /// <summary>
        /// Static, so the result of the Outlook check is shared by every instance. It starts
        /// unchecked, is fixed on first use by OutlookAbgleichVornehmen, and changes again only
        /// through SetzeOutlookAbgleich.
        /// </summary>
        private static InitialisierungsWert mInitialisierung = InitialisierungsWert.Ungeprüft;
        /// <summary>
        /// Folder paths given at construction; null or blank means the default folder. Only
        /// LiefereStoreID, and through it Lösche, reads them, because the sync methods take their
        /// own path argument.
        /// </summary>
        private string mAbweichenderOrdnerAufgaben;
        private string mAbweichenderOrdnerTermine;

        #region Konstruktoren/Factory Methods
        /// <summary>
        /// Factory-Methode zur Erzeugung simpler Instanzen vom Typ BcOutlookAbgleich.
        /// </summary>
        /// <returns>Initialisiert und valide Objekt-Instanz</returns>
        public static BcOutlookAbgleich Neu()
        {
          // Both folder paths are null, so Lösche checks store IDs against the default task and
          // calendar folders.
          return new BcOutlookAbgleich(null, null);
        }


        /// <summary>
        /// Interner Konstruktor
        /// </summary>
        BcOutlookAbgleich(string pAbweichenderOrdnerAufgaben, string pAbweichenderOrnderTermine)
        {
            mAbweichenderOrdnerAufgaben = pAbweichenderOrdnerAufgaben;
            mAbweichenderOrdnerTermine = pAbweichenderOrnderTermine;
        }

        /// <summary>
        /// Factory-Methode um Business Class mit initialen Daten zu erzeugen.
        /// 
        /// </summary>
        /// <returns>Initialisierte Instanz vom Typ BcOutlookAbgleich</returns>
        public static BcOutlookAbgleich Neu(string pAbweichenderOrdnerAufgaben, string pAbweichenderOrnderTermine)
        {
            return new BcOutlookAbgleich(pAbweichenderOrdnerAufgaben, pAbweichenderOrnderTermine);
        }
  #endregion

        /// <summary>
        /// Passing true sets the shared flag back to unchecked, so the next sync runs the Outlook
        /// check again. Passing false marks Outlook as missing for every instance until this is
        /// called with true.
        /// </summary>
        public void SetzeOutlookAbgleich(bool pAktiv)
        {
           if(pAktiv)
           { 
               mInitialisierung = InitialisierungsWert.Ungeprüft;
                // The value is discarded; only the access to the Outlook instance happens here.
                var instanz = OutlookApplikation.Neu.Instanz;
           }
           else
           {
                mInitialisierung = InitialisierungsWert.OutlookFehlt;
           }
        }

        #region Kernfunktionen zur Umsetzung des Outlook-Abgleichs.

        /// <summary>
        /// Ermittelt die Aufgabe anhand der als Parameter angegebenen EntryID in der Outlook-Ablage und gleicht deren Daten mit denen der, als Parameter angegebenen Aufgabe.
        /// 
        /// Sollte die TimeSafe-Aufgabe noch nicht in Outlook gefunden werden, kann diese optional erzeugt werden.
        /// </summary>
        /// <param name="pTSLAufgabe">Zu synchronisierende Aufgabe</param>
        /// <param name="pErzeugeFallsNichtGefunden">Option benennt ob die Aufgabe in Outlook erzeugt werden soll wann diese nicht gefunden wird</param>
        public void GleicheAufgabeAb(TTask pTSLAufgabe, bool pErzeugeFallsNichtGefunden, string pOrdnerPfadAbweichend = null)
        {
            // A task that was never synced and is marked as discarded has nothing in Outlook to
            // create or delete, so it is skipped before Outlook is touched.
            if(string.IsNullOrWhiteSpace(pTSLAufgabe.OutlookItemEntryID) && pTSLAufgabe.OutlookSichtbarkeitAdapter.Wert == AktivitätSichtbarkeitInOutlook.Entität.Verworfen) { return; }
            if(!OutlookAbgleichVornehmen()) { return; }
            TaskItem aufgabe = null;
            try
            {
                var erzeugt = false;
                var storeID = pTSLAufgabe.OutlookItemStoreID;
                // The target folder comes from the path argument when it is not blank, otherwise
                // from the default tasks folder.
                var aufgabenOrdner = LiefereOrdner(OlDefaultFolders.olFolderTasks, pOrdnerPfadAbweichend);
                // The stored item is looked up only when it lives in the same store as the target
                // folder. Otherwise it counts as not found, so a task whose store no longer
                // matches gets a new item in the target folder, if creation is allowed.
                if(aufgabenOrdner.StoreID == pTSLAufgabe.OutlookItemStoreID) { aufgabe = SucheAufgabe(pTSLAufgabe.OutlookItemEntryID, pTSLAufgabe.OutlookItemStoreID); }
                if(aufgabe == null)
                {
                    // A task that has an entry ID whose item is gone or in another store is left
                    // alone unless creation was requested. A task with no entry ID always gets a
                    // new item.
                    if(!string.IsNullOrWhiteSpace(pTSLAufgabe.OutlookItemEntryID) && !pErzeugeFallsNichtGefunden) { return; }
                    erzeugt = true;
                    // The new item's store ID is taken from the folder it was created in; it is
                    // written back to the task only after the item is saved.
                    storeID = aufgabenOrdner.StoreID;
                    aufgabe = ErzeugeAufgabe(aufgabenOrdner);
                }
                else
                {
                    erzeugt = false;
                }

                // A discarded visibility deletes the Outlook item. The task's stored IDs are not
                // changed on this path.
                if(pTSLAufgabe.OutlookSichtbarkeitAdapter.Wert == AktivitätSichtbarkeitInOutlook.Entität.Verworfen) { aufgabe.Delete(); }
                else
                {
                    // Direction is decided by time: only an existing item modified after the
                    // task's last change, or after its creation when it has no change date, is
                    // read into TimeSafe. For example, Outlook modified at 10:05 and task changed
                    // at 10:00 means reading; a new item is always written.
                    if(erzeugt == false && aufgabe.LastModificationTime > (pTSLAufgabe.LetzteÄnderung ?? pTSLAufgabe.DtCreation))
                    {
                        #region Einlesen von Outlook
                        // Each field is assigned only when it differs, so unchanged values are not
                        // written back to the task.
                        if(!(pTSLAufgabe.DtStart == KonvertiereDatum(aufgabe.StartDate))) { pTSLAufgabe.DtStart = KonvertiereDatum(aufgabe.StartDate); }
                        if(!(pTSLAufgabe.DtDueDate == KonvertiereDatum(aufgabe.DueDate))) { pTSLAufgabe.DtDueDate = KonvertiereDatum(aufgabe.DueDate); }
                        // The subject suffix is rebuilt from the task's current project,
                        // organisation, contact and type. It is removed from the Outlook subject
                        // only when that exact text still appears in it.
                        var zusatz = LiefereBetreffZusatz(pTSLAufgabe);

                        var neuerBetreff = aufgabe.Subject;
                        if(zusatz.Länge() > 0 && neuerBetreff.Enthält(zusatz)) { neuerBetreff = neuerBetreff.Replace(zusatz, string.Empty); }
                        // The cleaned Outlook subject is cut to 255 characters before it is
                        // stored.
                        if(!(pTSLAufgabe.StrSubject == neuerBetreff)) { pTSLAufgabe.StrSubject = neuerBetreff.BeschränkeLänge(255); }
                        if(!(pTSLAufgabe.StrText == aufgabe.Body)) { pTSLAufgabe.StrText = aufgabe.Body; }

                        // Starting from the task's current state means an Outlook status not
                        // listed below leaves the TimeSafe status as it is.
                        var statusOption = (AufgabenStatus.Konstanten)pTSLAufgabe.TinState;
                        switch(aufgabe.Status)
                        {
                            case OlTaskStatus.olTaskComplete: statusOption = AufgabenStatus.Konstanten.Abgeschlossen; break;
                            case OlTaskStatus.olTaskDeferred: statusOption = AufgabenStatus.Konstanten.Zurückgestellt; break;
                            case OlTaskStatus.olTaskInProgress: statusOption = AufgabenStatus.Konstanten.InBearbeitung; break;
                            case OlTaskStatus.olTaskNotStarted: statusOption = AufgabenStatus.Konstanten.NichtBegonnen; break;
                            case OlTaskStatus.olTaskWaiting: statusOption = AufgabenStatus.Konstanten.Wartend; break;
                        }

                        // The new state is set through the status list entry, not by writing the
                        // raw number.
                        if(pTSLAufgabe.TinState != (int)statusOption) { pTSLAufgabe.AufgabenStatus = AufgabenStatusListe.Instanz[statusOption]; }
                        // Outlook's completion percentage is stored as a byte in LDone.
                        if(pTSLAufgabe.LDone != aufgabe.PercentComplete) { pTSLAufgabe.LDone = (byte)aufgabe.PercentComplete; }
                        if(!(pTSLAufgabe.DtEnd == KonvertiereDatum(aufgabe.DateCompleted))) { pTSLAufgabe.DtEnd = KonvertiereDatum(aufgabe.DateCompleted); }

                        // The Outlook reminder goes into the latest reminder slot in use. With no
                        // first reminder it sets DtRemember; with a first reminder but no repeat
                        // it replaces DtRemember; with both set it replaces DtRememberAgain.
                        if(aufgabe.ReminderSet)
                        {
                            if(pTSLAufgabe.DtRemember == null) { pTSLAufgabe.DtRemember = KonvertiereDatum(aufgabe.ReminderTime); }
                            else if(pTSLAufgabe.DtRememberAgain == null)
                            {
                                if(pTSLAufgabe.DtRemember != KonvertiereDatum(aufgabe.ReminderTime)) { pTSLAufgabe.DtRemember = KonvertiereDatum(aufgabe.ReminderTime); }
                            }
                            else
                            {
                                if(pTSLAufgabe.DtRememberAgain != KonvertiereDatum(aufgabe.ReminderTime)) { pTSLAufgabe.DtRememberAgain = KonvertiereDatum(aufgabe.ReminderTime); }
                            }
                        }
                        else
                        {
                            // No reminder in Outlook clears both TimeSafe reminder dates.
                            if(pTSLAufgabe.DtRemember != null) { pTSLAufgabe.DtRemember = null; }
                            if(pTSLAufgabe.DtRememberAgain != null) { pTSLAufgabe.DtRememberAgain = null; }
                        }

                        // Outlook confidential, personal and private all map to Privat and normal
                        // maps to TeilnehmerInOutlook; any other value keeps the current
                        // visibility.
                        var sichtbarkeitOption = (AktivitätSichtbarkeitInOutlook.Entität)pTSLAufgabe.OutlookSichtbarkeit;
                        switch(aufgabe.Sensitivity)
                        {
                            case OlSensitivity.olConfidential: sichtbarkeitOption = AktivitätSichtbarkeitInOutlook.Entität.Privat; break;
                            case OlSensitivity.olNormal: sichtbarkeitOption = AktivitätSichtbarkeitInOutlook.Entität.TeilnehmerInOutlook; break;
                            case OlSensitivity.olPersonal: sichtbarkeitOption = AktivitätSichtbarkeitInOutlook.Entität.Privat; break;
                            case OlSensitivity.olPrivate: sichtbarkeitOption = AktivitätSichtbarkeitInOutlook.Entität.Privat; break;
                        }
                        if(pTSLAufgabe.OutlookSichtbarkeit != (int)sichtbarkeitOption) { pTSLAufgabe.OutlookSichtbarkeit = (byte)sichtbarkeitOption; }

                        // Unlisted Outlook importance values keep the task's current priority,
                        // which is set through the priority list entry when it changes.
                        var prioritätOption = (AufgabenPriorität.Konstanten)pTSLAufgabe.TinPriority;
                        switch(aufgabe.Importance)
                        {
                            case OlImportance.olImportanceHigh: prioritätOption = AufgabenPriorität.Konstanten.Hoch; break;
                            case OlImportance.olImportanceLow: prioritätOption = AufgabenPriorität.Konstanten.Niedrig; break;
                            case OlImportance.olImportanceNormal: prioritätOption = AufgabenPriorität.Konstanten.Normal; break;
                        }
                        if(pTSLAufgabe.TinPriority != (int)prioritätOption) { pTSLAufgabe.Priorität = AufgabenPrioritäten.Instanz[prioritätOption]; }
                        if(pTSLAufgabe.OutlookKategorien != aufgabe.Categories) { pTSLAufgabe.OutlookKategorien = aufgabe.Categories; }
                        #endregion
                    }
                    else
                    {
                        #region Schreiben in Outlook
                        // Collects whether any Outlook property changed, so the item is saved only
                        // when needed.
                        var aktualisiert = false;
                        // Null TimeSafe dates are written as Outlook's empty date, which is also
                        // what the comparison expects for an unset Outlook date.
                        if(aufgabe.StartDate != (pTSLAufgabe.DtStart ?? mOUTLOOK_EMPTY_DATE)) { aufgabe.StartDate = (pTSLAufgabe.DtStart ?? mOUTLOOK_EMPTY_DATE); aktualisiert = true; }
                        if(aufgabe.DueDate != (pTSLAufgabe.DtDueDate ?? mOUTLOOK_EMPTY_DATE)) { aufgabe.DueDate = (pTSLAufgabe.DtDueDate ?? mOUTLOOK_EMPTY_DATE); aktualisiert = true; }
                        // The subject in Outlook is the TimeSafe subject plus the context suffix;
                        // the read branch strips this suffix again.
                        var betreff = pTSLAufgabe.StrSubject + LiefereBetreffZusatz(pTSLAufgabe);
                        if(aufgabe.Subject != betreff) { aufgabe.Subject = betreff; aktualisiert = true; }
                        if(aufgabe.Body != pTSLAufgabe.StrText) { aufgabe.Body = pTSLAufgabe.StrText; aktualisiert = true; }
                        if(aufgabe.Complete != pTSLAufgabe.IstErledigt) { aufgabe.Complete = pTSLAufgabe.IstErledigt; aktualisiert = true; }

                        var status = aufgabe.Status;
                        // Maps the TimeSafe status id to the Outlook status. An id not listed
                        // keeps the Outlook status, so it is not counted as a change.
                        switch((AufgabenStatus.Konstanten)pTSLAufgabe.AufgabenStatus.ID)
                        {
                            case AufgabenStatus.Konstanten.NichtBegonnen: status = OlTaskStatus.olTaskNotStarted; break;
                            case AufgabenStatus.Konstanten.InBearbeitung: status = OlTaskStatus.olTaskInProgress; break;
                            case AufgabenStatus.Konstanten.Wartend: status = OlTaskStatus.olTaskWaiting; break;
                            case AufgabenStatus.Konstanten.Zurückgestellt: status = OlTaskStatus.olTaskDeferred; break;
                            case AufgabenStatus.Konstanten.Abgeschlossen: status = OlTaskStatus.olTaskComplete; break;
                        }

                        if(aufgabe.Status != status) { aufgabe.Status = status; aktualisiert = true; }
                        // A null LDone is written as zero percent.
                        if(aufgabe.PercentComplete != (pTSLAufgabe.LDone ?? 0)) { aufgabe.PercentComplete = (pTSLAufgabe.LDone ?? 0); aktualisiert = true; }
                        if(aufgabe.DateCompleted != (pTSLAufgabe.DtEnd ?? mOUTLOOK_EMPTY_DATE)) { aufgabe.DateCompleted = (pTSLAufgabe.DtEnd ?? mOUTLOOK_EMPTY_DATE); aktualisiert = true; }
                        DateTime erinnerung = aufgabe.ReminderTime;
                        Boolean bitErinnerungAktiv = aufgabe.ReminderSet;
                        // A finished task never keeps a reminder. An open task has a reminder
                        // exactly when Erinnerungsdatum is set, at that date; otherwise the
                        // reminder is cleared and its time set to the empty date.
                        if(pTSLAufgabe.IstErledigt)
                        {
                            erinnerung = mOUTLOOK_EMPTY_DATE;
                            bitErinnerungAktiv = false;
                        }
                        else
                        {
                            if(pTSLAufgabe.Erinnerungsdatum != null)
                            {
                                erinnerung = (pTSLAufgabe.Erinnerungsdatum ?? mOUTLOOK_EMPTY_DATE);
                                bitErinnerungAktiv = true;
                            }
                            else
                            {
                                erinnerung = mOUTLOOK_EMPTY_DATE;
                                bitErinnerungAktiv = false;
                            }
                        }
                        // Reminder time and flag are written together when either differs, so the
                        // pair stays consistent.
                        if(aufgabe.ReminderTime != erinnerung || aufgabe.ReminderSet != bitErinnerungAktiv) { aufgabe.ReminderTime = erinnerung; aufgabe.ReminderSet = bitErinnerungAktiv; aktualisiert = true; }

                        var sichtbarkeit = aufgabe.Sensitivity;
                        // TeilnehmerInOutlook maps to normal and Privat to private; any other
                        // value keeps the Outlook sensitivity.
                        switch(pTSLAufgabe.OutlookSichtbarkeitAdapter.Wert)
                        {
                            case AktivitätSichtbarkeitInOutlook.Entität.TeilnehmerInOutlook: sichtbarkeit = OlSensitivity.olNormal; break;
                            case AktivitätSichtbarkeitInOutlook.Entität.Privat: sichtbarkeit = OlSensitivity.olPrivate; break;
                            case AktivitätSichtbarkeitInOutlook.Entität.Verworfen: break;
                        }
                        if(sichtbarkeit != aufgabe.Sensitivity) { aufgabe.Sensitivity = sichtbarkeit; aktualisiert = true; }

                        var prioritätOption = aufgabe.Importance;
                        // Unlisted TimeSafe priorities leave the Outlook importance as it is.
                        switch((AufgabenPriorität.Konstanten)pTSLAufgabe.TinPriority)
                        {
                            case AufgabenPriorität.Konstanten.Niedrig: prioritätOption = OlImportance.olImportanceLow; break;
                            case AufgabenPriorität.Konstanten.Normal: prioritätOption = OlImportance.olImportanceNormal; break;
                            case AufgabenPriorität.Konstanten.Hoch: prioritätOption = OlImportance.olImportanceHigh; break;
                        }
                        if(prioritätOption != aufgabe.Importance) { aufgabe.Importance = prioritätOption; aktualisiert = true; }

                        // The owner is set only on a newly created item and is not counted as a
                        // change, since a new item is always saved.
                        if(erzeugt)
                        {
                            aufgabe.Owner = pTSLAufgabe.ErstellerInstanz.GanzerName;
                        }

                        if(aufgabe.Categories != pTSLAufgabe.OutlookKategorien)
                        {
                            aufgabe.Categories = pTSLAufgabe.OutlookKategorien;
                            aktualisiert = true;
                        }

                        // An unchanged item is not saved, so its LastModificationTime, which
                        // decides the direction of the next call, does not move.
                        if(erzeugt || aktualisiert) { aufgabe.Save(); }
                        #endregion
                    }

                    if(erzeugt)
                    {
                        // The IDs are read after the save above, because a new Outlook item has
                        // its entry ID only once it has been saved. Storing them links later calls
                        // to this item.
                        pTSLAufgabe.OutlookItemEntryID = aufgabe.EntryID;
                        pTSLAufgabe.OutlookItemStoreID = storeID;
                    }
                }
            }
            catch(Exception)
            {
                throw;
            }
            finally
            {
                // Runs on every exit, including the early return and rethrown exceptions. It
                // releases the COM reference to the item and forces a garbage collection.
                if(aufgabe != null) { System.Runtime.InteropServices.Marshal.ReleaseComObject(aufgabe); }
                GC.Collect();
            }
        }

        /// <summary>
        /// Ermittelt den Termin anhand der als Parameter angegebenen EntryID in der Outlook-Ablage und gleicht deren Daten mit denen der, als Parameter angegebenen Aufgabe.
        /// 
        /// Sollte die TimeSafe-Aufgabe noch nicht in Outlook gefunden werden, kann diese optional erzeugt werden.
        /// </summary>
        /// <param name="pTSLTermin">Zu synchronisierender Termin</param>
        /// <param name="pErzeugeFallsNichtGefunden">Option benennt ob die Aufgabe in Outlook erzeugt werden soll wann diese nicht gefunden wird</param>
        public void GleicheTerminAb(TTask pTSLTermin, bool pErzeugeFallsNichtGefunden, string pOrdnerPfadAbweichend = null)
        {
            // Same rules as GleicheAufgabeAb, applied to calendar items: skip never-synced
            // discarded activities, then look up or create the appointment in the target folder.
            if(string.IsNullOrWhiteSpace(pTSLTermin.OutlookItemEntryID) && pTSLTermin.OutlookSichtbarkeitAdapter.Wert == AktivitätSichtbarkeitInOutlook.Entität.Verworfen) { return; }
            if(!OutlookAbgleichVornehmen()) { return; }
            AppointmentItem termin = null;
            try
            {
                var erzeugt = false;
                var storeID = pTSLTermin.OutlookItemStoreID;
                // The target folder is the path argument when it is not blank, otherwise the
                // default calendar folder.
                var terminOrdner = LiefereOrdner(OlDefaultFolders.olFolderCalendar, pOrdnerPfadAbweichend);
                // Lookup only happens when the stored store ID matches the target folder's store;
                // otherwise the appointment is treated as not found.
                if(terminOrdner.StoreID == pTSLTermin.OutlookItemStoreID) { termin = SucheTermin(pTSLTermin.OutlookItemEntryID, pTSLTermin.OutlookItemStoreID); }
                if(termin == null)
                {
                    if(!string.IsNullOrWhiteSpace(pTSLTermin.OutlookItemEntryID) && !pErzeugeFallsNichtGefunden) { return; }
                    erzeugt = true;
                    storeID = terminOrdner.StoreID;
                    termin = ErzeugeTermin(terminOrdner);
                }
                else
                {
                    erzeugt = false;
                }

                if(pTSLTermin.OutlookSichtbarkeitAdapter.Wert == AktivitätSichtbarkeitInOutlook.Entität.Verworfen) { termin.Delete(); }
                else
                {
                    // Reads from Outlook only when the existing appointment changed after the
                    // task's last change, or after its creation when it has no change date; new
                    // appointments are always written.
                    if(erzeugt == false && termin.LastModificationTime > (pTSLTermin.LetzteÄnderung ?? pTSLTermin.DtCreation))
                    {
                        #region Einlesen von Outlook

                        // Start and end are read first, because the reminder below is calculated
                        // from the updated Von.
                        if(pTSLTermin.Von != KonvertiereDatum(termin.Start))
                        {
                            pTSLTermin.Von = KonvertiereDatum(termin.Start);
                        }

                        if(pTSLTermin.Bis != KonvertiereDatum(termin.End))
                        {
                            pTSLTermin.Bis = KonvertiereDatum(termin.End);
                        }
                        var zusatz = LiefereBetreffZusatz(pTSLTermin);
                        var neuerBetreff = termin.Subject;
                        // The suffix, built from the task's current context, is removed only when
                        // it still appears exactly in the Outlook subject.
                        if(zusatz.Länge() > 0 && neuerBetreff.Enthält(zusatz))
                        {
                            neuerBetreff = neuerBetreff.Replace(zusatz, string.Empty);
                        }

                        if(!(pTSLTermin.StrSubject == neuerBetreff))
                        {
                            pTSLTermin.StrSubject = neuerBetreff.BeschränkeLänge(255);
                        }

                        if(!(pTSLTermin.Ort == termin.Location))
                        {
                            // Location is limited to 255 characters, like the subject.
                            pTSLTermin.Ort = termin.Location.BeschränkeLänge(255);
                        }

                        if(!(pTSLTermin.StrText == termin.Body))
                        {
                            pTSLTermin.StrText = termin.Body;
                        }

                        DateTime? erinnerung = null;

                        // Outlook keeps a reminder as minutes before start, so the date is Von
                        // minus those minutes; for example a 09:00 start with 10 minutes gives
                        // 08:50. A set reminder with zero minutes counts as no reminder.
                        if(termin.ReminderSet && termin.ReminderMinutesBeforeStart != 0) { erinnerung = pTSLTermin.Von.Value.AddMinutes(-1 * termin.ReminderMinutesBeforeStart); }

                        // As with tasks, the reminder date fills the first reminder slot when it
                        // is empty, otherwise replaces the latest slot in use. Without a reminder
                        // both slots are cleared.
                        if(erinnerung != null)
                        {
                            if(pTSLTermin.DtRemember == null)
                            {
                                pTSLTermin.DtRemember = erinnerung;
                            }
                            else if(pTSLTermin.DtRememberAgain == null)
                            {
                                if(pTSLTermin.DtRemember != erinnerung)
                                {
                                    pTSLTermin.DtRemember = erinnerung;
                                }
                            }
                            else
                            {
                                if(pTSLTermin.DtRememberAgain != erinnerung)
                                {
                                    pTSLTermin.DtRememberAgain = erinnerung;
                                }
                            }
                        }
                        else
                        {
                            if(pTSLTermin.DtRemember != null)
                            {
                                pTSLTermin.DtRemember = null;
                            }

                            if(pTSLTermin.DtRememberAgain != null)
                            {
                                pTSLTermin.DtRememberAgain = null;
                            }
                        }

                        // Only normal and private are mapped for appointments. Confidential and
                        // unlisted values, personal included, keep the current visibility.
                        var sichtbarkeitOption = (AktivitätSichtbarkeitInOutlook.Entität)pTSLTermin.OutlookSichtbarkeit;
                        switch(termin.Sensitivity)
                        {
                            case OlSensitivity.olNormal: sichtbarkeitOption = AktivitätSichtbarkeitInOutlook.Entität.TeilnehmerInOutlook; break;
                            case OlSensitivity.olPrivate: sichtbarkeitOption = AktivitätSichtbarkeitInOutlook.Entität.Privat; break;
                            case OlSensitivity.olConfidential: break;
                        }
                        if(sichtbarkeitOption != (AktivitätSichtbarkeitInOutlook.Entität)pTSLTermin.OutlookSichtbarkeit) { pTSLTermin.OutlookSichtbarkeit = (byte)sichtbarkeitOption; }

                        // Unlisted Outlook importance keeps the current priority; a change is set
                        // through the priority list entry.
                        var prioritätOption = (AufgabenPriorität.Konstanten)pTSLTermin.TinPriority;
                        switch(termin.Importance)
                        {
                            case OlImportance.olImportanceHigh: prioritätOption = AufgabenPriorität.Konstanten.Hoch; break;
                            case OlImportance.olImportanceLow: prioritätOption = AufgabenPriorität.Konstanten.Niedrig; break;
                            case OlImportance.olImportanceNormal: prioritätOption = AufgabenPriorität.Konstanten.Normal; break;
                        }
                        if(prioritätOption != (AufgabenPriorität.Konstanten)pTSLTermin.TinPriority) { pTSLTermin.Priorität = AufgabenPrioritäten.Instanz[prioritätOption]; }

                        // Busy is the default when the task has no show-as adapter. Otherwise the
                        // adapter's value is kept unless the Outlook busy status is one of the
                        // four listed.
                        var anzeigenAlsOption = AktivitätTerminAnzeigenAls.Option.Beschäftigt;
                        if (pTSLTermin.TerminAnzeigenAlsAdapter != null){
                            anzeigenAlsOption = pTSLTermin.TerminAnzeigenAlsAdapter.Wert;
                            switch(termin.BusyStatus)
                            {
                                case OlBusyStatus.olBusy: anzeigenAlsOption = AktivitätTerminAnzeigenAls.Option.Beschäftigt; break;
                                case OlBusyStatus.olFree: anzeigenAlsOption = AktivitätTerminAnzeigenAls.Option.Frei; break;
                                case OlBusyStatus.olTentative: anzeigenAlsOption = AktivitätTerminAnzeigenAls.Option.Vorläufig; break;
                                case OlBusyStatus.olOutOfOffice: anzeigenAlsOption = AktivitätTerminAnzeigenAls.Option.AlsAbwesendEintragen; break;
                            }
                        }
                        // The read value is compared with AnzeigenAls and stored into
                        // TerminAnzeigenAls as a byte.
                        if (anzeigenAlsOption != pTSLTermin.AnzeigenAls) { pTSLTermin.TerminAnzeigenAls = (byte)anzeigenAlsOption; }
                        if(pTSLTermin.OutlookKategorien != termin.Categories) { pTSLTermin.OutlookKategorien = termin.Categories; }
                        #endregion
                    }
                    else
                    {
                        #region Schreiben in Outlook

                        var aktualisiert = false;
                        // Null start or end is written as Outlook's empty date.
                        if(termin.Start != (pTSLTermin.Von ?? mOUTLOOK_EMPTY_DATE)) { termin.Start = (pTSLTermin.Von ?? mOUTLOOK_EMPTY_DATE); aktualisiert = true; }
                        if(termin.End != (pTSLTermin.Bis ?? mOUTLOOK_EMPTY_DATE)) { termin.End = (pTSLTermin.Bis ?? mOUTLOOK_EMPTY_DATE); aktualisiert = true; }
                        // The Outlook subject carries the context suffix, which the read branch
                        // strips again.
                        var betreff = pTSLTermin.StrSubject + LiefereBetreffZusatz(pTSLTermin);
                        if(termin.Subject != betreff) { termin.Subject = betreff; aktualisiert = true; }
                        if(termin.Location != (pTSLTermin.Ort)) { termin.Location = pTSLTermin.Ort; aktualisiert = true; }
                        if(termin.Body != pTSLTermin.StrText) { termin.Body = pTSLTermin.StrText; aktualisiert = true; }
                 
                        // Compares the start just written from Von with the current time;
                        // appointments that have already started get no reminder.
                        var datumVergangen = termin.Start < DateTime.Now;
                        
                        var erinnerung = termin.ReminderMinutesBeforeStart;
                        Boolean bitErinnerungAktiv = termin.ReminderSet;
                        // An appointment already in the past has its reminder cleared with zero
                        // minutes.
                        if(datumVergangen)
                        {
                            erinnerung = 0;
                            bitErinnerungAktiv = false;
                        }
                        else
                        {
                            if(pTSLTermin.Erinnerungsdatum != null)
                            {
                                // Minutes between start and reminder, with fractions cut off by
                                // the int cast. For example, Von 14:00 and reminder 13:45 gives
                                // 15. A reminder after the start gives a negative value and turns
                                // the reminder off.
                                var minutenVorher = (int)(pTSLTermin.Von.Value - pTSLTermin.Erinnerungsdatum.Value).TotalMinutes;
                                if(minutenVorher >= 0)
                                {
                                    erinnerung = minutenVorher;
                                    bitErinnerungAktiv = true;
                                }
                                else
                                {
                                    erinnerung = 0;
                                    bitErinnerungAktiv = false;
                                }
                            }
                            else
                            {
                                erinnerung = 0;
                                bitErinnerungAktiv = false;
                            }
                        }

                        // Minutes and flag are written together when either differs.
                        if(termin.ReminderMinutesBeforeStart != erinnerung || termin.ReminderSet != bitErinnerungAktiv) { termin.ReminderMinutesBeforeStart = erinnerung; termin.ReminderSet = bitErinnerungAktiv; aktualisiert = true; }

                        var sichtbarkeit = termin.Sensitivity;
                        // TeilnehmerInOutlook maps to normal and Privat to private; other values
                        // keep the Outlook sensitivity.
                        switch(pTSLTermin.OutlookSichtbarkeitAdapter.Wert)
                        {
                            case AktivitätSichtbarkeitInOutlook.Entität.TeilnehmerInOutlook: sichtbarkeit = OlSensitivity.olNormal; break;
                            case AktivitätSichtbarkeitInOutlook.Entität.Privat: sichtbarkeit = OlSensitivity.olPrivate; break;
                            case AktivitätSichtbarkeitInOutlook.Entität.Verworfen: break;
                        }
                        if(sichtbarkeit != termin.Sensitivity) { termin.Sensitivity = sichtbarkeit; aktualisiert = true; }

                        var prioritätOption = termin.Importance;
                        switch((AufgabenPriorität.Konstanten)pTSLTermin.TinPriority)
                        {
                            case AufgabenPriorität.Konstanten.Niedrig: prioritätOption = OlImportance.olImportanceLow; break;
                            case AufgabenPriorität.Konstanten.Normal: prioritätOption = OlImportance.olImportanceNormal; break;
                            case AufgabenPriorität.Konstanten.Hoch: prioritätOption = OlImportance.olImportanceHigh; break;
                        }
                        if(prioritätOption != termin.Importance) { termin.Importance = prioritätOption; aktualisiert = true; }

                        // Without a show-as adapter the Outlook busy status stays as it is.
                        // Otherwise the four listed options map onto their Outlook counterparts.
                        var anzeigenAlsOption = termin.BusyStatus;
                        if(pTSLTermin.TerminAnzeigenAlsAdapter != null)
                        { 
                            switch(pTSLTermin.TerminAnzeigenAlsAdapter.Wert)
                            {
                                case AktivitätTerminAnzeigenAls.Option.Frei: anzeigenAlsOption = OlBusyStatus.olFree; break;
                                case AktivitätTerminAnzeigenAls.Option.Vorläufig: anzeigenAlsOption = OlBusyStatus.olTentative; break;
                                case AktivitätTerminAnzeigenAls.Option.Beschäftigt: anzeigenAlsOption = OlBusyStatus.olBusy; break;
                                case AktivitätTerminAnzeigenAls.Option.AlsAbwesendEintragen: anzeigenAlsOption = OlBusyStatus.olOutOfOffice; break;
                            }
                        }
                        if(anzeigenAlsOption != termin.BusyStatus) { termin.BusyStatus = anzeigenAlsOption; aktualisiert = true; }
                     

                        if(termin.Categories != pTSLTermin.OutlookKategorien)
                        {
                            termin.Categories = pTSLTermin.OutlookKategorien;
                            aktualisiert = true;
                        }

                        // Saves only new or changed appointments, keeping LastModificationTime
                        // unchanged for the next direction check.
                        if(erzeugt || aktualisiert) { termin.Save(); }
                        #endregion
                    }

                    // The entry ID, available once the appointment is saved, and the store ID of
                    // its folder link the task to this appointment for later calls.
                    if(erzeugt)
                    {
                        pTSLTermin.OutlookItemEntryID = termin.EntryID;
                        pTSLTermin.OutlookItemStoreID = storeID;
                    }
                }
            }
            catch(Exception)
            {
                throw;
            }
            finally
            {
                // Always releases the COM reference to the appointment and forces a collection,
                // whatever way the method ends.
                if(termin != null) { System.Runtime.InteropServices.Marshal.ReleaseComObject(termin); }
                GC.Collect();
            }
        }

        /// <summary>
        /// Löscht die Aktivität aus Outlook mittels der als Parameter angegebenen Daten.
        /// </summary>
        /// <param name="pEntryID">EntryID des zu löschenden Outlook-Objekts</param>
        /// <param name="pStoreID">StoreID des zu löschenden Outlook-Objekts</param>
        /// <returns>Wahr, wann das zu löschenden Outlook-Objekt gefunden und gelöscht wurde - ansonsten Falsch</returns>
        public bool Lösche(string pEntryID, string pStoreID)
        {
            // Returns false without touching Outlook when Outlook is judged unavailable.
            if (!OutlookAbgleichVornehmen()) { return false; }
            // Only items in the store of the configured task folder or calendar folder may be
            // deleted. The folders come from the constructor paths, not from any path passed to
            // the sync methods.
            if(LiefereStoreID(OlDefaultFolders.olFolderTasks) != pStoreID && LiefereStoreID(OlDefaultFolders.olFolderCalendar) != pStoreID) { return false; }
            // Looks up as object so that both tasks and appointments are found; a failed lookup
            // yields null.
            var aktivität = Suche<object>(pEntryID, pStoreID);
            if(aktivität != null)
            {
                // Only task and appointment items are deleted; any other item type found under the
                // ID gives false.
                if(aktivität is TaskItem)
                {
                    ((TaskItem)aktivität).Delete();
                    return true;
                }
                if(aktivität is AppointmentItem)
                {
                    ((AppointmentItem)aktivität).Delete();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds the text added to the Outlook subject: " - ", then project with customer,
        /// organisation and contact, each followed by ", ", then the activity type. For example,
        /// only a project "P" and type "Anruf" gives " - P, Anruf".
        /// </summary>
        static String LiefereBetreffZusatz(TTask pAktivität)
        {
            string zusatz = String.Empty;
            // A null activity gets an empty suffix.
            if(pAktivität == null) return zusatz;
            zusatz = " - ";
            if(pAktivität.TProject != null)
            {
                zusatz = zusatz + pAktivität.TProject.NameInklusiveKunde + ", ";
            }
            if(pAktivität.TOrganization != null)
            {
                zusatz = zusatz + pAktivität.TOrganization.KundenName + ", ";
            }
            if(pAktivität.TContact != null)
            {
                zusatz = zusatz + pAktivität.TContact.GanzerNameMitOrganisation + ", ";
            }
            zusatz += pAktivität.AktivitaetstypAlsText;
            // Subject plus suffix must fit in 255 characters. If it does not, ", type" is dropped;
            // if it still does not fit, or there was no ", type" to drop because no context was
            // added, no suffix is used. For example, a 250-character subject with " - P, Anruf" is
            // 261, and " - P" gives 254, which fits.
            if(pAktivität.StrSubject.Länge() + zusatz.Länge() > 255)
            {
                if(zusatz.Enthält(", " + pAktivität.AktivitaetstypAlsText))
                {
                    zusatz = zusatz.Replace(", " + pAktivität.AktivitaetstypAlsText, String.Empty);
                    if(pAktivität.StrSubject.Länge() + zusatz.Länge() > 255){ return string.Empty; }
                }
                else
                {
                    return string.Empty;
                }
            }
            return zusatz;
        }
        #endregion

        #region private Helferlein
        /// <summary>
        /// Any failure from GetItemFromID, including an unknown ID, gives null. The as cast also
        /// gives null when the item is of another type, such as an appointment requested as a task.
        /// </summary>
        private T Suche<T>(string pEntryID, string pStoreID) where T : class
        {
            try
            {
                return OutlookApplikation.Neu.MAPI_Namespace.GetItemFromID(pEntryID, pStoreID) as T;
            }
            catch(Exception)
            {
                return null;
            }

        }
        /// <summary>
        /// Items.Add returns an untyped object; holding it as dynamic lets it convert to TaskItem
        /// on return. Failures are wrapped in AktivitätException as Outlook interface errors.
        /// </summary>
        private TaskItem ErzeugeAufgabe(MAPIFolder pAufgabenOrdner)
        {
            try
            {
                dynamic aufgabe = pAufgabenOrdner.Items.Add(OlItemType.olTaskItem);
                return aufgabe;
            }
            catch(Exception lException)
            {
                throw new AktivitätException(AktivitätException.ExDetail.Outlook_Schnittstelle, lException);
            }
        }
        /// <summary>
        /// A blank entry ID gives null without calling Outlook, which the sync method treats as not
        /// found.
        /// </summary>
        private TaskItem SucheAufgabe(string pEntryID, string pStoreID)
        {
            try
            {
                TaskItem aufgabe = null;
                if(!string.IsNullOrWhiteSpace(pEntryID)) { aufgabe = Suche<TaskItem>(pEntryID, pStoreID); }
                return aufgabe;
            }
            catch(Exception lException)
            {
                throw new AktivitätException(AktivitätException.ExDetail.Outlook_Schnittstelle, lException);
            }
        }

        /// <summary>
        /// Same as ErzeugeAufgabe, adding an appointment item to the given folder and wrapping
        /// failures in AktivitätException.
        /// </summary>
        private AppointmentItem ErzeugeTermin(MAPIFolder pTerminOrdner)
        {
            try
            {
                dynamic termin = pTerminOrdner.Items.Add(OlItemType.olAppointmentItem);
                return termin;
            }
            catch(Exception lException)
            {
                throw new AktivitätException(AktivitätException.ExDetail.Outlook_Schnittstelle, lException);
            }
        }
        /// <summary>
        /// A blank entry ID gives null without a lookup; an ID of a non-appointment item also gives
        /// null through the cast in Suche.
        /// </summary>
        private AppointmentItem SucheTermin(string pEntryID, string pStoreID)
        {
            try
            {
                AppointmentItem termin = null;
                if(!string.IsNullOrWhiteSpace(pEntryID)) { termin = Suche<AppointmentItem>(pEntryID, pStoreID); }
                return termin;
            }
            catch(Exception lException)
            {
                throw new AktivitätException(AktivitätException.ExDetail.Outlook_Schnittstelle, lException);
            }
        }

        /// <summary>
        /// A blank path selects Outlook's default folder of the given type; otherwise the folder is
        /// resolved from the path.
        /// </summary>
        MAPIFolder LiefereOrdner(OlDefaultFolders pOrdnerTyp, string pOrdnerPfadAbweichend = null)
        {
            MAPIFolder ordner = null;
            if(string.IsNullOrWhiteSpace(pOrdnerPfadAbweichend))
            {
                ordner = OutlookApplikation.Neu.LiefereStandardOrdner(pOrdnerTyp);
            }
            else
            {
                ordner = OutlookApplikation.Neu.LiefereOrdner(pOrdnerPfadAbweichend);
            }

            return ordner;
        }

        /// <summary>
        /// Selects the folder the same way as the overload above; the activity argument does not
        /// affect the result.
        /// </summary>
        MAPIFolder LiefereOrdner(TTask pTSLAktivität, OlDefaultFolders pOrdnerTyp, string pOrdnerPfadAbweichend = null)
        {
            MAPIFolder ordner = null;
            if(ordner == null)
            {
                if(string.IsNullOrWhiteSpace(pOrdnerPfadAbweichend))
                {
                    ordner = OutlookApplikation.Neu.LiefereStandardOrdner(pOrdnerTyp);
                }
                else
                {
                    ordner = OutlookApplikation.Neu.LiefereOrdner(pOrdnerPfadAbweichend);
                }
            }

            return ordner;
        }

        /// <summary>
        /// Resolves the folder from the constructor path for the given type, or the default folder
        /// when the path is blank. Unsupported folder types, a missing folder or any Outlook error
        /// all end in an empty result, since the thrown NotSupportedException is caught below.
        /// </summary>
        string LiefereStoreID(OlDefaultFolders pOrdnerTyp)
        {
            try
            {
                string pfadOrdner = null;
                MAPIFolder ordner = null;
                switch(pOrdnerTyp)
                {
                    case OlDefaultFolders.olFolderCalendar: pfadOrdner = mAbweichenderOrdnerTermine;break;
                    case OlDefaultFolders.olFolderTasks: pfadOrdner = mAbweichenderOrdnerAufgaben; break;
                    default:throw new NotSupportedException(string.Format("Der Ordnertyp '{0}' wird von dieser Methode nicht unterstützt!", pOrdnerTyp));
                }

                if(string.IsNullOrWhiteSpace(pfadOrdner))
                {
                    ordner = OutlookApplikation.Neu.LiefereStandardOrdner(pOrdnerTyp);
                }
                else
                {
                    ordner = OutlookApplikation.Neu.LiefereOrdner(pfadOrdner);
                }

                if(ordner == null) { return string.Empty; }

                return ordner.StoreID;
            }
            catch(Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Maps Outlook's empty date to null; every other date is returned unchanged.
        /// </summary>
        static DateTime? KonvertiereDatum(DateTime pOutlookDatum)
        {
            if(pOutlookDatum == mOUTLOOK_EMPTY_DATE)
            {
                return null;
            }
            else
            {
                return pOutlookDatum;
            }
        }

        /// <summary>
        /// The first call runs the check and stores the result in the shared flag. The recursive
        /// call then falls through to the final comparison, so it recurses at most once. Any
        /// exception during the check counts as Outlook missing.
        /// </summary>
        bool OutlookAbgleichVornehmen()
        {
            if(mInitialisierung == InitialisierungsWert.Ungeprüft)
            {
                try
                {
                    // Outlook counts as present only when it is installed and its instance can be
                    // accessed without an exception.
                    if(OutlookApplikation.IstInstalliert) { var linstanz = OutlookApplikation.Neu.Instanz; mInitialisierung = InitialisierungsWert.OutlookVorhanden; }
                    else { mInitialisierung = InitialisierungsWert.OutlookFehlt; }
                }
                catch(Exception)
                {
                    mInitialisierung = InitialisierungsWert.OutlookFehlt;
                }
                return OutlookAbgleichVornehmen();
            }

            return (mInitialisierung == InitialisierungsWert.OutlookVorhanden);
        }

        /// <summary>
        /// Ungeprüft is zero, the enum's default value.
        /// </summary>
        private enum InitialisierungsWert
        {
            Ungeprüft = 0,
            OutlookVorhanden = 1,
            OutlookFehlt = 2
        }
        #endregion
    }
}
