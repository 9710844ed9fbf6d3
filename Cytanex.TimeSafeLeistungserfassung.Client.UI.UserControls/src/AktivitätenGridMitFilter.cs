/*
 * Shows activities in a grid with a text filter in the header, an extended filter panel, an
 * optional history panel beside the grid, and an item count in the status bar. Aktivieren
 * activates the header, filter and grid. It then builds a GuiControllerAktivitäten over the same
 * filter and grid, seeds the filter criteria and loads the list. After that, the controller's
 * FordertAktionAn events drive the header title, the history panel and the status bar. Aktivieren
 * must run first, because Aktualisiere and FügeObservableHinzu use mGuiController without a null
 * check. DeAktivieren saves the layout and disposes the controller.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Zeigt die Elemente der Liste grafisch.
    /// </summary>
    public partial class AktivitätenGridMitFilter : BasisControl, IArbeitsbereichView
    {
        /// <summary>
        /// Null until Aktivieren creates it; replaced on each Aktivieren call.
        /// </summary>
        private IGuiControllerAktivitäten mGuiController;
        /// <summary>
        /// Set once the history container has been activated and given the controller, so that
        /// later calls from Aktivieren or Aktualisiere do not activate it a second time.
        /// </summary>
        private bool mAktivätsKontextInitialisiert;

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="AktivitätenGridMitFilter"/> Klasse.
        /// </summary>
        public AktivitätenGridMitFilter()
        {
            InitializeComponent();
        }

        #region Implementierung IView

        /// <summary>
        /// Activates base and children, builds the controller, seeds the filter, restores the
        /// expanded state, shows or hides the history panel, then loads the list and updates the
        /// status bar.
        /// </summary>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            mHeader.Aktivieren(pKontext, pBesitzer);
            mFilter.Aktivieren(pKontext, pBesitzer);
            mGrid.Aktivieren(pKontext, pBesitzer);

            // The controller is created only after the children are activated, and it works on the
            // same mFilter and mGrid instances that this view shows.
            mGuiController = new GuiControllerAktivitäten(pKontext, mFilter, mGrid);
            mGuiController.FordertAktionAn += mGuiController_FordertAktionAn;
            // Die Aktionen aus dem Kontextmenu der Liste, die der Controller nicht ausführt (Alles markieren), führt diese View aus.
            base.FügeObservableHinzu(mGrid);

            // Setzt aktiver Benutzer, falls nicht bereits ein Filter vorgegeben wird.
            BasisDialog lDetailDialogBesitzer = pBesitzer as BasisDialog;

            // With no BasisDialog owner, or one that is not a detail dialog, only the logged-in
            // user's activities are filtered and the three own-activity flags are false. In a
            // detail dialog, the dialog's criteria are applied and those flags are true.
            if (lDetailDialogBesitzer == null || !lDetailDialogBesitzer.IstDetailDialog)
            {
                mFilter.SetzeFilterkriterium(FilterkriteriumArt.BenutzerAktivitäten, new Common.Filterkriterium(pKontext.AngemeldeterBenutzer.ID));
                mFilter.SetzeFilterkriterium(FilterkriteriumArt.BenutzerErstelltEigeneAktivitäten, new Common.Filterkriterium(false));
                mFilter.SetzeFilterkriterium(FilterkriteriumArt.BenutzerBearbeitetEigeneAktivitäten, new Common.Filterkriterium(false));
                mFilter.SetzeFilterkriterium(FilterkriteriumArt.BenutzerErledigtEigeneAktivitäten, new Common.Filterkriterium(false));
            }
            else
            {
                foreach (KeyValuePair<FilterkriteriumArt, Common.Filterkriterium> lKriterium in lDetailDialogBesitzer.LiefereAktivitätenFilterKriterien())
                {
                    mFilter.SetzeFilterkriterium(lKriterium.Key, lKriterium.Value);
                }
                mFilter.SetzeFilterkriterium(FilterkriteriumArt.BenutzerErstelltEigeneAktivitäten, new Common.Filterkriterium(true));
                mFilter.SetzeFilterkriterium(FilterkriteriumArt.BenutzerBearbeitetEigeneAktivitäten, new Common.Filterkriterium(true));
                mFilter.SetzeFilterkriterium(FilterkriteriumArt.BenutzerErledigtEigeneAktivitäten, new Common.Filterkriterium(true));
            }

            // Filtert nach dem Text.
            mFilter.FügeFilterHinzu(mHeader.TextFilterView, true);

            // Per-user setting that DeAktivieren writes back from mHeader.IstExpandiert, so the
            // extended filter reopens in the state the user left it.
            if (WinUI.KontextDaten.BenutzerabhängigeEinstellungen.AufgabenErweiterterFilterAnzeigen)
            {
                mHeader.Expandiere();
            }

            // Visibility is set before initialization. InitialisiereAktivätsKontext returns early
            // when the flag is false, so the history container is only activated when it is shown.
            SetzeSichtbarkeitAktivitätsKontext(pKontext.AngemeldeterBenutzer.MitarbeiterDaten.AktivitätsKontextAnzeigen);
            InitialisiereAktivätsKontext(pKontext.AngemeldeterBenutzer.MitarbeiterDaten.AktivitätsKontextAnzeigen);

            // Durch das Setzen der Wochenauswahl des Filters, wird die Liste aktualisiert.
            mGuiController.AktualisiereListe();

            // The count shown comes from the entries the grid holds after the list has been
            // loaded.
            AktualisiereStatuszeile();
        }

        /// <summary>
        /// Collapsing Panel2 gives the grid the whole split area. Hiding Panel2 also makes
        /// mVerlaufContainer.Visible false, which AktualisiereVerknüpfungen checks before doing any
        /// work.
        /// </summary>
        private void SetzeSichtbarkeitAktivitätsKontext(bool pZeigeAktivitätsKontext)
        {
            if (pZeigeAktivitätsKontext)
            {
                mSplitContainer.Panel2Collapsed = false;
                mSplitContainer.Panel2.Show();
            }
            else
            {
                mSplitContainer.Panel2Collapsed = true;
                mSplitContainer.Panel2.Hide();
            }
        }

        /// <summary>
        /// Does nothing when the history is not to be shown or was already initialized. Otherwise
        /// it activates the container first and then hands it the controller.
        /// </summary>
        private void InitialisiereAktivätsKontext(bool pZeigeAktivitätsKontext)
        {
            if (!pZeigeAktivitätsKontext)
            {
                return;
            }

            if (mAktivätsKontextInitialisiert)
            {
                return;
            }

            mVerlaufContainer.Aktivieren(this);
            mVerlaufContainer.SetzeGuiController(mGuiController);
            mAktivätsKontextInitialisiert = true;
        }

        /// <summary>
        /// The three checks are independent ifs; each action value matches at most one of them.
        /// </summary>
        private void mGuiController_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            if (pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.LayoutGeladen)
            {
                // A newly loaded data view sets the header title, with a leading space, and the
                // header icon. The history is then refreshed in "new view" mode, so the first row
                // is selected when none is.
                Datensicht lDatensicht = mGuiController.ListeView.LiefereDatensicht();

                mHeader._Titel = " " + lDatensicht.Bezeichnung;
                mHeader._Bild = (Bitmap)lDatensicht.SymbolGross;
                AktualisiereVerknüpfungen(true);
                AktualisiereStatuszeile();
            }

            if (pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert)
            {
                // History is refreshed only when the list became empty, so the container receives
                // the now empty selection. The status bar count is updated in every case.
                if (mGrid.LiefereEinträge<IDatenObjekt>().Count == 0)
                {
                    AktualisiereVerknüpfungen(false);
                }

                AktualisiereStatuszeile();
            }

            if (pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung)
            {
                // Only selection changes raised by this view's own grid reach the history
                // container.
                if (mGrid.Equals(pQuelle))
                {
                    AktualisiereVerknüpfungen(false);
                }
            }
        }

        /// <summary>
        /// Passes the grid's selected task to the history container. It returns at once while the
        /// history panel is hidden. The wait cursor is shown on the grid while the container loads.
        /// </summary>
        private void AktualisiereVerknüpfungen(bool pNeueDatensichtGeladen)
        {
            if (!mVerlaufContainer.Visible)
            {
                return;
            }

            mGrid.Cursor = Cursors.WaitCursor;

            TTask lTask = mGrid.LiefereSelektiertenEintrag<TTask>();

            // Beim Laden einer neuen Datensicht (besonders Alle Aktivitäten)
            // Ist noch nichts selektiert: Erste Aktivität nehmen!
            if (pNeueDatensichtGeladen && lTask == null)
            {
                mGrid.SelektiereErstenEintrag();
                lTask = mGrid.LiefereSelektiertenEintrag<TTask>();
            }

            // The list always holds exactly one element, which is null if nothing could be
            // selected, for example when the grid is empty.
            List<TTask> lTasks = new List<TTask>();
            lTasks.Add(lTask);

            mVerlaufContainer.SetzeDatenquelle<TTask>(lTasks);

            mGrid.Cursor = Cursors.Default;
        }

        private void AktualisiereStatuszeile()
        {
            List<IDatenObjekt> lDatenObjekte = mGrid.LiefereEinträge<IDatenObjekt>();
            // The "n0" format adds culture-specific group separators and no decimals, e.g. 1234
            // becomes "1.234" under a German culture.
            mUltraStatusBar.Panels[0].Text = string.Format("{0}: {1}", Cytanex.TimeSafeLeistungserfassung.Properties.Strings.Elemente, lDatenObjekte.Count.ToString("n0"));
        }

        /// <summary>
        /// Macht das UserControl bereit die Daten neu laden.
        /// </summary>
        public override void Aktualisiere()
        {
            // Reloads the data. Outside a detail dialog it swaps in a fresh context; inside one it
            // reapplies the dialog's filter criteria.
            BasisDialog lDetailDialogBesitzer = mBesitzer as BasisDialog;

            if (lDetailDialogBesitzer == null || !lDetailDialogBesitzer.IstDetailDialog)
            {
                if (mKontext != null)
                {
                    // The old context is disposed before a new one is made. Header, filter, grid
                    // and controller all receive the new reference so none of them keeps the
                    // disposed one.
                    mKontext.Dispose();
                }
                mKontext = Server.DomainLayer.Geschäftslogik.KontextFactory.Neu(WinUI.KontextDaten);

                mHeader.Kontext = mKontext;
                mFilter.Kontext = mKontext;
                mGrid.Kontext = mKontext;
                mGuiController.Kontext = mKontext;
                SetzeSichtbarkeitAktivitätsKontext(mKontext.AngemeldeterBenutzer.MitarbeiterDaten.AktivitätsKontextAnzeigen);
                InitialisiereAktivätsKontext(mKontext.AngemeldeterBenutzer.MitarbeiterDaten.AktivitätsKontextAnzeigen);
            }
            else
            {
                foreach (KeyValuePair<FilterkriteriumArt, Common.Filterkriterium> lKriterium in lDetailDialogBesitzer.LiefereAktivitätenFilterKriterien())
                {
                    mFilter.SetzeFilterkriterium(lKriterium.Key, lKriterium.Value);
                }
            }
            // The filter is refreshed before the list is reloaded, so the reload uses the current
            // criteria.
            mFilter.Aktualisiere();

            // Durch das Setzen der Wochenauswahl des Filters, wird die Liste aktualisiert.
            mGuiController.AktualisiereListe();

            AktualisiereStatuszeile();

            base.Aktualisiere();
        }

        /// <summary>
        /// Setzt den Fokus.
        /// </summary>
        public override void SetzeFokus()
        {
            mGrid.SetzeFokus();
        }

        /// <summary>
        /// Deaktiviert die Userview: Zeigt sie nicht mehr an und schaltet alles aus.
        /// </summary>
        public override void DeAktivieren()
        {
            // The controller is null if Aktivieren never ran. The layout is saved before the
            // controller is deactivated and disposed, and the handler is removed so no events
            // reach this view afterwards.
            if (mGuiController != null)
            {
                mGuiController.SpeichereLayoutEinstellungen();
                mGuiController.DeAktivieren();
                mGuiController.FordertAktionAn -= mGuiController_FordertAktionAn;

                mGuiController.Dispose();
            }

            // Stores the expansion state that Aktivieren reads on the next activation.
            WinUI.KontextDaten.BenutzerabhängigeEinstellungen.AufgabenErweiterterFilterAnzeigen = mHeader.IstExpandiert;

            if (mVerlaufContainer != null)
            {
                mVerlaufContainer.DeAktivieren();
            }
            base.DeAktivieren();
        }

        /// <summary>
        /// Macht den Filter sichtbar.
        /// </summary>
        /// <param name="sender">Event Auslöser</param>
        /// <param name="e">Argumente.</param>
        private void mHeader_CollapseExpand(object sender, CollapseExpandEventArgs e)
        {
            // Expanding the header shows the extended filter; collapsing hides it.
            mFilter.Visible = e.Expand;
        }

        /// <summary>
        /// Fügt einem Beobachter hinzu.
        /// </summary>
        /// <param name="pObservable">Beobachter.</param>
        public override void FügeObservableHinzu(IObservable pObservable)
        {
            // Registers the observer both here and with the controller. The grid then raises a
            // selection change so the new observer gets the current selection right away.
            base.FügeObservableHinzu(pObservable);
            mGuiController.FügeObservableHinzu(pObservable);

            // Die Aktivitätenkachel muss jeden neuen View bekommen und Anzeigen können
            mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }

        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Ignores every request while the view is inactive, which includes the time before
            // IstAktiv is first set true, or when no source is given.
            if (!mIstAktiv || pQuelle == null)
            {
                return;
            }

            // Aktionen übertragen, wenn eine Aktion angefordert wurde
            switch (pArgumente.Aktion)
            {
                // These cases end handling here and never reach the decorator: select-all runs on
                // the source view, a bound-data refresh reloads this whole view, and new time
                // entry or new activity requests are dropped.
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    pQuelle.SelektiereAlleEinträge();
                    return;
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    Aktualisiere();
                    return;
                case ViewAktionAngefordertEventArgs.AktionWert.NeuerZeiteintrag:
                case ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität:
                    return;
            }

            // Only adjusts the header; the request still continues to the decorator below.
            if (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.AktualisiereAnsicht)
            {
                Datensicht lDatensicht = pQuelle.LiefereSelektiertenEintrag<IDatenObjekt>() as Datensicht;

                if (lDatensicht != null && !(lDatensicht is DatensichtDummy))
                {
                    // A data view stored in the database shows the generic activities title, while
                    // any other data view shows its own label. A DatensichtDummy leaves the header
                    // unchanged.
                    if (lDatensicht.Ablage == Datensicht.Speichermedium.Datenbank)
                    {
                        mHeader._Titel = " " + Cytanex.TimeSafeLeistungserfassung.Properties.Strings.Aktivitäten;
                    }
                    else
                    {
                        mHeader._Titel = " " + lDatensicht.Bezeichnung;
                    }
                    mHeader._Bild = (Bitmap)lDatensicht.SymbolGross;
                }
            }

            // Every action not returned above is carried out by an ArbeitsbereichDecorator built
            // for the source view and this controller.
            ArbeitsbereichDecorator lDecoratorRecherche = new ArbeitsbereichDecorator(pQuelle, mGuiController);
            lDecoratorRecherche.FühreAktionAus(pArgumente);
        }

        #endregion

        #region IAufgabenView Members

        /// <summary>
        /// Controller.
        /// </summary>
        public override IGuiController GuiController
        {
            get { return mGuiController; }
        }

        /// <summary>
        /// Defaults to false, so ViewHatAktionAngefordert ignores all requests until IstAktiv is
        /// set.
        /// </summary>
        private bool mIstAktiv;

        /// <summary>
        /// Macht die Aktiven Task empfänglich für Datenänderung von anderen Views.
        /// </summary>
        public bool IstAktiv
        {
            get
            {
                return mIstAktiv;
            }
            // Passes the flag to the controller's FühreAktionenAus if it exists. Setting false
            // also removes the grid's data source.
            set
            {
                mIstAktiv = value;

                if (mGuiController != null)
                {
                    mGuiController.FühreAktionenAus = value;
                }

                if (!value)
                {
                    mGrid.EntferneDatenquelle();
                }
            }
        }

        /// <summary>
        /// Sind Daten valid.
        /// </summary>
        public bool SindDatenGültig
        {
            // Always true, since this view has no input to validate.
            get { return true; }
        }
        #endregion
    }
}
