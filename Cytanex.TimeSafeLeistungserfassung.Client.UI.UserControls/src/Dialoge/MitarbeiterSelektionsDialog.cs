/*
 * Shows an employee grid in a modal dialog and exposes the highlighted row through
 * IObjektSelektionsDialogView. Aktivieren passes the context to the grid with the dialog as its
 * owner, and ZeigeAn opens the dialog modally. After ZeigeAn returns, the caller reads
 * SelektiertesObjekt from the grid. OK and Cancel end the modal loop through the DialogResult
 * values set on the buttons. Filter settings from the interface are accepted and ignored.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using System;
using DialogResult = System.Windows.Forms.DialogResult;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System.ComponentModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    public class MitarbeiterSelektionsDialog : BasisDialog, IObjektSelektionsDialogView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private UltraGroupBox mUltraGroupBox;
        private UltraGroupBox mUltraGroupBoxFooter;
        private UltraLabel mUltraLabelBemerkung;
        private UltraButton mUltraButtonAbbrechen;
        private UltraButton mUltraButtonOK;
        /// <summary>
        /// The embedded grid holds both the employee list and the current selection; it is
        /// activated and deactivated together with the dialog.
        /// </summary>
        private MitarbeiterGridMitHeader mMitarbeiterGridMitHeader;
        public MitarbeiterSelektionsDialog()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();            
        }

        private void mUltraButtonAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mUltraButtonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            // The grid gets the same context as the dialog, so Aktivieren must be called before
            // ZeigeAn.
            mMitarbeiterGridMitHeader.Aktivieren(pKontext, this);
        }

        public override void DeAktivieren()
        {
            // Ends the grid's activation as the counterpart of Aktivieren.
            mMitarbeiterGridMitHeader.DeAktivieren();
        }

        #region IObjektselektionsDialog Member

        public System.Windows.Forms.DialogResult ZeigeAn(IView pAufrufer)
        {
            // The caller view is cast to IWin32Window so it can act as owner; a view that is not a
            // window throws InvalidCastException here.
            return ShowDialog((System.Windows.Forms.IWin32Window)pAufrufer);
        }

        public IDatenObjekt SelektiertesObjekt
        { 
            // Read after ZeigeAn returns; the grid supplies its selected entry as IDatenObjekt,
            // and the caller uses its ID to reload the record.
            get { return mMitarbeiterGridMitHeader.LiefereSelektiertenEintrag<IDatenObjekt>(); }
        }

        /// <summary>
        /// Filter criteria are not supported here; both arguments are discarded.
        /// </summary>
        public void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
        { }
        
        /// <summary>
        /// The extended filter is always reported as off, and assignments have no effect.
        /// </summary>
        public bool ZeigeErweitertenFilter { get => false; set { } }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on explicit disposal, not when called from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MitarbeiterSelektionsDialog));
            Infragistics.Win.Appearance appearance11 = new Appearance();
            mUltraGroupBox = new UltraGroupBox();
            mMitarbeiterGridMitHeader = new MitarbeiterGridMitHeader();
            mUltraGroupBoxFooter = new UltraGroupBox();
            mUltraLabelBemerkung = new UltraLabel();
            mUltraButtonAbbrechen = new UltraButton();
            mUltraButtonOK = new UltraButton();
            ((ISupportInitialize)mUltraGroupBox).BeginInit();
            mUltraGroupBox.SuspendLayout();
            ((ISupportInitialize)mUltraGroupBoxFooter).BeginInit();
            mUltraGroupBoxFooter.SuspendLayout();
            SuspendLayout();
            //
            // mUltraGroupBox
            //
            mUltraGroupBox.BorderStyle = GroupBoxBorderStyle.Rounded4;
            mUltraGroupBox.Controls.Add(mMitarbeiterGridMitHeader);
            mUltraGroupBox.Controls.Add(mUltraGroupBoxFooter);
            resources.ApplyResources(mUltraGroupBox, "mUltraGroupBox");
            mUltraGroupBox.Name = "mUltraGroupBox";
            //
            // mMitarbeiterGridMitHeader
            // 
            mMitarbeiterGridMitHeader._HeaderSichtbar = true;
            mMitarbeiterGridMitHeader.AktiveDetailView = null;
            mMitarbeiterGridMitHeader.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(mMitarbeiterGridMitHeader, "mMitarbeiterGridMitHeader");
            mMitarbeiterGridMitHeader.IstAktiv = false;
            mMitarbeiterGridMitHeader.Kontext = null;
            mMitarbeiterGridMitHeader.Mauszeiger = System.Windows.Forms.Cursors.Default;
            mMitarbeiterGridMitHeader.Name = "mMitarbeiterGridMitHeader";
            mMitarbeiterGridMitHeader.OriginalObjekt = null;
            //
            // mUltraGroupBoxFooter
            //
            mUltraGroupBoxFooter.BorderStyle = GroupBoxBorderStyle.Rounded4;
            mUltraGroupBoxFooter.Controls.Add(mUltraLabelBemerkung);
            mUltraGroupBoxFooter.Controls.Add(mUltraButtonAbbrechen);
            mUltraGroupBoxFooter.Controls.Add(mUltraButtonOK);
            resources.ApplyResources(mUltraGroupBoxFooter, "mUltraGroupBoxFooter");
            mUltraGroupBoxFooter.Name = "mUltraGroupBoxFooter";
            //
            // mUltraLabelBemerkung
            //
            resources.ApplyResources(mUltraLabelBemerkung, "mUltraLabelBemerkung");
            appearance11.BackColor = Color.Transparent;
            mUltraLabelBemerkung.Appearance = appearance11;
            mUltraLabelBemerkung.Name = "mUltraLabelBemerkung";
            //
            // mUltraButtonAbbrechen
            //
            resources.ApplyResources(mUltraButtonAbbrechen, "mUltraButtonAbbrechen");
            mUltraButtonAbbrechen.DialogResult = DialogResult.Cancel;
            mUltraButtonAbbrechen.Name = "mUltraButtonAbbrechen";
            //
            // mUltraButtonOK
            //
            resources.ApplyResources(mUltraButtonOK, "mUltraButtonOK");
            mUltraButtonOK.DialogResult = DialogResult.OK;
            mUltraButtonOK.Name = "mUltraButtonOK";
            //
            // MitarbeiterSelektionsDialog
            //
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(mUltraGroupBox);
            Name = "MitarbeiterSelektionsDialog";
            ((ISupportInitialize)mUltraGroupBox).EndInit();
            mUltraGroupBox.ResumeLayout(false);
            ((ISupportInitialize)mUltraGroupBoxFooter).EndInit();
            mUltraGroupBoxFooter.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
