/*
 * Shows an employee list in a grid, with a header holding a text filter above it and a one-panel
 * status bar for the entry count, all inside a group box. Aktivieren decides the use from the
 * owner view, builds a GuiControllerMitarbeiter around the header's filter view and the grid,
 * loads the list and writes the count. Aktualisiere swaps in a fresh context and reloads.
 * DeAktivieren saves the layout and disposes the controller. Actions from child views are handled
 * only while IstAktiv is true.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Properties;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class MitarbeiterGridMitHeader : BasisControl, IArbeitsbereichView
    {
        /// <summary>
        /// Created in Aktivieren. Aktualisiere and FügeObservableHinzu use it without a null check,
        /// so Aktivieren must run before either of them.
        /// </summary>
        private IGuiController mGuiController;
        /// <summary>
        /// Gates ViewHatAktionAngefordert. It is changed only through the IstAktiv setter.
        /// </summary>
        private bool mIstAktiv;
        private IContainer components;
        private HeaderMitTextFilter mHeader;
        private MitarbeiterGrid mGrid;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar mUltraStatusBar;

        public MitarbeiterGridMitHeader()
        {
            InitializeComponent();
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            ListeViewVerwendung lVerwendung;
            // An owning selection dialog makes the grid a single-selection list. Any other owner
            // gets view/edit use.
            if (pBesitzer is IObjektSelektionsDialogView)
            {
                lVerwendung = ListeViewVerwendung.EinzelSelektion;
            }
            else
            {
                lVerwendung = ListeViewVerwendung.AnzeigenBearbeiten;
            }
            // The status bar is hidden inside detail dialogs, but AktualisiereStatuszeile still
            // writes the count into its panel.
            if (pBesitzer is BasisDialog && ((BasisDialog)pBesitzer).IstDetailDialog)
            {
                mUltraStatusBar.Visible = false;
            } 

            // The grid is activated with its owner before it is passed into the controller.
            mGrid.Aktivieren(pBesitzer);
            mGuiController = new GuiControllerMitarbeiter(pKontext, mHeader.TextFilterView, mGrid, lVerwendung);
            // Subscribing before the load lets any ListeGeändert raised during loading reach the
            // status line. The explicit call afterwards sets the count either way.
            mGuiController.FordertAktionAn += mGuiController_FordertAktionAn;
            mGuiController.AktualisiereListe();
            AktualisiereStatuszeile();
        }

        public override void Aktualisiere()
        {
            // The old context is disposed before a new one is made from WinUI.KontextDaten. It is
            // handed to the controller before the reload so the list reads through it.
            if (mKontext != null)
            {
                mKontext.Dispose();
            }
            mKontext = KontextFactory.Neu(WinUI.KontextDaten);
            mGuiController.Kontext = mKontext;
            mGuiController.AktualisiereListe();
            AktualisiereStatuszeile();

            base.Aktualisiere();
        }

        private void mGuiController_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            if (pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert)
                AktualisiereStatuszeile();
        }

        private void AktualisiereStatuszeile()
        {
            var lListe = mGrid.LiefereEinträge<IDatenObjekt>();

            // Counts every entry the grid returns as IDatenObjekt. The "n0" format adds group
            // separators for the current culture, e.g. 1234 becomes "1,234" under en-US. Panel 0
            // is the single panel created in InitializeComponent.
            mUltraStatusBar.Panels[0].Text = string.Format("{0}: {1}", Strings.Elemente, lListe.Count.ToString("n0"));
        }

        public override void SetzeFokus()
        {
            mGrid.SetzeFokus();
        }

        public override void DeAktivieren()
        {
            // The guard allows DeAktivieren without a prior Aktivieren. The layout is saved before
            // the controller is deactivated and disposed.
            if (mGuiController != null)
            {
                mGuiController.SpeichereLayoutEinstellungen();

                mGuiController.DeAktivieren();
                mGuiController.Dispose();
            }

            base.DeAktivieren();
        }

        public override T LiefereSelektiertenEintrag<T>()
        {
            return mGrid.LiefereSelektiertenEintrag<T>();
        }

        [Browsable(true)]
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
            // After the observable is registered, the grid raises a selection-change action so the
            // current selection is processed once.
            mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }

        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Actions are dropped while inactive or when no source view is given.
            if (!mIstAktiv || pQuelle == null)
                return;

            #region Grid

            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    pQuelle.SelektiereAlleEinträge();
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    Aktualisiere();
                    break;
                // New-employee and new-activity requests end here and are not passed to the
                // decorator.
                case ViewAktionAngefordertEventArgs.AktionWert.NeuerMitarbeiter:
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität:
                    break;
                default:
                    // Every other action is run by an ArbeitsbereichDecorator wrapped around the
                    // source view.
                    ArbeitsbereichDecorator lControler = new ArbeitsbereichDecorator(pQuelle, null);
                    lControler.FühreAktionAus(pArgumente);
                    break;
            }

            #endregion
        }

        public bool IstAktiv
        {
            get
            {
                return mIstAktiv;
            }
            set
            {
                // The flag is forwarded to the controller once it exists. Deactivating also
                // removes the grid's data source.
                mIstAktiv = value;
                if (mGuiController != null)
                    mGuiController.FühreAktionenAus = value;
                if (!value)
                    mGrid.EntferneDatenquelle();
            }
        }

        /// <summary>
        /// This view never reports invalid data.
        /// </summary>
        public bool SindDatenGültig { get { return true; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the group box holds the grid, the status bar and the header. The status
        /// bar has one stretching panel with width 400.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MitarbeiterGridMitHeader));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel lSpalte = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.mHeader = new HeaderMitTextFilter();
            this.mGrid = new MitarbeiterGrid();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).BeginInit();
            this.SuspendLayout();
            // 
            // mHeader
            // 
            this.mHeader._Bild = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.mitarbeiter_32;
            this.mHeader._ErweiterterFilter = false;
            this.mHeader._Filter = true;
            this.mHeader._FilterDockStyle = System.Windows.Forms.DockStyle.Right;
            resources.ApplyResources(this.mHeader, "mHeader");
            this.mHeader._FilterSize = new System.Drawing.Size(259, 30);
            this.mHeader._FilterZurücksetzen = true;
            this.mHeader._Schriftart = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mHeader.AktiveDetailView = null;
            this.mHeader.BackColor = System.Drawing.Color.Transparent;
            this.mHeader.Cursor = System.Windows.Forms.Cursors.Default;
            this.mHeader.Kontext = null;
            this.mHeader.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mHeader.Name = "mHeader";
            this.mHeader.OriginalObjekt = null;

            // 
            // mGrid
            // 
            this.mGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mGrid.AktiveDetailView = null;
            this.mGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mGrid.DetailDialog = null;
            resources.ApplyResources(this.mGrid, "mGrid");
            this.mGrid.FilterIstPersistent = true;
            this.mGrid.Kontext = null;
            this.mGrid.LayoutIstPersistent = true;
            this.mGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mGrid.Name = "mGrid";
            this.mGrid.OriginalObjekt = null;
            this.mGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mGrid.ZeigeColumnChooser = true;
            this.mGrid.ZeigeFilter = true;
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.mUltraGroupBox.Controls.Add(this.mGrid);
            this.mUltraGroupBox.Controls.Add(this.mUltraStatusBar);
            this.mUltraGroupBox.Controls.Add(this.mHeader);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mUltraStatusBar
            // 
            resources.ApplyResources(this.mUltraStatusBar, "mUltraStatusBar");
            this.mUltraStatusBar.Name = "mUltraStatusBar";

            lSpalte.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.StretchSpring;
            lSpalte.Width = 400;
            this.mUltraStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] { lSpalte });

            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);

            this.Name = "MitarbeiterGridMitHeader";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
