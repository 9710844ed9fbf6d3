/*
 * Shows the printer definitions master data as a header with a text filter above a grid, and
 * connects that grid to a GUI controller. Aktivieren must run first, because it activates the
 * grid, builds the controller around it and loads the list. Aktualisiere and FügeObservableHinzu
 * then use that controller without a null check. Aktualisiere switches to a fresh context and
 * reloads the list, and DeAktivieren saves the grid layout before releasing the controller. While
 * IstAktiv is false, the controller runs no actions, the grid has no data source and requested
 * view actions are ignored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	
	public  class StammdatenDruckerdefinitionenGridMitHeader : BasisControl, IArbeitsbereichView
	{
        #region Konstruktion

        public StammdatenDruckerdefinitionenGridMitHeader()
        {
            InitializeComponent();
        }

        #endregion Konstruktion

        #region Interfaceimplementationen

        #region IView

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            // The grid is activated before the controller is built around it, so the controller
            // gets an already activated view.
            mGrid.Aktivieren(pKontext, pBesitzer);
            mGuiController = new GuiControllerStammdatenDruckerdefinitionen(pKontext, mGrid);
            mGuiController.AktualisiereListe();
        }

        public override void Aktualisiere()
        {
            // The previous context is disposed before a new one from the factory replaces it. The
            // controller is switched to the new context before it reloads the list.
            if (mKontext != null)
                mKontext.Dispose();
            mKontext = KontextFactory.Neu(WinUI.KontextDaten);
            mGuiController.Kontext = mKontext;
            mGuiController.AktualisiereListe();
            base.Aktualisiere();
        }

        public override void DeAktivieren()
        {
            if (mGuiController != null)
            {
                // Layout settings are saved first, while the controller is still active and not
                // yet disposed.
                mGuiController.SpeichereLayoutEinstellungen();
                mGuiController.DeAktivieren();
                mGuiController.Dispose();
            }
            base.DeAktivieren();
        }

        public override void SetzeFokus()
        {
            mGrid.SetzeFokus();
        }

        #endregion IView

        public override void FügeObservableHinzu(IObservable pObservable)
        {
            base.FügeObservableHinzu(pObservable);
            mGuiController.FügeObservableHinzu(pObservable);
            // Once the observable is registered, the grid raises a selection-change action, so the
            // current selection is handled for it straight away.
            mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }

        #region IArbeitsbereichView Member

        public bool IstAktiv
        {
            get
            {
                return mIstAktiv;
            }
            set
            {
                mIstAktiv = value;
                if (mGuiController != null)
                    mGuiController.FühreAktionenAus = value;
                // Only deactivation touches the grid, which loses its data source; setting true
                // just re-enables the controller's actions.
                if (!value)
                    mGrid.EntferneDatenquelle();
            }
        }

        public bool SindDatenGültig
        {
            get
            {
                try
                {
                    // Returns false only when ending the edit or the save-rule check throws. If
                    // there is no controller, or editing is not an allowed action, the data count
                    // as valid without any check.
                    if (mGuiController != null && mGuiController.LiefereGültigeAktionen(mGuiController.ListeView).Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren))
                    {
                        mGuiController.ListeView.BeendeBearbeiten();
                        mGuiController.PrüfeRegelnSpeichern(mGuiController.ListeView.LiefereSelektiertenEintrag<IDatenObjekt>());
                        return true;
                    }
                    else
                        return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        #endregion IArbeitsbereichView Member

        #endregion Interfaceimplementationen

        #region Ereignisbehandlung

        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Requests are dropped while the workspace is inactive or when no source view is
            // given.
            if (!mIstAktiv || pQuelle == null )
                return;
            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    Aktualisiere();
                    break;
                // NeuesKonto is matched explicitly, so it does nothing instead of reaching the
                // decorator below.
                case ViewAktionAngefordertEventArgs.AktionWert.NeuesKonto:
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    pQuelle.SelektiereAlleEinträge();
                    break;

                default:
                    // Any action not listed above is carried out by a decorator wrapped around the
                    // requesting view, with null as its second argument.
                    ArbeitsbereichDecorator lAD = new ArbeitsbereichDecorator(pQuelle, null);
                    lAD.FühreAktionAus(pArgumente);
                    break;
            }
        }               

        #endregion Ereignisbehandlung

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(StammdatenDruckerdefinitionenGridMitHeader));
            mHeaderMitTextFilter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HeaderMitTextFilter();
            mGrid = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.StammdatenDruckerdefinitionenGrid();
            SuspendLayout();
            // 
            // mHeaderMitTextFilter
            // 
            mHeaderMitTextFilter._Bild = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_32;
            mHeaderMitTextFilter._ErweiterterFilter = false;
            mHeaderMitTextFilter._Filter = false;
            mHeaderMitTextFilter._FilterDockStyle = DockStyle.Right;
            resources.ApplyResources(mHeaderMitTextFilter, "mHeaderMitTextFilter");
            mHeaderMitTextFilter._FilterSize = new Size(259, 29);
            mHeaderMitTextFilter._FilterZurücksetzen = false;
            mHeaderMitTextFilter._Schriftart = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            mHeaderMitTextFilter.AktiveDetailView = null;
            mHeaderMitTextFilter.BackColor = Color.Transparent;
            mHeaderMitTextFilter.Cursor = Cursors.Default;
            mHeaderMitTextFilter.Kontext = null;
            mHeaderMitTextFilter.Mauszeiger = Cursors.Default;
            mHeaderMitTextFilter.Name = "mHeaderMitTextFilter";
            mHeaderMitTextFilter.OriginalObjekt = null;
            // 
            // mGrid
            // 
            mGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
            mGrid.AktiveDetailView = null;
            mGrid.Cursor = Cursors.Default;
            mGrid.DetailDialog = null;
            resources.ApplyResources(mGrid, "mGrid");
            mGrid.FilterIstPersistent = true;
            mGrid.Kontext = null;
            mGrid.LayoutIstPersistent = true;
            mGrid.Mauszeiger = Cursors.Default;
            mGrid.Name = "mGrid";
            mGrid.OriginalObjekt = null;
            mGrid.ViewCursor = Cursors.Default;
            mGrid.ZeigeColumnChooser = false;
            mGrid.ZeigeFilter = false;
            // 
            // StammdatenDruckerdefinitionenGridMitHeader
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(mGrid);
            Controls.Add(mHeaderMitTextFilter);
            Name = "StammdatenDruckerdefinitionenGridMitHeader";
            ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        #region Membervariable

        /// <summary>
        /// Stays null until Aktivieren creates it. DeAktivieren and the IstAktiv setter check for
        /// this.
        /// </summary>
        private IGuiController mGuiController;
        private bool mIstAktiv;
        /// <summary>
        /// Designer component container, released in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private HeaderMitTextFilter mHeaderMitTextFilter;
        private StammdatenDruckerdefinitionenGrid mGrid;

        #endregion Membervariable
    }
}
