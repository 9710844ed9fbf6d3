/*
 * Shows a filterable project list made of a header with a text filter, a grid, and a status bar
 * that shows the item count. Aktivieren picks the list mode from the owner's type and builds a
 * GuiControllerProjekte over the header's filter view and the grid. If the owner is a BasisDialog,
 * its filter criteria are set and print commands are hidden before the first load. The
 * controller's ListeGeändert requests keep the count current. Aktualisiere, the
 * AktualisiereGebundeneDaten action and IstAktiv all work through that same controller.
 * DeAktivieren saves the layout and then disposes the controller.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Properties;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Project list view; when it sits inside a contact or organisation dialog, the list is limited
    /// to that customer.
    /// </summary>
    public class ProjekteGridMitHeader : BasisControl, IArbeitsbereichView
    {
        /// <summary>
        /// Created in Aktivieren and null before that. Aktualisiere and FügeObservableHinzu use it
        /// unchecked, so they need Aktivieren to have run first.
        /// </summary>
        private IGuiController mGuiController;
        /// <summary>
        /// False by default, so ViewHatAktionAngefordert ignores every request until IstAktiv is
        /// set to true.
        /// </summary>
        private bool mIstAktiv;
        private IContainer components;
        private HeaderMitTextFilter mHeader;
        private ProjektGrid mGrid;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar mUltraStatusBar;

        public ProjekteGridMitHeader()
        {
            InitializeComponent();
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            ListeViewVerwendung lVerwendung;
            // A selection dialog owner gets single selection; any other owner, null included, gets
            // show-and-edit mode.
            if (pBesitzer is IObjektSelektionsDialogView)
                lVerwendung = ListeViewVerwendung.EinzelSelektion;
            else
                lVerwendung = ListeViewVerwendung.AnzeigenBearbeiten;

            // The grid is activated with the same context and owner before the controller that
            // wraps it is built.
            mGrid.Aktivieren(pKontext, pBesitzer);
            // Unlike the staff view, this passes mKontext, the context stored by base.Aktivieren,
            // and not pKontext directly.
            mGuiController = new GuiControllerProjekte(mKontext, mHeader.TextFilterView, mGrid, lVerwendung);
            // Only ListeGeändert is handled by this subscription; any other requested action is
            // ignored in the handler.
            mGuiController.FordertAktionAn += mGuiController_FordertAktionAn;

            // Filter criteria must be set before the first AktualisiereListe so that the very
            // first load is already limited to the customer.
            if (pBesitzer is BasisDialog)
            {
                SetzeFilterkriterien(pBesitzer as BasisDialog);
                // Print commands are hidden only when the list is embedded in a dialog.
                mGrid.VersteckeDruckBefehle();
            }

            mGuiController.AktualisiereListe();
            AktualisiereStatuszeile();
        }

        private void mGuiController_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            if (pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert)
                AktualisiereStatuszeile();
        }

        private void AktualisiereStatuszeile()
        {
            // The count covers whatever entries the grid currently holds, after the controller's
            // filtering.
            var lListe = mGrid.LiefereEinträge<IDatenObjekt>();

            // InitializeComponent adds exactly one panel, so index 0 exists. "n0" formats with the
            // current culture, e.g. 1234 entries show as "1,234" under en-US.
            mUltraStatusBar.Panels[0].Text = string.Format("{0}: {1}", Strings.Elemente, lListe.Count.ToString("n0"));
        }

        public override void Aktualisiere()
        {
            // The dialog's criteria are added again on every refresh; mBesitzer outside a
            // BasisDialog yields null, and that adds nothing.
            SetzeFilterkriterien(mBesitzer as BasisDialog);

            mGuiController.AktualisiereListe();
            AktualisiereStatuszeile();
            // The base refresh runs only after the list and status line have been reloaded.
            base.Aktualisiere();
        }

        private void SetzeFilterkriterien(BasisDialog pVaterDialog)
        {
            // Only a contact or organisation dialog adds criteria; any other dialog type adds
            // nothing.
            if (pVaterDialog == null)
                return;

            // A contact without an organisation is itself used as the project customer. A contact
            // with one filters by the organisation and also by the contact's ID.
            if (pVaterDialog is KontaktDetailDialog)
            {
                // The dialog is expected to have a selected TContact, because lKontakt is used
                // without a null check.
                TContact lKontakt = pVaterDialog.LiefereSelektiertenEintrag<TContact>();
                // Example: a contact with no organisation becomes the Kunde criterion itself and
                // gets no contact-ID criterion.
                if (lKontakt.TOrganization == null)
                    mHeader.TextFilterView.FügeFilterkriteriumHinzu(FilterkriteriumArt.Kunde, new Filterkriterium(lKontakt));
                else
                {
                    mHeader.TextFilterView.FügeFilterkriteriumHinzu(FilterkriteriumArt.Kunde, new Filterkriterium(lKontakt.TOrganization));
                    mHeader.TextFilterView.FügeFilterkriteriumHinzu(FilterkriteriumArt.FilterKontaktMitarbeiter, new Filterkriterium(lKontakt.ID));
                }
            }

            // This is a separate if, not an else, so a dialog matching both types would receive
            // both sets of criteria.
            if (pVaterDialog is OrganisationDetailDialog)
            {
                // The selected entry is fetched as IKunde and passed on without a null check.
                mHeader.TextFilterView.FügeFilterkriteriumHinzu(FilterkriteriumArt.Kunde, new Filterkriterium(pVaterDialog.LiefereSelektiertenEintrag<IKunde>()));
            }
        }

        public override void DeAktivieren()
        {
            // The guard covers DeAktivieren being called when Aktivieren never ran.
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

        public override T LiefereSelektiertenEintrag<T>()
        {
            return mGrid.LiefereSelektiertenEintrag<T>();
        }

        public override void FügeObservableHinzu(IObservable pObservable)
        {
            base.FügeObservableHinzu(pObservable);
            // This relies on Aktivieren having run first; it also re-sends the selection change so
            // observers receive the current selection.
            mGuiController.FügeObservableHinzu(pObservable);
            mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }

        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // The source is required because every handled action below operates on it or wraps
            // it.
            if (!mIstAktiv || pQuelle == null)
                return;

            #region Grid

            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    {
                        // The selection is applied to the requesting view, not necessarily to
                        // mGrid.
                        pQuelle.SelektiereAlleEinträge();
                        break;
                    }
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    {
                        // This refreshes the grid and list directly instead of calling
                        // Aktualisiere, so the filter criteria are not added again here.
                        mGrid.Aktualisiere();
                        mGuiController.AktualisiereListe();
                        AktualisiereStatuszeile();
                        break;
                    }
                // These actions, including AktualisiereProjektliste, are absorbed here and never
                // reach the decorator.
                case ViewAktionAngefordertEventArgs.AktionWert.NeuesProjekt:
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.NeueProjektvorlage:
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereProjektliste:
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität:
                    break;
                default:
                    {
                        // Every action not listed above is handed to a new decorator built around
                        // the requesting view, with null as its second argument.
                        ArbeitsbereichDecorator lControler = new ArbeitsbereichDecorator(pQuelle, null);
                        lControler.FühreAktionAus(pArgumente);
                        break;
                    }
            }

            #endregion
        }

        public override IGuiController GuiController
        {
            get { return mGuiController; }
        }


        public bool IstAktiv
        {
            get
            {
                return mIstAktiv;
            }
            set
            {
                mIstAktiv = value;
                // While inactive, the controller is told not to carry out actions, in line with
                // the early return in ViewHatAktionAngefordert.
                if (mGuiController != null)
                    mGuiController.FühreAktionenAus = value;

                // Going inactive detaches the grid's data source; setting true does not rebind it
                // here.
                if (!value)
                    mGrid.EntferneDatenquelle();
            }
        }

        /// <summary>
        /// Always reports valid data; this view has nothing to validate.
        /// </summary>
        public bool SindDatenGültig { get { return true; } }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from a finaliser.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid, status bar and header all sit inside the group box. The single status panel
        /// stretches from a width of 400 and receives the count text written by
        /// AktualisiereStatuszeile.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProjekteGridMitHeader));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel lSpalte = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.mGrid = new ProjektGrid();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.mHeader = new HeaderMitTextFilter();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).BeginInit();
            this.SuspendLayout();
            // 
            // mGrid
            // 
            this.mGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mGrid.AktiveDetailView = null;
            this.mGrid.BackColor = System.Drawing.Color.Transparent;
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
            // mHeader
            // 
            this.mHeader._Bild = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projekt_32;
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
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);

            this.Name = "ProjekteGridMitHeader";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
