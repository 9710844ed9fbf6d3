/*
 * Binds a list of projects to the Infragistics project grid as VMProjekt wrappers, then fills the
 * computed budget, Nachkalkulation and Zeitkontrolle columns on a background thread, one project
 * at a time. SetzeDatenquelle first stops any running fill thread. It then rebinds, marks the
 * asynchronously filled column headers as calculating, and starts the thread with the UI
 * SynchronizationContext it captured. The worker computes each project with its own context and
 * uses Send to hand each finished row to Aktualisiere on the UI thread; OnFülleGridAbBeendet then
 * restores the headers, filters and sort. The lookup overrides translate between the bound
 * VMProjekt wrappers and TProject, and InitializeLayout prepares the comparers and appearances
 * these steps use.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using UltraWinGrid = Infragistics.Win.UltraWinGrid;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class ProjektGrid : BasisGridMitZusätzlichenAttributen
    {
        /// <summary>
        /// Builds the names of VMProjekt columns whose layout settings must not be saved for the
        /// logged-in user; with no context or no user the result is an empty array, so every
        /// column's settings are kept.
        /// </summary>
        override protected string[] LiefereSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen()
        {
            if (mKontext == null || mKontext.AngemeldeterBenutzer == null) return new string[] { };

            var lSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen = new List<string>();

            // The rate and billing-option columns are excluded whenever the Übersteuerung right is
            // anything other than BestätigungErforderlich.
            if (mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Übersteuerung]
                .Recht != BerechtigungsAdapter.Zugriffsrecht.BestätigungErforderlich)
            {
                lSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(
                    MembersOf<VMProjekt>.GetName(x => x.DecHourlyRate));
                lSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(
                    MembersOf<VMProjekt>.GetName(x => x.DecHourlyRateDefault));

                lSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(
                    MembersOf<VMProjekt>.GetName(x => x.ZeitleistungenNachAufwandAlsText));
                lSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(
                    MembersOf<VMProjekt>.GetName(x => x.SpesenNachAufwandAlsText));
                lSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(
                    MembersOf<VMProjekt>.GetName(x => x.KeineMWSTAlsText));
                lSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(
                    MembersOf<VMProjekt>.GetName(x => x.NichtInFibuVerbuchenAlsText));
                lSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(
                    MembersOf<VMProjekt>.GetName(x => x.RundungsartAlsText));                
            }

            // The audit columns (edit date, creator, editor) are excluded when the user may not
            // read extended project data; the cast requires ZugriffProjekte to implement
            // IZugriffsControllerErweiterteDaten, otherwise it throws InvalidCastException.
            if (!((IZugriffsControllerErweiterteDaten) mKontext.AngemeldeterBenutzer.ZugriffProjekte).LesenErweiterteDaten)
            {
                lSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(
                    MembersOf<VMProjekt>.GetName(x => x.DtEdited));
                lSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(
                    MembersOf<VMProjekt>.GetName(x => x.StrCreator));
                lSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(
                    MembersOf<VMProjekt>.GetName(x => x.StrEditor));
            }

            return lSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.ToArray();
        }

        /// <summary>
        /// Diese Methode wird gebraucht beim ausblenden.
        /// Es kommt zu einer Endlosschleife:
        /// Grid.DisplayLayout.Bands[0].Columns["_NachkalkulationUmsatzrentabilität"].Hidden = true;
        /// --> SetzeDatenquelle, Grid.DataSource = mBindingSource;, Grid.DataBind()            
        /// --> in Controller SetzeStandardfilterUndDatenquelle
        /// --> in Controller SetzeFilter
        /// --> ProjektGrid.SetzeStandardFilter()
        /// </summary>
        public override void SetzeStandardFilter()
        {
        }

        public override void DeAktivieren()
        {
            // The flag is set before unbinding, and EntferneDatenquelle sets it again itself, so
            // it is already true when base.DeAktivieren runs.
            mEreignisseUnterdrücken = true;
            EntferneDatenquelle();
            base.DeAktivieren();
        }

        public override void EntferneDatenquelle()
        {
            mEreignisseUnterdrücken = true;

            base.EntferneDatenquelle();
            // Setting a BindingSource's DataSource to a Type leaves it empty but keeps the
            // VMProjekt schema, so the grid keeps its columns while holding no rows.
            mBindingSourceProjekte.DataSource = typeof (VMProjekt);
            mGridProjekte.Rows.DeallocateCells(true);
        }

        /// <summary>
        /// True as soon as any of the three Nachkalkulation columns is shown; if all three are
        /// hidden, the worker skips that calculation.
        /// </summary>
        private bool SindNachkalkulationsSpaltenSichtbar(UltraWinGrid.ColumnsCollection pSpalten)
        {
            if (!pSpalten["_NachkalkulationUmsatzrentabilität"].Hidden) return true;
            if (!pSpalten["_NachkalkulationVerrechnet"].Hidden) return true;
            if (!pSpalten["_NachkalkulationNochNichtVerrechnet"].Hidden) return true;
            return false;
        }

        /// <summary>
        /// True if any of the eight Zeitkontrolle columns is shown; the checks stop at the first
        /// visible column.
        /// </summary>
        private bool SindZeitkontrolleSpaltenSichtbar(UltraWinGrid.ColumnsCollection pSpalten)
        {
            if (!pSpalten["_ZeitkontrolleZeitvorgabe"].Hidden) return true;
            if (!pSpalten["_ZeitkontrolleVerwendet"].Hidden) return true;
            if (!pSpalten["_ZeitkontrolleRestaufwand"].Hidden) return true;
            if (!pSpalten["_ZeitkontrolleErledigtZuProzentual"].Hidden) return true;
            if (!pSpalten["_ZeitkontrolleErwartetesTotal"].Hidden) return true;
            if (!pSpalten["_ZeitkontrolleAbweichung"].Hidden) return true;
            if (!pSpalten["_ZeitkontrolleAbweichungProzentual"].Hidden) return true;
            if (!pSpalten["_ZeitkontrolleAbweichungInMinuten"].Hidden) return true;
            return false;
        }

        /// <summary>
        /// Setzt die Datenquelle und startet einen Thread, der die Spalten mit asynchroner Datenbefüllung
        /// (Budgetierung, Nachkalkulation, Zeitkontrolle) Projekt für Projekt abfüllt.
        /// </summary>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // Must come first: if a fill thread is still alive it is aborted, the grid is unbound
            // and the headers are reset before the new list is bound.
            BeendeFülleGridAbThread();

            foreach (UltraWinGrid.UltraGridRow lUGRow in mGridProjekte.Rows)
                lUGRow.Hidden = false;

            // Each item is converted with "as TProject", so an item of any other type produces a
            // VMProjekt built from null.
            var lDatenquelle = new List<VMProjekt>();
            if (pDaten != null)
                pDaten.ForEach(x => lDatenquelle.Add(new VMProjekt(x as TProject)));
            // All three flags start false for the fresh wrappers; the worker sets them to true
            // once it has processed each project.
            lDatenquelle.ForEach(x => x._BudgetierungDatenAbgefüllt = false);
            lDatenquelle.ForEach(x => x._ZeitkontrolleDatenAbgefüllt = false);
            lDatenquelle.ForEach(x => x._NachkalkulationDatenAbgefüllt = false);
            base.SetzeDatenquelle(lDatenquelle);

            // With no asynchronously filled column visible, binding ends here: no thread starts,
            // the headers keep their normal look and the flags stay false.
            if (!IstEineSpalteMitAsynchroneDatenbefüllungSichtbar) return;

            // Setzt den Header neu:
            foreach (UltraGridKolonne lkolonne in mSpaltenMitAsynchronerDatenbefüllung)
            {
                lkolonne.ReferenzKolonne.Header.Appearance = mHeaderDarstellungLaufendeBerechnung;
                // NullText is only filled when it is empty, so a text the column already has is
                // kept while values are pending.
                if (string.IsNullOrWhiteSpace(lkolonne.ReferenzKolonne.NullText))
                    lkolonne.ReferenzKolonne.NullText = Strings.SpaltenInhaltWirdBerechnet;
            }
            // The user's culture is given to the worker as CurrentUICulture, so anything it looks
            // up by UI culture matches the user's language rather than the thread default.
            var lKultur = new Common.KulturAdapter(mKontext.AngemeldeterBenutzer.KulturSprache).KulturInformation;

            //Spalten müssen geöffnet sein
            bool lFühreNachkalulationDurch = SindNachkalkulationsSpaltenSichtbar(mGridProjekte.DisplayLayout.Bands[0].Columns);
            // Budget figures are always computed; these two flags decide whether the worker also
            // runs the Nachkalkulation and Zeitkontrolle calculations.
            bool lFühreZeitcontrollingDurch = SindZeitkontrolleSpaltenSichtbar(mGridProjekte.DisplayLayout.Bands[0].Columns);

            var lProjekte = new List<VMProjekt>();

            bool lIsFilterAufAsynchronAbgefüllterSpalteVorhanden = IstFilterAufAsynchronAbgefüllterSpalteVorhanden(out bool lZeilenMuss1DurchGehen);

            // Passes every bound project when lZeilenMuss1DurchGehen is false or a filter sits on
            // an asynchronously filled column; otherwise it passes only the rows currently
            // filtered in (without group-by rows), read back from their ListObject. Example: 500
            // bound, 120 filtered in, flag true, no such filter → 120 projects processed.
            if (!lZeilenMuss1DurchGehen || lIsFilterAufAsynchronAbgefüllterSpalteVorhanden)
                lProjekte = lDatenquelle;
            else
                lProjekte = Grid.Rows.GetFilteredInNonGroupByRows().
                    Select(lZeile => (VMProjekt) lZeile.ListObject).ToList();
                     
            // Captured on the calling thread, this context is what the worker uses with Send to
            // run Aktualisiere, the completion step and error display on the UI thread, so
            // SetzeDatenquelle has to be called from the UI thread.
            var lAktuellerKontext = SynchronizationContext.Current;
            var lParameter = new BefülleProjektGridAsynchronParameter(WinUI.KontextDaten, lAktuellerKontext, lProjekte,
                    lFühreNachkalulationDurch, lFühreZeitcontrollingDurch);
            // The thread is kept in mThreadFülleGridAb so BeendeFülleGridAbThread can find and
            // abort it on the next binding or on deactivation.
            mThreadFülleGridAb = new Thread(BefülleSpaltenAsynchron) { CurrentUICulture = lKultur };
            mThreadFülleGridAb.Name = "TimeSafe Leistungserfassung Projektliste Thread";
            mThreadFülleGridAb.Start(lParameter);
        }

        public void BehandleFehler(Exception lException)
        {
            // Runs on the UI thread through Send from the worker, with ParentForm as owner of the
            // message.
            ExceptionBehandlung.Anzeigen(lException, ParentForm);
        }

        /// <summary>
        /// Called through Send after the last project, and directly after an abort; it undoes the
        /// wait-icon headers set in SetzeDatenquelle.
        /// </summary>
        public void OnFülleGridAbBeendet()
        {
            // Den Header wieder normal darstellen (=alle die, die in den Thread reinlaufen sind):
            foreach (UltraGridKolonne lkolonne in mSpaltenMitAsynchronerDatenbefüllung)
                lkolonne.ReferenzKolonne.Header.Appearance = mHeaderDarstellungNormal;

            // Filters are applied again so that rows are judged against the values the worker has
            // now filled in.
            mGridProjekte.DisplayLayout.RefreshFilters();
           // Neu sortieren, da sich die Headerdarstellung geändert hat
            mGridProjekte.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);

        }

        public void BeendeFülleGridAbThread()
        {
            // Does nothing if no thread was started or it has already finished; Abort raises
            // ThreadAbortException in the worker, and the worker's handler does not report it.
            if (mThreadFülleGridAb != null && mThreadFülleGridAb.IsAlive)
            {
                mThreadFülleGridAb.Abort();
                EntferneDatenquelle();
                OnFülleGridAbBeendet();
            }
        }

        /// <summary>
        /// Worker loop: for each project it reloads the stored project, computes the budget actuals
        /// in the base currency, converts the budget totals, and runs the optional calculations. It
        /// marks the project as filled and waits for the UI thread to refresh that row before
        /// moving on.
        /// </summary>
        private void BefülleSpaltenAsynchron(object pData)
        {
            var lData = (BefülleProjektGridAsynchronParameter)pData;
            try
            {
                // Runs over the list in order with a 1-based counter, so element i-1 is processed
                // on pass i.
                for (int i = 1; i <= lData.Projekte.Count; i++)
                {
                    // für jedes Projekt einen neuen eigenen Kontext bereitstellen:
                    using (var lKontext = KontextFactory.Neu(lData.KontextParameter))
                    {                        
                        var lProjekt = lData.Projekte[i - 1];
                        // The project is loaded again by ID through the new per-project context;
                        // the calculations below use this record, not the bound wrapper.
                        var lStammProjekt = BcProjekt.Liefere(lKontext, lProjekt.ID);

                        var lBudgetierungsZahlen = new BudgetierungsZahlenProjekt(lStammProjekt);
                        lBudgetierungsZahlen.ÜbernehmeGeänderteBudgetwerte = false;
                        BcProjekt.BerechneIstWerte(lKontext, lBudgetierungsZahlen, 
                            lKontext.SystemEinstellungen.Stammwährung, 
                            lKontext.SystemEinstellungen.Stammwährung);

                        // Da die Projektdatenbank nur die Werte in Projektwährung speichert, müssen diese Werte vor
                        // dem Anzeigen umgerechnet werden
                        lBudgetierungsZahlen.ErtragTotal.Budget =
                            lKontext.Währungsrechner.Umrechnen(lBudgetierungsZahlen.ErtragTotal.Budget,
                                lStammProjekt.TMasterCurrency, null, lStammProjekt.Rundungsart);
                        lBudgetierungsZahlen.AufwandTotal.Budget =
                            lKontext.Währungsrechner.Umrechnen(lBudgetierungsZahlen.AufwandTotal.Budget,
                                lStammProjekt.TMasterCurrency, null, lStammProjekt.Rundungsart);
                        lBudgetierungsZahlen.GewinnTotal.Budget =
                            lKontext.Währungsrechner.Umrechnen(lBudgetierungsZahlen.GewinnTotal.Budget,
                                lStammProjekt.TMasterCurrency, null, lStammProjekt.Rundungsart);

                        // The flag is set only after the figures are assigned, so a row refreshed
                        // earlier still counts as not filled.
                        lProjekt.WeiseBudgetierungsZahlenZu(lBudgetierungsZahlen);
                        lProjekt._BudgetierungDatenAbgefüllt = true;
                        lBudgetierungsZahlen = null;

                        // Nachkalkulation // Verrechnet, verrechenbar, Umsatzrentabilität
                        if (lData.FühreNachkalulationDurch)
                        {
                            var lNachkalkulationsZahlen = new NachkalkulationsZahlen(lStammProjekt);
                            BcProjekt.FühreNachkalkulationDurch(lKontext, lNachkalkulationsZahlen, 
                                lKontext.SystemEinstellungen.Stammwährung, 
                                lKontext.SystemEinstellungen.Stammwährung);
                            lProjekt.WeiseNachkalkulationsZahlenZu(lNachkalkulationsZahlen);
                        }
                        // The flag becomes true even when the calculation was skipped because its
                        // columns are hidden, so it means "processed", not "has figures"; the same
                        // holds for the Zeitkontrolle flag below.
                        lProjekt._NachkalkulationDatenAbgefüllt = true;

                        // Zeitkontrolle
                        if (lData.FühreZeitcontrollingDurch)
                        {
                            var lZeitkontrolleData = BcProjekt.LiefereZeitkontrolleRecord(lKontext, lStammProjekt);
                            lProjekt.WeiseZeitkontrolleDatenZu(lZeitkontrolleData);
                            lZeitkontrolleData = null;
                        }
                        lProjekt._ZeitkontrolleDatenAbgefüllt = true;

                        // Da die Methode aktualisiere() auf dem BindingSource arbeitet:
                        lData.UIKontext.Send(o => Aktualisiere(lProjekt), null);
                    }//using
                }
                // Reached only when every project ran without an exception; if the loop throws,
                // the headers are not reset by this call.
                lData.UIKontext.Send(o => OnFülleGridAbBeendet(), null);
            }
            catch (InvalidAsynchronousStateException)
            {
                // Auch ok:
                // 1) der Anwedner wechselt die Tabseite, bevor der Thread abgearbeitet wird
                // 2) der Anwender wechselt den Mandanten
                // (Hier wird die Exception unterdrückt nur zur zusätzlichen Eigensicherung. Eine Fehlermeldung wäre
                // zu diesem Zeitpunkt nicht sinnvoll)
            }
            catch (Exception lException)
            {
                // GetBaseException also catches an abort that arrives wrapped in another
                // exception, so an aborted thread stays silent; any other failure is shown to the
                // user on the UI thread.
                if (!(lException.GetBaseException() is ThreadAbortException))
                    lData.UIKontext.Send(o => BehandleFehler(lException), null);
            }
        }

        public void Aktualisiere(VMProjekt pVMProjekt)
        {
            // Invoke blocks until the UI thread has run the call, so a worker that calls this
            // directly waits for the refresh just as it does with Send.
            if (InvokeRequired)
                Invoke(new DAktualisiere(Aktualisiere), pVMProjekt);
            else
            {
                int lZeilenIndexZuObjekt = LiefereZeilenIndexZuObjekt(pVMProjekt);
                // -1 means the wrapper is no longer in the bound list, for example after the data
                // source was replaced, so the update is dropped.
                if (lZeilenIndexZuObjekt == -1) return;

                // ResetItem raises an item-changed notification for that one index, so the grid
                // reads that row's values again without rebinding.
                BindingSource.ResetItem(lZeilenIndexZuObjekt);
                // Only when rows may grow past one line is the row height recomputed, since the
                // newly filled text can wrap.
                if (_RowSizingAutoMaxLines > 1)
                {
                    Grid.Rows.GetRowWithListIndex(lZeilenIndexZuObjekt, false).PerformAutoSize();
                }
            }
        }

        /// <summary>
        /// Accepts either a VMProjekt or a TProject, which is wrapped first; any other type reaches
        /// the base class as null.
        /// </summary>
        public override void FügeEintragHinzu(IDatenObjekt pObjekt)
        {
            var lVMProjekt = pObjekt as VMProjekt;
            if (lVMProjekt == null && pObjekt is TProject)
                lVMProjekt = new VMProjekt((TProject)pObjekt);
            base.FügeEintragHinzu(lVMProjekt);
        }

        /// <summary>
        /// A TProject is matched by project ID against the bound wrappers, because SetzeDatenquelle
        /// created new wrappers; other types give null, and an ID with no match passes null to the
        /// base lookup.
        /// </summary>
        protected override UltraWinGrid.UltraGridRow LiefereZeileZuObjekt(IDatenObjekt pObjekt)
        {
            var lVMProjekt = pObjekt as VMProjekt;
            if (lVMProjekt == null)
            {
                var lProjekt = pObjekt as TProject;
                if (lProjekt == null) return null;
                lVMProjekt = base.LiefereEinträge<VMProjekt>().Find(x => x.LiefereProjekt().ID == lProjekt.ID);
            }
            return base.LiefereZeileZuObjekt(lVMProjekt);
        }

        public override T LiefereSelektiertenEintrag<T>()
        {
            // Unwraps the selected wrapper; "as T" returns null when T cannot hold a TProject.
            VMProjekt lVMProjekt = base.LiefereSelektiertenEintrag<VMProjekt>();
            if (lVMProjekt == null) return null;
            return lVMProjekt.LiefereProjekt() as T;
        }

        public override List<T> LiefereSelektierteEinträge<T>()
        {
            List<VMProjekt> lListeVMProjekte = base.LiefereSelektierteEinträge<VMProjekt>();
            var lResultat = new List<T>();
            foreach (VMProjekt lVMProjekt in lListeVMProjekte)
            {
                // Null entries are skipped, but a wrapper whose project is not a T still adds a
                // null entry to the result.
                if (lVMProjekt == null) continue;
                lResultat.Add(lVMProjekt.LiefereProjekt() as T);
            }
            return lResultat;
        }

        public override List<T> LiefereEinträge<T>()
        {
            // Same unwrapping as for the selection, applied to all bound entries in list order.
            List<VMProjekt> lListeVMProjekte = base.LiefereEinträge<VMProjekt>();
            var lResultat = new List<T>();
            foreach (VMProjekt lVMProjekt in lListeVMProjekte)
            {
                if (lVMProjekt == null) continue;
                lResultat.Add(lVMProjekt.LiefereProjekt() as T);
            }
            return lResultat;
        }

        public void VersteckeDruckBefehle()
        {
        }

        private void mGridProjekte_InitializeLayout(object sender, UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Custom comparers for the project and customer number columns and five time columns;
            // the percentage and minute deviation columns keep the default sorting.
            e.Layout.Bands[0].Columns[
                MembersOf<VMProjekt>.GetName(x => x.StrProjectNo)].SortComparer = new ProjektNrComparer();
            e.Layout.Bands[0].Columns[
                MembersOf<VMProjekt>.GetName(x => x._KundenNr)].SortComparer = new KundenNrComparer();

            e.Layout.Bands[0].Columns[
                MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleZeitvorgabe)].SortComparer = new StundenMinutenSortierer();
            e.Layout.Bands[0].Columns[
                MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleVerwendet)].SortComparer = new StundenMinutenSortierer();
            e.Layout.Bands[0].Columns[
                MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleRestaufwand)].SortComparer = new StundenMinutenSortierer();
            e.Layout.Bands[0].Columns[
                MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleErwartetesTotal)].SortComparer = new StundenMinutenSortierer();
            e.Layout.Bands[0].Columns[
                MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleAbweichung)].SortComparer = new StundenMinutenSortierer();

            // Cell appearances are cloned from the band's default so changing them leaves the band
            // default alone; the calculating variant is half transparent (alpha 125 of 255) and
            // italic, and the negative and positive variants are copies of the normal one in red
            // and green.
            mZellenDarstellungNormal = (Infragistics.Win.Appearance)e.Layout.Bands[0].Override.CellAppearance.Clone();
            mZellenDarstellungNormal.ForeColor = System.Drawing.Color.Black;
            mZellenDarstellungNormal.TextHAlign = Infragistics.Win.HAlign.Right;
            mZellenDarstellungLaufendeBerechnung = (Infragistics.Win.Appearance)e.Layout.Bands[0].Override.CellAppearance.Clone();
            mZellenDarstellungLaufendeBerechnung.ForeColor = System.Drawing.Color.Black;
            mZellenDarstellungLaufendeBerechnung.TextHAlign = Infragistics.Win.HAlign.Right;
            mZellenDarstellungLaufendeBerechnung.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            mZellenDarstellungLaufendeBerechnung.AlphaLevel = 125;
            mZellenDarstellungLaufendeBerechnung.FontData.Italic = Infragistics.Win.DefaultableBoolean.True;
            mZellenDarstellungNormalNegativ = (Infragistics.Win.Appearance)mZellenDarstellungNormal.Clone();
            mZellenDarstellungNormalNegativ.ForeColor = System.Drawing.Color.Red;
            mZellenDarstellungNormalPositiv = (Infragistics.Win.Appearance)mZellenDarstellungNormal.Clone();
            mZellenDarstellungNormalPositiv.ForeColor = System.Drawing.Color.Green;

            // These two header appearances are the ones SetzeDatenquelle and OnFülleGridAbBeendet
            // switch between; the calculating one adds the left-aligned wait icon at alpha 125.
            mHeaderDarstellungNormal = (Infragistics.Win.Appearance)e.Layout.Bands[0].Override.HeaderAppearance.Clone();
            mHeaderDarstellungNormal.TextHAlign = Infragistics.Win.HAlign.Right;
            mHeaderDarstellungLaufendeBerechnung = (Infragistics.Win.Appearance)e.Layout.Bands[0].Override.HeaderAppearance.Clone();
            mHeaderDarstellungLaufendeBerechnung.TextHAlign = Infragistics.Win.HAlign.Right;
            mHeaderDarstellungLaufendeBerechnung.Image = Properties.Resources.wait_16;
            mHeaderDarstellungLaufendeBerechnung.ImageHAlign = Infragistics.Win.HAlign.Left;
            mHeaderDarstellungLaufendeBerechnung.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            mHeaderDarstellungLaufendeBerechnung.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            mHeaderDarstellungLaufendeBerechnung.AlphaLevel = 125;
        }
    }
}
