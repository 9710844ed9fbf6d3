/*
 * Shows a list of additional attributes for one attribute class and returns the row the user
 * picked. Aktivieren wraps the attribute class in a filter and activates the embedded grid. It
 * then gives both to a controller that fills the list. After the dialog closes, the caller reads
 * the choice through LiefereSelektiertenEintrag, and DeAktivieren releases the controller that
 * Aktivieren stored. The OK and Cancel buttons both just close the form, and the DialogResult
 * values set in InitializeComponent tell the two closes apart.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Daten.AttributKlasse;
using System;
using Cytanex.TimeSafeLeistungserfassung.Common;
using System.ComponentModel;
using Infragistics.Win.Misc;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge.Stammdaten
{
    /// <summary>
    /// Lets the user pick one additional attribute of a given attribute class.
    /// </summary>
    public class StammdatenZusätzlichesAttributSelektionDialog : BasisDialog
    {      
        #region private fields

        /// <summary>
        /// Assigned only in Aktivieren and used again in DeAktivieren, so it links the two calls.
        /// </summary>
        private IGuiController mGuiController = null;

        #endregion private fields

        public StammdatenZusätzlichesAttributSelektionDialog()
            : base()
        {
            // Builds the controls only; the grid gets no context or data until Aktivieren runs.
            this.InitializeComponent();
        }

        /// <summary>
        /// pBesitzer goes to the base dialog as owner, while the grid receives this dialog as its
        /// own owner.
        /// </summary>
        public void Aktivieren(IKontext pKontext, Cytanex.TimeSafeLeistungserfassung.Daten.AttributKlasse.Entität pAttributKlasse, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            // The filter only stores the attribute class; it becomes criteria when
            // LiefereFilterKriterien is called.
            IFilterView lFilter = new AttrbitutSelektionFilter(pAttributKlasse);
            this.mStammdatenZusätzlicheAttributeGrid.Aktivieren(pKontext, this);
            // The grid is activated first, then handed to the controller in single-selection mode,
            // so at most one entry can be picked.
            this.mGuiController = new GuiControllerStammdatenZusätzlicheAttribute(pKontext, lFilter, this.mStammdatenZusätzlicheAttributeGrid, ListeViewVerwendung.EinzelSelektion);
            // Runs last because the controller needs both the filter and the activated grid before
            // it can fill the list.
            this.mGuiController.AktualisiereListe();
        }

        /// <summary>
        /// Returns whatever the grid has selected. The caller chooses T and should check the dialog
        /// result, since Cancel leaves the selection readable too.
        /// </summary>
        public override T LiefereSelektiertenEintrag<T>()
        {
            // Passes the call straight to the grid; this method does no conversion or check of its
            // own.
            return this.mStammdatenZusätzlicheAttributeGrid.LiefereSelektiertenEintrag<T>();
        }

        #region private/internal methods

        private  void mUltraButtonOK_Click(object sender, EventArgs e)
        {
            // The button's DialogResult of OK distinguishes this close from the Cancel close.
            this.Close();
        }

        private void mButtonAbbrechen_Click(object sender, EventArgs e)
        {
            // Does the same as the OK handler; the Cancel DialogResult set in InitializeComponent
            // marks this close as cancelled.
            this.Close();
        }

        #endregion private/internal methods

        public override void DeAktivieren()
        {
            // Aktivieren must run before this, because mGuiController is only assigned there and
            // would still be null. The controller is released before the base dialog, which is the
            // reverse of the activation order.
            this.mGuiController.DeAktivieren();
            base.DeAktivieren();
        }

        #region Filter

        /// <summary>
        /// Limits the list to the additional attributes of one attribute class.
        /// </summary>
        internal class AttrbitutSelektionFilter : BasisFilter
        {
            /// <summary>
            /// Holds the attribute class given at construction; each criteria request reads it from
            /// here.
            /// </summary>
            private Cytanex.TimeSafeLeistungserfassung.Daten.AttributKlasse.Entität mAttributKlasse;

            public AttrbitutSelektionFilter(Cytanex.TimeSafeLeistungserfassung.Daten.AttributKlasse.Entität pAttributKlasse) : base()
            {
                this.mAttributKlasse = pAttributKlasse;
            }

            public override Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien LiefereFilterKriterien()
            {
                Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien lResult = new Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien();
                // The attribute class goes in through its int conversion, under the criterion that
                // asks for all additional attributes.
                lResult.Add(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ZusätzlichesAttribut_alle, new Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterium((int)this.mAttributKlasse));
                // The returned set holds a single criterion, so the list is narrowed by the
                // attribute class alone.
                return lResult;
            }
        }
        #endregion Filter

       #region Controlstuff

        private IContainer components = null;

        /// <summary>
        /// Disposes the component container on explicit disposal, then lets the base dialog release
        /// everything else.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Places the header, the grid and the button footer. It also sets the OK and Cancel
        /// DialogResult values and makes this dialog the grid's DetailDialog.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenZusätzlichesAttributSelektionDialog));
            this.mGroupBoxKriterien = new Infragistics.Win.Misc.UltraGroupBox();
            this.mStammdatenZusätzlicheAttributeGrid = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.StammdatenZusätzlicheAttributeGrid();
            this.mGroupBoxKopf = new Infragistics.Win.Misc.UltraGroupBox();
            this.mLabelUntertitel = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelTitel = new Infragistics.Win.Misc.UltraLabel();
            this.mGroupBoxFuss = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.mButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).BeginInit();
            this.mGroupBoxKriterien.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).BeginInit();
            this.mGroupBoxKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
            this.mGroupBoxFuss.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGroupBoxKriterien
            // 
            this.mGroupBoxKriterien.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded1;
            this.mGroupBoxKriterien.Controls.Add(this.mStammdatenZusätzlicheAttributeGrid);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            this.mGroupBoxKriterien.Name = "mGroupBoxKriterien";
            // 
            // mStammdatenZusätzlicheAttributeGrid
            // 
            this.mStammdatenZusätzlicheAttributeGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mStammdatenZusätzlicheAttributeGrid.AktiveDetailView = null;
            this.mStammdatenZusätzlicheAttributeGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mStammdatenZusätzlicheAttributeGrid.DetailDialog = this;
            resources.ApplyResources(this.mStammdatenZusätzlicheAttributeGrid, "mStammdatenZusätzlicheAttributeGrid");
            this.mStammdatenZusätzlicheAttributeGrid.FilterIstPersistent = true;
            this.mStammdatenZusätzlicheAttributeGrid.Kontext = null;
            this.mStammdatenZusätzlicheAttributeGrid.LayoutIstPersistent = true;
            this.mStammdatenZusätzlicheAttributeGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mStammdatenZusätzlicheAttributeGrid.Name = "mStammdatenZusätzlicheAttributeGrid";
            this.mStammdatenZusätzlicheAttributeGrid.OriginalObjekt = null;
            this.mStammdatenZusätzlicheAttributeGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mStammdatenZusätzlicheAttributeGrid.ZeigeColumnChooser = false;
            this.mStammdatenZusätzlicheAttributeGrid.ZeigeFilter = false;
            // 
            // mGroupBoxKopf
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.White;
            this.mGroupBoxKopf.Appearance = appearance7;
            this.mGroupBoxKopf.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderLine;
            this.mGroupBoxKopf.Controls.Add(this.mLabelUntertitel);
            this.mGroupBoxKopf.Controls.Add(this.mLabelTitel);
            resources.ApplyResources(this.mGroupBoxKopf, "mGroupBoxKopf");
            this.mGroupBoxKopf.Name = "mGroupBoxKopf";
            this.mGroupBoxKopf.UseAppStyling = false;
            // 
            // mLabelUntertitel
            // 
            resources.ApplyResources(this.mLabelUntertitel, "mLabelUntertitel");
            this.mLabelUntertitel.Name = "mLabelUntertitel";
            // 
            // mLabelTitel
            // 
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            this.mLabelTitel.Name = "mLabelTitel";
            // 
            // mGroupBoxFuss
            // 
            this.mGroupBoxFuss.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded1;
            this.mGroupBoxFuss.Controls.Add(this.mUltraButtonOK);
            this.mGroupBoxFuss.Controls.Add(this.mButtonAbbrechen);
            resources.ApplyResources(this.mGroupBoxFuss, "mGroupBoxFuss");
            this.mGroupBoxFuss.Name = "mGroupBoxFuss";
            // 
            // mUltraButtonOK
            // 
            resources.ApplyResources(this.mUltraButtonOK, "mUltraButtonOK");
            this.mUltraButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mUltraButtonOK.Name = "mUltraButtonOK";
            this.mUltraButtonOK.Click += new System.EventHandler(this.mUltraButtonOK_Click);
            // 
            // mButtonAbbrechen
            // 
            resources.ApplyResources(this.mButtonAbbrechen, "mButtonAbbrechen");
            this.mButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonAbbrechen.Name = "mButtonAbbrechen";
            this.mButtonAbbrechen.Click += new System.EventHandler(this.mButtonAbbrechen_Click);
            // 
            // StammdatenZusätzlichesAttributSelektionDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mGroupBoxKriterien);
            this.Controls.Add(this.mGroupBoxKopf);
            this.Controls.Add(this.mGroupBoxFuss);
            this.Name = "StammdatenZusätzlichesAttributSelektionDialog";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Text and layout for these controls come from the resource file through ApplyResources in
        /// InitializeComponent.
        /// </summary>
        public UltraGroupBox mGroupBoxKriterien;
        public UltraGroupBox mGroupBoxKopf;
        public UltraLabel mLabelUntertitel;
        public UltraLabel mLabelTitel;
        public UltraGroupBox mGroupBoxFuss;
        public UltraButton mUltraButtonOK;
        public UltraButton mButtonAbbrechen;
        /// <summary>
        /// Private, so callers reach the selection only through LiefereSelektiertenEintrag.
        /// </summary>
        private StammdatenZusätzlicheAttributeGrid mStammdatenZusätzlicheAttributeGrid;
        #endregion
    }
}
