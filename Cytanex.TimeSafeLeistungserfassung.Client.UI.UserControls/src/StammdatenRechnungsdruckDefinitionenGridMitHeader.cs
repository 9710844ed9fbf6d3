/*
 * Shows the invoice print definitions as a header above a grid and hands the loading of the list
 * to a GUI controller. Aktivieren first activates header and grid with the given context and
 * owner, then builds the controller over the grid and loads the list. Aktualisiere and
 * FügeObservableHinzu use that controller without a null check, so they need Aktivieren to have
 * run first. DeAktivieren saves the layout and disposes the controller. IstAktiv gates the
 * handling of requested view actions, switches the controller's action execution on or off, and
 * detaches the grid's data when cleared.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class StammdatenRechnungsdruckDefinitionenGridMitHeader : BasisControl, IArbeitsbereichView
    {
        IGuiController mGuiController;
        bool mIstAktiv = false;

        private IContainer components;
        private HeaderMitTextFilter mHeader;
        private StammdatenRechnungsdruckDefinitionenGrid mGrid;

        #region Konstruktoren
        public StammdatenRechnungsdruckDefinitionenGridMitHeader()
        {
            InitializeComponent();
        }
        #endregion

        #region Öffentliche Methoden (und Konstruktoren)
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            mHeader.Aktivieren(pKontext, pBesitzer);
            mGrid.Aktivieren(pKontext, pBesitzer);


            // The controller is built only after the grid is activated, because it is handed the
            // grid and loads its list right away.
            mGuiController = new GuiControllerStammdatenRechnungsdruckDefinitionen(pKontext, mGrid);            
            mGuiController.AktualisiereListe();
        }

        public override void Aktualisiere()
        {
            // The old context is disposed before a new one is made from the client data, and the
            // controller is given the new one before it reloads.
            if (mKontext != null)
            {
                mKontext.Dispose();
            }
            mKontext = KontextFactory.Neu(WinUI.KontextDaten);
            mGuiController.Kontext = mKontext;
            mGuiController.AktualisiereListe();
            base.Aktualisiere();
        }

        public override void DeAktivieren()
        {
            if (mGuiController != null)
            {
                // The layout is saved while the controller is still active, before it is
                // deactivated and disposed.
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
        #endregion

        #region Öffentliche Properties
        [System.ComponentModel.Browsable(true)]
        public bool _HeaderSichtbar
        {
            get
            {
                return mHeader.Visible;
            }
            set
            {
                mHeader.Visible = value;
            }
        }

        public override void FügeObservableHinzu(IObservable pObservable)
        {
            base.FügeObservableHinzu(pObservable);
            mGuiController.FügeObservableHinzu(pObservable);
            // Once the observable is registered, the grid raises a selection change request so the
            // current selection reaches the new observer.
            mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }
        #endregion

        #region Protected Methoden
        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Requests are dropped while the view is not the active work area, and also when no
            // source view is given.
            if (!mIstAktiv)
            {
                return;
            }

            if (pQuelle == null)
            {
                return;
            }

            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    Aktualisiere();
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    pQuelle.SelektiereAlleEinträge();
                    break;
                default:
                    // Any other action is handed to a decorator that wraps the source view and
                    // carries it out.
                    var lAktionsDecorator = new ArbeitsbereichDecorator(pQuelle, null);
                    lAktionsDecorator.FühreAktionAus(pArgumente);
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region IArbeitsbereichView-Member

        public bool IstAktiv
        {
            get
            {
                return mIstAktiv;
            }
            set
            {
                mIstAktiv = value;
                // The controller may still be null if IstAktiv is set before Aktivieren, so only
                // the flag and the grid are updated then.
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
        #endregion

        #region IView-Member

        public bool SindDatenGültig
        {
            // There are no inputs here to check, so this always reports valid data.
            get { return true; }
        }
        #endregion

        #region Vom Komponenten-Designer generierter Code
        /// <summary>
        /// Besides the values set here, the resource manager also supplies layout values for the
        /// header, the grid and the control itself.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StammdatenRechnungsdruckDefinitionenGridMitHeader));
            this.mHeader = new HeaderMitTextFilter();
            this.mGrid = new StammdatenRechnungsdruckDefinitionenGrid();
            this.SuspendLayout();
            // 
            // mHeader
            // 
            this.mHeader._Bild = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.rechnungsdruckdefinition_32;
            this.mHeader._ErweiterterFilter = false;
            this.mHeader._Filter = false;
            this.mHeader._FilterDockStyle = DockStyle.Right;
            resources.ApplyResources(this.mHeader, "mHeader");
            this.mHeader._FilterSize = new Size(259, 22);
            this.mHeader._FilterZurücksetzen = false;
            this.mHeader._Schriftart = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.mHeader.AktiveDetailView = null;
            this.mHeader.BackColor = Color.Transparent;
            this.mHeader.Cursor = Cursors.Default;
            this.mHeader.Kontext = null;
            this.mHeader.Mauszeiger = Cursors.Default;
            this.mHeader.Name = "mHeader";
            this.mHeader.OriginalObjekt = null;
            // 
            // mGrid
            // 
            this.mGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mGrid.AktiveDetailView = null;
            this.mGrid.Cursor = Cursors.Default;
            this.mGrid.DetailDialog = null;
            resources.ApplyResources(this.mGrid, "mGrid");
            this.mGrid.FilterIstPersistent = true;
            this.mGrid.Kontext = null;
            this.mGrid.LayoutIstPersistent = true;
            this.mGrid.Mauszeiger = Cursors.Default;
            this.mGrid.Name = "mGrid";
            this.mGrid.OriginalObjekt = null;
            this.mGrid.ViewCursor = Cursors.Default;
            this.mGrid.ZeigeColumnChooser = false;
            this.mGrid.ZeigeFilter = false;
            // 
            // StammdatenRechnungsdruckDefinitionenGridMitHeader
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.mGrid);
            this.Controls.Add(this.mHeader);
            this.Name = "StammdatenRechnungsdruckDefinitionenGridMitHeader";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
