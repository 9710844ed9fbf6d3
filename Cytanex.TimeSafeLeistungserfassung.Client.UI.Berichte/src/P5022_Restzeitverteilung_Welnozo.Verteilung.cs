/*
 * Splits the remaining time of the loaded time entries across mandates by an integer factor, shows
 * the result as a preview, and can then replace the original entries with the split ones.
 * ErzeugeVorschau checks the entries in mBindingSourceZeiteinträge and the candidate projects. It
 * then builds VerteilteZeit rows from the per-employee totals in
 * mBindingSourceZeiteinträgeProMitarbeiter and binds them to mBindingSourceVerteilung.
 * FühreRestzeitverteilungDurch reads that binding source as a List<VerteilteZeit>, so a preview
 * must have been built first. It creates the new entries, deletes the old ones and saves
 * everything in one context. The date editors call SucheZeiteinträge unless
 * mEreignisseUnterdrücken is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Restzeitverteilung
    /// </summary>
    public partial class P5022_Restzeitverteilung_Welnozo : BasisDialog, IBericht
    {
        #region private Methoden

        /// <summary>
        /// Runs a chain of checks and aborts at the first failure. Each abort shows a message,
        /// disposes mKontextVorschau where it was created, and switches back to the tab with the
        /// entries to be reallocated. On success mKontextVorschau stays open in the field and is
        /// disposed at the start of the next preview.
        /// </summary>
        private void ErzeugeVorschau()
        {
            try
            {
                // The wait cursor is reset in the finally block, so every early return restores
                // it.
                this.Cursor = Cursors.WaitCursor;
                this.mUltraTabControlHaupteinstieg.Cursor = Cursors.WaitCursor;


                // The cast requires DataSource to hold a List<TTimeService>. After a completed run
                // it holds a Type, and the cast then throws InvalidCastException.
                List<TTimeService> lAlleAktuellenZeiteinträge = (List<TTimeService>)mBindingSourceZeiteinträge.DataSource;
                
                // A single invoiced entry blocks the whole preview.
                if (lAlleAktuellenZeiteinträge.Count(x => x.IstVerrechnet == true) > 0)
                {
                    Meldungen.ZeigeInfoMeldung(this, "In den umzulegenden Zeitleistungen gibt es Einträge, die bereits verrechnet wurden\r\n\r\nÄndern Sie allenfalls den Zeitraum!");
                    this.mUltraTabControlHaupteinstieg.SelectedTab = this.mUltraTabPageControlUmzulegendeZeiteinträge.Tab;
                    return;
                }

                // Journalisierungsdatum
                if (mKontextVorschau != null) mKontextVorschau.Dispose();
                // The preview gets its own fresh context.
                mKontextVorschau = KontextFactory.Neu(WinUI.KontextDaten);
                if (mKontextVorschau.SystemEinstellungen.JournalisierungsDatum != null)
                {
                    // The comparison is inclusive, so an entry dated on the journalization day
                    // itself blocks the run. On an empty entry list, Min throws
                    // InvalidOperationException.
                    if (lAlleAktuellenZeiteinträge.Min(x => x.DtFrom.Date) <= ((DateTime)mKontextVorschau.SystemEinstellungen.JournalisierungsDatum).Date)
                    {
                        Meldungen.ZeigeInfoMeldung(this, String.Format("In den umzulegenden Zeitleistungen gibt es Einträge, die aufgrund des Journalisierungssdatums '{0}' nicht verändert werden können!\r\n\r\nÄndern Sie allenfalls den Zeitraum!", ((DateTime)(mKontextVorschau.SystemEinstellungen.JournalisierungsDatum)).Date.ToShortDateString()));
                        mKontextVorschau.Dispose();
                        this.mUltraTabControlHaupteinstieg.SelectedTab = this.mUltraTabPageControlUmzulegendeZeiteinträge.Tab;
                        return;
                    }
                }

                // P5 prüfen 
                foreach (TEmployee lMitarbeiter in lAlleAktuellenZeiteinträge.Select(x => x.TEmployee).Distinct().ToList())
                {
                    // Only each employee's earliest entry is passed to the lock check. For an
                    // employee with entries on the 3rd and the 10th, only the one on the 3rd is
                    // tested.
                    DateTime lDatumÄltesterZeiteintrag = (lAlleAktuellenZeiteinträge.Where(x => x.MitarbeiterID == lMitarbeiter.ID).Min(x => x.DtFrom.Date));
                    // When several entries share the earliest date, FirstOrDefault picks the first
                    // of them in list order.
                    TTimeService lÄltesterZeiteintrag = (lAlleAktuellenZeiteinträge.Where(x => x.MitarbeiterID == lMitarbeiter.ID && x.DtFrom.Date == lDatumÄltesterZeiteintrag).FirstOrDefault());

                    if (BcMitarbeiterVisierung.IstGesperrt(mKontextVorschau, lÄltesterZeiteintrag, false) == true)
                    {
                        Meldungen.ZeigeInfoMeldung(this, String.Format("In den umzulegenden Zeitleistungen gibt es Einträge für Mitarbeiter/in '{0}', die aufgrund der Visierungen nicht verändert werden können!\r\n\r\nÄndern Sie allenfalls den Zeitraum oder die Visierungen!", lMitarbeiter.GanzerName));
                        mKontextVorschau.Dispose();
                        this.mUltraTabControlHaupteinstieg.SelectedTab = this.mUltraTabPageControlUmzulegendeZeiteinträge.Tab;
                        return;
                    }
                }

                // Berechnung
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                // Restricts the project query to projects flagged for remaining-time allocation
                // with factors.
                lFilter.Add(FilterkriteriumArt.RestzeitverteilungMitEinbezugFaktoren, new Filterkriterium(1));

                List<TProject> lProjekteRestzeitverteilung = BcProjekt.Liefere(mKontextVorschau, lFilter, IncludeTabelle.Struktur);

                string lMandatOhneFaktor = String.Empty;
                int lGesamtsumme = 0;
                bool lWarnungFaktor0 = false;

                List<TProject> lMandatÜbernehmen = new List<TProject>();

                foreach (TProject lProjekt in lProjekteRestzeitverteilung)
                {
                    // Projects outside the configured number range are ignored entirely: no factor
                    // warning and no activity check.
                    if (IstProjektAusserhalbNummernkreis(lProjekt) == true)
                    {
                        // Berücksichtigung des Mandats nicht notwendig
                        continue;
                    }

                    AttributWert lAttributFaktorRV = lProjekt.LiefereAttributWert(mKonfiguration.AttributSchlüsselFaktorRV);
                    // A project without a factor is left out of the allocation. The warning flag
                    // is set only if at least one bound of the mandate number range is configured,
                    // and the project name is kept for the confirmation prompt.
                    if (lAttributFaktorRV.Wert == null)
                    {
                        // Faktor nicht definiert

                        lWarnungFaktor0 = (mKonfiguration.NummernkreisMandatVon != null) || (mKonfiguration.NummernkreisMandatBis != null);
                        lMandatOhneFaktor = lProjekt.NameMitProjektNummer;

                        continue;
                    }

                    // Überprüfen, ob P2 und P3 für dieses mandat definiert sind
                    List<TStructure> lAlleTätigkeiten = BcProjekt.LiefereTätigkeiten(lProjekt);
                    // Every mandate with a factor must contain an activity whose master activity
                    // is the configured P2 activity for leaders. Otherwise the preview stops
                    // before anything is computed.
                    if (lAlleTätigkeiten.Where(x => x.TActivity != null && x.TActivity.LMasterActivityID == mKonfiguration.StammtätigkeitIDLeiter).FirstOrDefault() == null)
                    {
                        // Nicht alles vorhanden, Fehlermeldung
                        String lNameStammTätigkeit = BcTätigkeitStammdaten.Liefere(mKontextVorschau, (int)mKonfiguration.StammtätigkeitIDLeiter).StrDesignation;
                        Meldungen.ZeigeInfoMeldung(String.Format("In dem Mandat '{0}' ist keine Tätigkeit '{1}' für den leitenden Mitarbeiter gemäss Parameter P2 der Konfiguration vorhanden! Die Verarbeitung wird beendet.", lProjekt.NameInklusiveProjektNrKundeKundenNr, lNameStammTätigkeit));
                        mKontextVorschau.Dispose();
                        this.mUltraTabControlHaupteinstieg.SelectedTab = this.mUltraTabPageControlUmzulegendeZeiteinträge.Tab;

                        return;
                    }
                    // The same requirement applies to the P3 master activity for other employees.
                    if (lAlleTätigkeiten.Where(x => x.TActivity != null && x.TActivity.LMasterActivityID == mKonfiguration.StammtätigkeitIDMitarbeitende).FirstOrDefault() == null)
                    {
                        // Nicht alles vorhanden, Fehlermeldung
                        String lNameStammTätigkeit = BcTätigkeitStammdaten.Liefere(mKontextVorschau, (int)mKonfiguration.StammtätigkeitIDMitarbeitende).StrDesignation;
                        Meldungen.ZeigeInfoMeldung(String.Format("In dem Mandat '{0}' ist keine Tätigkeit '{1}' für Mitarbeitende gemäss Parameter P3 der Konfiguration vorhanden! Die Verarbeitung wird beendet.", lProjekt.NameInklusiveProjektNrKundeKundenNr, lNameStammTätigkeit));
                        mKontextVorschau.Dispose();
                        this.mUltraTabControlHaupteinstieg.SelectedTab = this.mUltraTabPageControlUmzulegendeZeiteinträge.Tab;
                        
                        return;
                    }

                    // Prefixes the factor to StrNotice1Title, which is the primary sort key below.
                    // For example, factor 3 and title "ABC" give "3ABC". This is string ordering,
                    // so "10…" sorts before "3…".
                    lProjekt.StrNotice1Title = lAttributFaktorRV.WertGanzzahl.Value.ToString() + lProjekt.StrNotice1Title;

                    // The total of all factors is the denominator for each share. If every factor
                    // is 0, the decimal division below throws DivideByZeroException.
                    lGesamtsumme += (int)lAttributFaktorRV.WertGanzzahl;

                    lMandatÜbernehmen.Add(lProjekt);
                }

                if (lWarnungFaktor0)
                {
                    // Answering No discards the context and cancels the preview. Answering Yes
                    // continues without the mandates that have no factor.
                    if (Meldungen.ZeigeJaNeinMeldung(this, String.Format("Für mindestens ein Mandat, welches innerhalb des Nummernkreises der Konfiguration liegt, ist kein Faktor für die Restzeitverteilung definiert. Dieses Mandat wird für die Restzeitverteilung nicht berücksichtigt!\r\n\r\nErstes gefundenes Mandat ohne Faktor:\r\n'{0}'.\r\n\r\nWollen Sie trotzdem weiterfahren?", lMandatOhneFaktor)) == MsgBoxJaNeinAntwort.Nein)
                    {
                        mKontextVorschau.Dispose();
                        this.mUltraTabControlHaupteinstieg.SelectedTab = this.mUltraTabPageControlUmzulegendeZeiteinträge.Tab;
                        return;
                    }
                }

                List<VerteilteZeit> lNeueVerteilung = new List<VerteilteZeit>();

                if (lMandatÜbernehmen.Count > 0)
                {
                    // The order fixes which mandate comes last and therefore receives the
                    // remainder.
                    lMandatÜbernehmen = lMandatÜbernehmen.OrderBy(x => x.StrNotice1Title).ThenBy(x => x.StrProjectNo).ToList();

                    // Each employee's total is split across all accepted mandates, giving
                    // employees × mandates rows.
                    foreach (ZeiteinträgeProMitarbeiter lZeitenProMitarbeiter in mBindingSourceZeiteinträgeProMitarbeiter.DataSource as List<ZeiteinträgeProMitarbeiter>)
                    {
                        // Running sum of the seconds already given to earlier mandates for this
                        // employee. It is reset for each employee.
                        long lSekundenAufVorangegangeneMandate = 0;

                        for (int i = 1; i <= lMandatÜbernehmen.Count; i++)
                        {
                            TProject lAktuellesMandat = lMandatÜbernehmen[i - 1];

                            String lText;
                            TStructure lTätigkeit;

                            List<TStructure> lTätigkeiten = BcProjekt.LiefereTätigkeiten(lAktuellesMandat);
                            // Leader membership is tested by comparing the employee ID as a string
                            // against the configured LeiterIDs.
                            if (mKonfiguration.LeiterIDs.Contains(lZeitenProMitarbeiter.MitarbeiterID.ToString()))
                            {
                                // Leitender Mitarbeiter
                                lTätigkeit = lTätigkeiten.Where(x => x.TActivity != null && x.TActivity.LMasterActivityID == mKonfiguration.StammtätigkeitIDLeiter).FirstOrDefault();
                                lText = mKonfiguration.TextUmlageLeitenderMitarbeiter;
                            }
                            else
                            {
                                // Mitarbeiter
                                lTätigkeit = lTätigkeiten.Where(x => x.TActivity != null && x.TActivity.LMasterActivityID == mKonfiguration.StammtätigkeitIDMitarbeitende).FirstOrDefault();
                                lText = mKonfiguration.TextUmlageMitarbeiter;
                            }

                            AttributWert lAttributFaktorRV = lAktuellesMandat.LiefereAttributWert(mKonfiguration.AttributSchlüsselFaktorRV);
                            int lFaktor = (int)lAttributFaktorRV.WertGanzzahl.Value;

                            // Example: factors 1 and 3 give a total of 4, so the shares are 0.25
                            // and 0.75.
                            decimal lAnteil = lFaktor / (decimal)lGesamtsumme;

                            // Sekundenumrechnung
                            long lDuration;
                            // Giving the last mandate the difference makes the rows of one
                            // employee add up to that employee's total in seconds.
                            if (i == lMandatÜbernehmen.Count)
                            {
                                // Letzes Mandat, Rest auf diesen ausladen
                                lDuration = lZeitenProMitarbeiter.DauerInSekunden - lSekundenAufVorangegangeneMandate;

                                // Allenfalls Rundungsfehler ausgleichen
                                if (lDuration < 0) lDuration = 0;
                            }
                            else
                            {
                                // Example: 3600 s × 0.25 = 900 s. The cast to long truncates any
                                // fractional seconds.
                                lDuration = (long)(lZeitenProMitarbeiter.DauerInSekunden * lAnteil);
                                String lDurationFormatiert = KonvertierFunktionen.SekundenToString(lDuration);
                                // The value is round-tripped through KonvertierFunktionen text
                                // formatting. Whatever that conversion drops is not added to the
                                // running sum, so it ends up in the last mandate.
                                lDuration = (long)KonvertierFunktionen.SekundenFromString(lDurationFormatiert, true, false);
                                lSekundenAufVorangegangeneMandate += lDuration;
                            }

                            // The row keeps the share, factor and formatted duration for display
                            // in the preview grid.
                            VerteilteZeit lVerteilt = new VerteilteZeit(lAktuellesMandat, lZeitenProMitarbeiter.Mitarbeiter, lTätigkeit, lText, lAnteil, lFaktor, lAttributFaktorRV.ToString(), lDuration, mDecorator.KonvertiereSekundenInString(lDuration));

                            // Zero-duration rows stay visible in the preview but are filtered out
                            // when the allocation is applied.
                            if (lDuration == 0)
                            {
                                lVerteilt.Bemerkungen = "Dauer = 00:00 => Zeiteintrag wird nicht erzeugt";
                            }
                            else if (i == lMandatÜbernehmen.Count)
                            {
                                lVerteilt.Bemerkungen = "Letztes Mandat => Dauer = [Restzeit total] - [Restzeit andere Mandate]";
                            }

                            lNeueVerteilung.Add(lVerteilt);
                        }
                    }

                    // Binding the list replaces the previous preview in the grid.
                    this.mBindingSourceVerteilung.DataSource = lNeueVerteilung;

                }
                else
                {
                    // An empty list is still bound so that any earlier preview is cleared.
                    this.mBindingSourceVerteilung.DataSource = lNeueVerteilung;
                    Meldungen.ZeigeInfoMeldung(this, "Es ist kein Mandat für die Restzeitverteilung definiert!");
                }
            }
            catch
            {
                // A bare throw rethrows with the original stack trace; the finally block still
                // restores the cursors.
                throw;
            }
            finally
            {
                mUltraTabControlHaupteinstieg.Cursor = Cursors.Default;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Applies the current preview with pStichtag as the date of every new entry. The employee
        /// and activity are reloaded inside a new context, so the preview's objects are used only
        /// for their IDs and values.
        /// </summary>
        private void FühreRestzeitverteilungDurch(DateTime pStichtag)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                mUltraTabControlHaupteinstieg.Cursor = Cursors.WaitCursor;

                // The cast requires a preview list in mBindingSourceVerteilung. Only rows with a
                // positive duration become entries.
                List<VerteilteZeit> lNeueZeiteinträge = ((List<VerteilteZeit>)mBindingSourceVerteilung.DataSource).Where(x => x.DauerInSekunden > 0).ToList();
                if (lNeueZeiteinträge.Count == 0)
                {
                    Meldungen.ZeigeInfoMeldung(this, "Es sind keine Zeiteinträge für die Restzeitverteilung vorhanden!");
                    return;
                }

                // The prompt reports how many entries will be created and how many existing
                // entries will be deleted.
                String lFrage = String.Format("Per '{0}' werden '{1}' neue Zeiteinträge gemäss Vorschau erstellt.\r\n\r\nDie bestehenden '{2}' Zeiteinträge auf die allgemeine Tätigkeit werden gelöscht!\r\n\r\nWollen Sie wirklich weiterfahren?", pStichtag.ToLongDateString(), lNeueZeiteinträge.Count, ((List<TTimeService>)mBindingSourceZeiteinträge.DataSource).Count);

                if (Meldungen.ZeigeJaNeinMeldung(this, lFrage) == MsgBoxJaNeinAntwort.Nein) return;

                // Creation and deletion happen in the same context and are committed by the single
                // Speichere call at the end.
                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                {
                    foreach (VerteilteZeit lVerteilteZeit in lNeueZeiteinträge)
                    {
                        TEmployee lMitarbeiter = BcMitarbeiter.Liefere(lKontext, lVerteilteZeit.Mitarbeiter.ID);
                        // Value throws if the structure entry has no activity ID.
                        TActivity lTätigkeit = BcTätigkeit.Liefere(lKontext, (int)lVerteilteZeit.TätigkeitStruktureintrag.Aktivitaetid.Value);

                        // The entry is created in lKontext and saved with it, even though its
                        // reference is not kept.
                        TTimeService lNeueZeiteintrag = BcZeiteintrag.Erzeuge(lKontext, lTätigkeit, false);
                        lNeueZeiteintrag.TEmployee = lMitarbeiter;
                        lNeueZeiteintrag.TActivity = lTätigkeit;
                        // Only the date part of the cutoff is stored, so all new entries fall on
                        // that day.
                        lNeueZeiteintrag.VonDB = pStichtag.Date;
                        // The long duration is narrowed to int for LDuration.
                        lNeueZeiteintrag.LDuration = (int)lVerteilteZeit.DauerInSekunden;
                        lNeueZeiteintrag.LDurationInvoiced = 0; // Ist automatisch nicht verrechnet, da sonst nicht prüfbar!!!!
                        lNeueZeiteintrag.StrRemarks = lVerteilteZeit.Text;
                    }

                    foreach (TTimeService lAlterZeiteintrag in (List<TTimeService>)mBindingSourceZeiteinträge.DataSource)
                    {
                        // Each old entry is reloaded by ID into lKontext, so the deletion belongs
                        // to the context that is saved.
                        TTimeService lAlterZeiteintragNeu = BcZeiteintrag.Liefere(lKontext, lAlterZeiteintrag.ID);
                        BcZeiteintrag.Lösche(lKontext, lAlterZeiteintragNeu);
                    }
                    lKontext.Speicher.Speichere(true);
                }

                // Setting the binding sources to types empties the grids. A second run then
                // requires new data and a new preview.
                this.mBindingSourceZeiteinträge.DataSource = typeof(TTimeService);
                this.mBindingSourceZeiteinträgeProMitarbeiter.DataSource = typeof(ZeiteinträgeProMitarbeiter);
                this.mBindingSourceVerteilung.DataSource = typeof(VerteilteZeit);
                this.mBindingSourceZeiteinträgeProMitarbeiter.ResetBindings(false);
                this.mBindingSourceVerteilung.ResetBindings(false);

                Meldungen.ZeigeInfoMeldung(this, "Die Zeiteinträge wurden erfolgreich umverteilt!");

            }
            catch
            {
                throw;
            }
            finally
            {
                this.Cursor = Cursors.Default;
                mUltraTabControlHaupteinstieg.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// mEreignisseUnterdrücken prevents a refresh while the date is being set from code.
        /// </summary>
        private void mUltraDateTimeEditorVon_ValueChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken) return;

            SucheZeiteinträge();
        }

        private void mUltraDateTimeEditorBis_ValueChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken) return;

            SucheZeiteinträge();
        }

        private void mUltraButtonVerteilen_Click(object sender, EventArgs e)
        {
            // The end date of the selected range is used as the cutoff for the new entries.
            FühreRestzeitverteilungDurch(this.mUltraDateTimeEditorBis.DateTime);
        }

        #endregion

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard Windows Forms dispose pattern: designer components are released only on an
            // explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
