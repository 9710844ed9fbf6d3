/*
 * Shows a header strip above a StammdatenBankverbindungenGrid and hands list handling to a GUI
 * controller. Aktivieren activates the grid and only then builds the controller over it, so the
 * controller is null until activation. IstAktiv and DeAktivieren check for that null;
 * SindDatenGültig does too. Aktualisiere replaces the shared context with a fresh one and passes
 * it to the controller before reloading. Actions requested by child views are handled here only
 * while IstAktiv is true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using IView = Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.IView;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class StammdatenBankverbindungenGridMitHeader : BasisControl, IArbeitsbereichView
    {
        #region Member

        private IGuiController mGuiController;
        private bool mIstAktiv;
        private System.ComponentModel.IContainer components;
        private HeaderMitTextFilter mHeaderMitTextFilter;
        private StammdatenBankverbindungenGrid mGrid;

        #endregion

        public StammdatenBankverbindungenGridMitHeader()
        {
            InitializeComponent();
        }

        #region IView

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            // The grid is activated with the same context and owner before it is passed to the new
            // controller, which then loads the list into it.
            mGrid.Aktivieren(pKontext, pBesitzer);
            mGuiController =
                new GuiControllerStammdatenBankverbindungen(pKontext, mGrid);
            mGuiController.AktualisiereListe();
        }

        public override void DeAktivieren()
        {
            // Without a prior Aktivieren there is no controller, and only the base deactivation
            // runs. Otherwise layout settings are saved before the controller is deactivated and
            // disposed.
            if (mGuiController != null)
            {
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

        public override void Aktualisiere()
        {
            // The previous context is disposed and replaced by a new one built from
            // WinUI.KontextDaten. The controller receives it before AktualisiereListe, so the
            // reload reads through the new context.
            if (mKontext != null)
            {
                mKontext.Dispose();
            }
            mKontext = KontextFactory.Neu(WinUI.KontextDaten);

            mGuiController.Kontext = mKontext;
            mGuiController.AktualisiereListe();
            base.Aktualisiere();
        }

        public override void FügeObservableHinzu(IObservable pObservable)
        {
            base.FügeObservableHinzu(pObservable);
            mGuiController.FügeObservableHinzu(pObservable);
            mGrid.OnAktionAngefordert(
                new ViewAktionAngefordertEventArgs(
                    ViewAktionAngefordertEventArgs.AktionWert.
                        BehandleSelektionsänderung));
        }

        #region Helfer

        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Requests arriving while the view is inactive, or without a source view, are ignored.
            if (!mIstAktiv || pQuelle == null)
            {
                return;
            }

            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.
                    SelektiereAlleEinträge:
                    pQuelle.SelektiereAlleEinträge();
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.
                    AktualisiereGebundeneDaten:
                    Aktualisiere();
                    break;
                // NeueESRDefinition is accepted but does nothing in this view.
                case ViewAktionAngefordertEventArgs.AktionWert.
                    NeueESRDefinition:
                    break;
                default:
                    // Any other action goes to an ArbeitsbereichDecorator wrapping the requesting
                    // view, with null as its second argument.
                    var vDecorator = new ArbeitsbereichDecorator(pQuelle, null);
                    vDecorator.FühreAktionAus(pArgumente);
                    break;
            }
        }

        #endregion

        #endregion

        #region Properties

        public bool IstAktiv
        {
            get { return mIstAktiv; }
            set
            {
                // The controller's FühreAktionenAus follows this flag whenever a controller
                // exists. Setting false also detaches the grid's data source.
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
        /// Returns true when there is no controller or when Editieren is not a valid action.
        /// Otherwise it ends editing and checks the save rules on the selected entry. A failed
        /// check is signalled only by an exception, which turns the result to false.
        /// </summary>
        public bool SindDatenGültig
        {
            get
            {
                try
                {
                    if (mGuiController != null)
                    {
                        IView aArbeitsbereich =
                            mGuiController.ListeView;
                        var aGültigeAktionen =
                            mGuiController.LiefereGültigeAktionen(
                                mGuiController.ListeView);
                        if (aGültigeAktionen.Contains(
                            ViewAktionAngefordertEventArgs.AktionWert.Editieren))
                        {
                            aArbeitsbereich.BeendeBearbeiten();
                            mGuiController.PrüfeRegelnSpeichern(
                                aArbeitsbereich.
                                    LiefereSelektiertenEintrag<IDatenObjekt>());
                        }
                    }
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        #endregion

        #region Komponenten

        /// <summary>
        /// Only designer components are released here; the controller is disposed in DeAktivieren.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: size, position and docking of both children come from the resource file
        /// through ApplyResources. The grid keeps its layout and filter persistent and shows a
        /// column chooser.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StammdatenBankverbindungenGridMitHeader));
            mHeaderMitTextFilter = new HeaderMitTextFilter();
            mGrid = new StammdatenBankverbindungenGrid();
            SuspendLayout();
            // 
            // mHeaderMitTextFilter
            // 
            mHeaderMitTextFilter._Bild = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.esr_definition_32;
            mHeaderMitTextFilter._ErweiterterFilter = false;
            mHeaderMitTextFilter._Filter = false;
            mHeaderMitTextFilter._FilterDockStyle = DockStyle.Fill;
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
            mGrid.ZeigeColumnChooser = true;
            mGrid.ZeigeFilter = false;
            // 
            // StammdatenBankverbindungenGridMitHeader
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(mGrid);
            Controls.Add(mHeaderMitTextFilter);
            Name = "StammdatenBankverbindungenGridMitHeader";
            ResumeLayout(false);
        }

        #endregion
    }
}
