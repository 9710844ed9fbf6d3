/*
 * Combines an address grid, its filter panel and a header with a text filter into one workspace
 * view, and wires them to an address GUI controller when activated. Aktivieren activates the
 * children, builds the controller, sets the filter's starting criteria and attaches the header's
 * text filter. The controller's events then update the header title and icon and the item count in
 * the status bar. Aktualisiere replaces the context and hands it to every child before reloading.
 * DeAktivieren saves the layout, unhooks and disposes the controller, and stores whether the
 * extended filter was expanded. Actions from observed views are handled here or passed to the
 * controller through a decorator, but only while IstAktiv is true.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinStatusBar;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Adressen (Kunden, Organisationen, Personen) Grid-Liste innerhalb eines <see cref="GroupBox"/> mit <see cref="HeaderMitTextFilter"/> Header
    /// und <see cref="AdressenFilter"/> Filter angezeigt werden, die sowohl erweiterte Filter verwendet werden und die persönlichen Einstellungen berücksichtigt.
    /// </summary>
    public partial class AdressenGridMitFilter : BasisControl, IArbeitsbereichView
    {
        /// <summary>
        /// Assigned in Aktivieren and null before that, so AktualisiereListe, Aktualisiere and the
        /// FügeObservableHinzu override need Aktivieren to have run first.
        /// </summary>
        private IGuiController mGuiController;
        /// <summary>
        /// Starts as false, so ViewHatAktionAngefordert ignores every action until IstAktiv is set
        /// to true.
        /// </summary>
        private bool mIstAktiv;

        /// <summary>
        /// Erstellt eine neue <see cref="AdressenGridMitFilter"/> Instanz.
        /// </summary>
        public AdressenGridMitFilter()
        {
            InitializeComponent();
        }

        /// <see cref="Interfaces.IView.Aktivieren(IKontext, IView)"/>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            // Each child gets the same context and owner as this view before the controller is
            // created from mFilter and mGrid.
            mHeader.Aktivieren(pKontext,pBesitzer);
            mFilter.Aktivieren(pKontext, pBesitzer);
            mGrid.Aktivieren(pKontext, pBesitzer);

            // Inside an object selection dialog the list is used for single selection; anywhere
            // else it is used for display and editing.
            ListeViewVerwendung lAnzeigeDefault = (pBesitzer is IObjektSelektionsDialogView ? ListeViewVerwendung.EinzelSelektion : ListeViewVerwendung.AnzeigenBearbeiten);

            mGuiController = new GuiControllerAdressen(pKontext, mFilter, mGrid, lAnzeigeDefault);
            mGuiController.FordertAktionAn += new ViewAktionAngefordertEventHandler(mGuiController_FordertAktionAn);
            // Die Aktionen aus dem Kontextmenu der Liste, die der Controller nicht ausführt (Alles markieren), führt diese View aus.
            base.FügeObservableHinzu(mGrid);

            // The three criteria set here are each built from true before the first load, so the
            // list starts with all three address types included.
            mFilter.SetzeFilterkriterium(FilterkriteriumArt.AdressenFilterArtKunden, new Filterkriterium(true));
            mFilter.SetzeFilterkriterium(FilterkriteriumArt.AdressenFilterArtInteressenten, new Filterkriterium(true));
            mFilter.SetzeFilterkriterium(FilterkriteriumArt.AdressenFilterArtLieferanten, new Filterkriterium(true));
            // The header's text filter is added to mFilter, the same filter instance the
            // controller was given above.
            mFilter.FügeFilterHinzu(mHeader.TextFilterView, true);

            // Überprufe, ob der erweiterte Filter angezeigt werden soll...
            if (WinUI.KontextDaten.BenutzerabhängigeEinstellungen.AdressenErweiterterFilterAnzeigen)
            {
                // This restores the expanded state that DeAktivieren saved the last time the view
                // closed.
                ExpandiereErweitertenFilter();
            }
        }

        /// <summary>
        /// Schaltet im Header den erweiterten Filter ein (unabhängig der Einstellungen).
        /// </summary>
        public void ExpandiereErweitertenFilter()
        {
            mHeader.Expandiere();
        }

        /// <see cref="Interfaces.IView.LiefereSelektiertenEintrag()"/>
        public override T LiefereSelektiertenEintrag<T>()
        {
            return mGrid.LiefereSelektiertenEintrag<T>();
        }

        /// <summary>
        /// Liefert die <see cref="IFilterView"/> als Schnittstelle zur Datenquelle des <see cref="BasisGrid"/>
        /// </summary>
        public IFilterView Filter
        {
            get { return mFilter; } 
        }

        /// <summary>
        /// Liefert die <see cref="BasisGrid"/>, die alle Entitäten anzeigt (ReadOnly).
        /// </summary>
        public BasisGrid Liste
        {
            get { return mGrid; }
        }

        /// <summary>
        /// Entfernt alle an die Liste angehefteten Filterkriterien.
        /// </summary>
        public void EntferneFilterkriterien()
        {
            this.mGrid.EntferneFilterkriterien();
        }

        #region Event-Handler

        /// <summary>
        /// Only two controller actions are handled. LayoutGeladen copies the title and large symbol
        /// from the controller's current Datensicht and refreshes the count. ListeGeändert only
        /// refreshes the count. Every other action is ignored here.
        /// </summary>
        private void mGuiController_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            if (pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.LayoutGeladen)
            {
                Datensicht lDatensicht = mGuiController.ListeView.LiefereDatensicht();
                // Every header title set in this class gets the same leading space.
                mHeader._Titel = " " + lDatensicht.Bezeichnung;
                mHeader._Bild = (Bitmap)lDatensicht.SymbolGross;
                this.AktualisiereStatuszeile();
            }

            if (pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert)
            {
                this.AktualisiereStatuszeile();
            }
        }


        #endregion

        #region Hilfsmethoden

        private void AktualisiereStatuszeile()
        {
            // The count covers every entry the grid returns. Format "n0" adds group separators and
            // no decimals, so 1234 shows as "1,234" under an English culture. Panel 0 is the
            // single spring panel created in the designer.
            System.Collections.Generic.List<IDatenObjekt> lListe = this.mGrid.LiefereEinträge<IDatenObjekt>();
            this.mUltraStatusBar.Panels[0].Text = String.Format("{0}: {1}", Strings.Elemente, lListe.Count.ToString("n0"));
        }

        #endregion

        #region IView

        /// <summary>
        /// Aktualisiert die angezeigten Daten
        /// </summary>
        public override void Aktualisiere()
        {
            // The old context is disposed before it is replaced. The new one is then passed to the
            // header, filter, grid and controller so that none of them keeps using the disposed
            // instance.
            if (this.mKontext != null)
            {
                this.mKontext.Dispose();
            }

            this.mKontext = KontextFactory.Neu(WinUI.KontextDaten);

            mHeader.Kontext = mKontext;
            this.mFilter.Kontext = this.mKontext;
            this.mGrid.Kontext = this.mKontext;
            this.mGuiController.Kontext = this.mKontext;

            // The filter is refreshed first, then the list is reloaded and the status count
            // updated, and only after that does the base refresh run.
            mFilter.Aktualisiere();

            this.AktualisiereListe();

            base.Aktualisiere();
        }
        
        /// <summary>
        /// Aktualisiert die angezeigten Daten
        /// </summary>
        public void AktualisiereListe()
        {
            // The item count is read from the grid after the controller reloads the list, so it
            // reflects the new data.
            mGuiController.AktualisiereListe();
            this.AktualisiereStatuszeile();
        }

        /// <see cref="IView.SetzeFokus()"/>
        public override void SetzeFokus()
        {
            this.mGrid.SetzeFokus();
        }

        /// <see cref="IView.DeAktivieren()"/>
        public override void DeAktivieren()
        {
            // The null check covers DeAktivieren being called without a prior Aktivieren. The
            // layout is saved before the controller is deactivated and disposed. Removing the
            // handler with a new delegate works because delegates with the same target and method
            // are equal.
            if (mGuiController != null)
            {
                this.mGuiController.SpeichereLayoutEinstellungen();
                mGuiController.DeAktivieren();
                mGuiController.FordertAktionAn -= new ViewAktionAngefordertEventHandler(mGuiController_FordertAktionAn);
                mGuiController.Dispose();
            }

            // This value is written on every deactivation and read back at the end of Aktivieren.
            WinUI.KontextDaten.BenutzerabhängigeEinstellungen.AdressenErweiterterFilterAnzeigen = this.mHeader.IstExpandiert;

            base.DeAktivieren();
        }

        #endregion

        #region Event-Handler

        private void mHeader_CollapseExpand(object sender, CollapseExpandEventArgs e)
        {
            // Expanding or collapsing the header shows or hides the extended filter panel.
            this.mFilter.Visible = e.Expand;
        }

        #endregion

        /// <summary>
        /// The observable is registered with both the base class and the controller. The grid then
        /// raises a selection-change action for it.
        /// </summary>
        public override void FügeObservableHinzu(IObservable pObservable)
        {
            base.FügeObservableHinzu(pObservable);
            this.mGuiController.FügeObservableHinzu(pObservable);
            this.mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }

        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Actions are ignored while the view is inactive or when they have no source.
            if (!this.mIstAktiv || pQuelle == null)
            {
                return;
            }

            switch (pArgumente.Aktion)
            {
                // Select-all is done directly on the source view and does not reach the decorator.
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    pQuelle.SelektiereAlleEinträge();
                    return;
                // A bound-data refresh runs the full Aktualisiere, which includes creating a new
                // context.
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    this.Aktualisiere();
                    return;
                // A Datensicht stored in the database shows the generic address title, and any
                // other shows its own name. Null and dummy entries leave the header unchanged.
                // Because this case ends with break, the action still goes on to the decorator
                // below.
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereAnsicht:
                    Datensicht lDatensicht = pQuelle.LiefereSelektiertenEintrag<IDatenObjekt>() as Datensicht;
                    if (lDatensicht != null && !(lDatensicht is DatensichtDummy))
                    {
                        if (lDatensicht.Ablage == Datensicht.Speichermedium.Datenbank)
                        {
                            this.mHeader._Titel = " " + Strings.Adressen;
                        }
                        else
                        {
                            this.mHeader._Titel = " " + lDatensicht.Bezeichnung;
                        }

                        this.mHeader._Bild = (Bitmap)lDatensicht.SymbolGross;
                    }
                    break;
                // These four new-object actions stop here and never reach the decorator.
                case ViewAktionAngefordertEventArgs.AktionWert.NeuerKontakt:
                case ViewAktionAngefordertEventArgs.AktionWert.NeuesProjekt:
                case ViewAktionAngefordertEventArgs.AktionWert.NeueOrganisation:
                case ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität:
                    return;
            }

            // Every unmatched action, and AktualisiereAnsicht after updating the header, is passed
            // on with its source and the controller.
            var lArbeitsbereichDecorator = new ArbeitsbereichDecorator(pQuelle, mGuiController);
            lArbeitsbereichDecorator.FühreAktionAus(pArgumente);
        }

        #region Properties

        /// <see cref="BasisControl.GuiController"/>
        public override IGuiController GuiController
        {
            get { return mGuiController; }
        }

        /// <summary>
        /// Diese Methode bestimmt das Verhalten des Views und startet bei true die automatisch angeforderten Aktionen
        /// </summary>
        public bool IstAktiv
        {
            get { return mIstAktiv; }
            set 
            {
                // The flag is also copied to the controller once one exists. Setting it to false
                // detaches the grid's data source.
                mIstAktiv = value;

                if (this.mGuiController != null)
                {
                    this.mGuiController.FühreAktionenAus = value;
                }
                if (!value)
                {

                    this.mGrid.EntferneDatenquelle();
                }
            }
        }

        /// <summary>
        /// Überprüft ob die Daten gültig sind
        /// </summary>
        public bool SindDatenGültig
        {
            get
            {
                // This always reports the data as valid.
                return true;
            }         
        }

        #endregion


    }
}
