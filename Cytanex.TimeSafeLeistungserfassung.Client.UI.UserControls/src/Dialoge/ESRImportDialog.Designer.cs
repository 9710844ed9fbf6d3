using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using WinUI = Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

using Common = Cytanex.TimeSafeLeistungserfassung.Common;
using Daten = Cytanex.TimeSafeLeistungserfassung.Daten;
using Resources = Cytanex.TimeSafeLeistungserfassung.Properties;
using ViewModels = Cytanex.TimeSafeLeistungserfassung.Client.UI.ViewModels;
using Logik = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    public class ESRImportDialog : BasisDialog
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ESRImportDialog));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            this.mToolBar = new System.Windows.Forms.ToolStrip();
            this.mButtonESRDateiEinlesen = new System.Windows.Forms.ToolStripButton();
            this.mButtonZahlungenÜbernehmen = new System.Windows.Forms.ToolStripButton();
            this.mButtonExcelExport = new System.Windows.Forms.ToolStripButton();
            this.mESRDateiÖffnenDialog = new System.Windows.Forms.OpenFileDialog();
            this.mUltraStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.mEsrImportGrid = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge.ESRImportGrid();
            this.mUltraGroupBoxAktivkonto = new Infragistics.Win.Misc.UltraGroupBox();
            this.mLabelGutschriftsanzeigeFormat = new Infragistics.Win.Misc.UltraLabel();
            this.mComboESRGutschriftsanzeigeFormat = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mLabelKonto = new Infragistics.Win.Misc.UltraLabel();
            this.mComboESRKonto = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mToolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxAktivkonto)).BeginInit();
            this.mUltraGroupBoxAktivkonto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboESRGutschriftsanzeigeFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboESRKonto)).BeginInit();
            this.SuspendLayout();
            // 
            // mToolBar
            // 
            this.mToolBar.AllowMerge = false;
            this.mToolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mToolBar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.mToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mButtonESRDateiEinlesen,
            this.mButtonZahlungenÜbernehmen,
            this.mButtonExcelExport});
            resources.ApplyResources(this.mToolBar, "mToolBar");
            this.mToolBar.Name = "mToolBar";
            // 
            // mButtonESRDateiEinlesen
            // 
            this.mButtonESRDateiEinlesen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mButtonESRDateiEinlesen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.layoutimportieren_32;
            resources.ApplyResources(this.mButtonESRDateiEinlesen, "mButtonESRDateiEinlesen");
            this.mButtonESRDateiEinlesen.Name = "mButtonESRDateiEinlesen";
            this.mButtonESRDateiEinlesen.Click += new System.EventHandler(this.mButtonESRDateiEinlesen_Click);
            // 
            // mButtonZahlungenÜbernehmen
            // 
            this.mButtonZahlungenÜbernehmen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mButtonZahlungenÜbernehmen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.zahlung_32;
            resources.ApplyResources(this.mButtonZahlungenÜbernehmen, "mButtonZahlungenÜbernehmen");
            this.mButtonZahlungenÜbernehmen.Name = "mButtonZahlungenÜbernehmen";
            this.mButtonZahlungenÜbernehmen.Click += new System.EventHandler(this.mButtonZahlungenÜbernehmen_Click);
            // 
            // mButtonExcelExport
            // 
            this.mButtonExcelExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mButtonExcelExport.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_32;
            resources.ApplyResources(this.mButtonExcelExport, "mButtonExcelExport");
            this.mButtonExcelExport.Name = "mButtonExcelExport";
            this.mButtonExcelExport.Click += new System.EventHandler(this.mButtonExcelExport_Click);
            // 
            // mESRDateiÖffnenDialog
            // 
            this.mESRDateiÖffnenDialog.FileName = "*.*";
            resources.ApplyResources(this.mESRDateiÖffnenDialog, "mESRDateiÖffnenDialog");
            this.mESRDateiÖffnenDialog.RestoreDirectory = true;
            // 
            // mUltraStatusBar
            // 
            resources.ApplyResources(this.mUltraStatusBar, "mUltraStatusBar");
            this.mUltraStatusBar.Name = "mUltraStatusBar";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
            ultraStatusPanel1.ForceApplyResources = "";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
            ultraStatusPanel2.ForceApplyResources = "";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
            ultraStatusPanel3.ForceApplyResources = "";
            this.mUltraStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3});
            this.mUltraStatusBar.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            // 
            // mEsrImportGrid
            // 
            this.mEsrImportGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mEsrImportGrid.AktiveDetailView = null;
            this.mEsrImportGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mEsrImportGrid.DetailDialog = this;
            resources.ApplyResources(this.mEsrImportGrid, "mEsrImportGrid");
            this.mEsrImportGrid.FilterIstPersistent = true;
            this.mEsrImportGrid.Kontext = null;
            this.mEsrImportGrid.LayoutIstPersistent = true;
            this.mEsrImportGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mEsrImportGrid.Name = "mEsrImportGrid";
            this.mEsrImportGrid.OriginalObjekt = null;
            this.mEsrImportGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mEsrImportGrid.ZeigeColumnChooser = false;
            this.mEsrImportGrid.ZeigeFilter = false;
            // 
            // mUltraGroupBoxAktivkonto
            // 
            this.mUltraGroupBoxAktivkonto.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.IDEAlt;
            this.mUltraGroupBoxAktivkonto.Controls.Add(this.mLabelGutschriftsanzeigeFormat);
            this.mUltraGroupBoxAktivkonto.Controls.Add(this.mComboESRGutschriftsanzeigeFormat);
            this.mUltraGroupBoxAktivkonto.Controls.Add(this.mLabelKonto);
            this.mUltraGroupBoxAktivkonto.Controls.Add(this.mComboESRKonto);
            resources.ApplyResources(this.mUltraGroupBoxAktivkonto, "mUltraGroupBoxAktivkonto");
            this.mUltraGroupBoxAktivkonto.Name = "mUltraGroupBoxAktivkonto";
            // 
            // mLabelGutschriftsanzeigeFormat
            // 
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.mLabelGutschriftsanzeigeFormat.Appearance = appearance3;
            resources.ApplyResources(this.mLabelGutschriftsanzeigeFormat, "mLabelGutschriftsanzeigeFormat");
            this.mLabelGutschriftsanzeigeFormat.Name = "mLabelGutschriftsanzeigeFormat";
            // 
            // mComboESRGutschriftsanzeigeFormat
            // 
            this.mComboESRGutschriftsanzeigeFormat._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboESRGutschriftsanzeigeFormat, "mComboESRGutschriftsanzeigeFormat");
            this.mComboESRGutschriftsanzeigeFormat.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboESRGutschriftsanzeigeFormat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboESRGutschriftsanzeigeFormat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboESRGutschriftsanzeigeFormat.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridColumn9.Header.Editor = null;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.Editor = null;
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.MinWidth = 171;
            ultraGridColumn11.Header.Editor = null;
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.mComboESRGutschriftsanzeigeFormat.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.mComboESRGutschriftsanzeigeFormat.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboESRGutschriftsanzeigeFormat.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboESRGutschriftsanzeigeFormat.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboESRGutschriftsanzeigeFormat.DisplayMember = "DisplayMember";
            this.mComboESRGutschriftsanzeigeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboESRGutschriftsanzeigeFormat.DroppedDown = false;
            this.mComboESRGutschriftsanzeigeFormat.FormattingEnabled = false;
            this.mComboESRGutschriftsanzeigeFormat.LimitToList = true;
            this.mComboESRGutschriftsanzeigeFormat.Name = "mComboESRGutschriftsanzeigeFormat";
            this.mComboESRGutschriftsanzeigeFormat.SelectedIndex = -1;
            this.mComboESRGutschriftsanzeigeFormat.SelectedItem = null;
            this.mComboESRGutschriftsanzeigeFormat.SelectedValue = null;
            this.mComboESRGutschriftsanzeigeFormat.ValueMember = "ValueMember";
            this.mComboESRGutschriftsanzeigeFormat.SelectedIndexChanged += new System.EventHandler(this.mComboESRGutschriftsanzeigeFormat_SelectedIndexChanged);
            // 
            // mLabelKonto
            // 
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.mLabelKonto.Appearance = appearance4;
            resources.ApplyResources(this.mLabelKonto, "mLabelKonto");
            this.mLabelKonto.Name = "mLabelKonto";
            // 
            // mComboESRKonto
            // 
            this.mComboESRKonto._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboESRKonto._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboESRKonto, "mComboESRKonto");
            this.mComboESRKonto.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboESRKonto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboESRKonto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboESRKonto.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand6.ColHeadersVisible = false;
            ultraGridColumn12.Header.Editor = null;
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Editor = null;
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn13.MinWidth = 399;
            ultraGridColumn14.Header.Editor = null;
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn14.Hidden = true;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            this.mComboESRKonto.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.mComboESRKonto.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboESRKonto.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboESRKonto.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboESRKonto.DisplayMember = "DisplayMember";
            this.mComboESRKonto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboESRKonto.DroppedDown = false;
            this.mComboESRKonto.FormattingEnabled = false;
            this.mComboESRKonto.LimitToList = true;
            this.mComboESRKonto.Name = "mComboESRKonto";
            this.mComboESRKonto.SelectedIndex = -1;
            this.mComboESRKonto.SelectedItem = null;
            this.mComboESRKonto.SelectedValue = null;
            this.mComboESRKonto.ValueMember = "ValueMember";
            // 
            // ESRImportDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mEsrImportGrid);
            this.Controls.Add(this.mUltraGroupBoxAktivkonto);
            this.Controls.Add(this.mUltraStatusBar);
            this.Controls.Add(this.mToolBar);
            this.MinimizeBox = false;
            this.Name = "ESRImportDialog";
            this.mToolBar.ResumeLayout(false);
            this.mToolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxAktivkonto)).EndInit();
            this.mUltraGroupBoxAktivkonto.ResumeLayout(false);
            this.mUltraGroupBoxAktivkonto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboESRGutschriftsanzeigeFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboESRKonto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private ESRImportDialog()
        {
            InitializeComponent();

            mButtonZahlungenÜbernehmen.Enabled = false;
            mButtonExcelExport.Enabled = false;
        }

        public static DialogResult _ZeigeAn(Interfaces.IView pBesitzer)
        {
            var lDialog = new ESRImportDialog();
            lDialog.Aktivieren(pBesitzer);
            lDialog.ShowDialog(pBesitzer);
            lDialog .DeAktivieren();
            return lDialog.DialogResult;
        }

        #endregion

        #region Fields

        private string mESRDateiname;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip mToolBar;
        private System.Windows.Forms.ToolStripButton mButtonESRDateiEinlesen;
        private System.Windows.Forms.OpenFileDialog mESRDateiÖffnenDialog;
        private System.Windows.Forms.ToolStripButton mButtonZahlungenÜbernehmen;
        private System.Windows.Forms.ToolStripButton mButtonExcelExport;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar mUltraStatusBar;
        private ESRImportGrid mEsrImportGrid;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxAktivkonto;
        private Infragistics.Win.Misc.UltraLabel mLabelKonto;
        private ComboBoxListenObjekt mComboESRKonto;
        private ComboBoxListenObjekt mComboESRGutschriftsanzeigeFormat;
        private Infragistics.Win.Misc.UltraLabel mLabelGutschriftsanzeigeFormat;

        #endregion Fields

        #region Methods

        public override void Aktivieren(Common.Interfaces.IKontext pKontext, Interfaces.IView pBesitzer)
        {
            mEsrImportGrid.Aktivieren(pKontext, pBesitzer);
            mEsrImportGrid.LadeLayoutEinstellungen(null);

            mUltraStatusBar.Panels[0].Text = mUltraStatusBar.Panels[1].Text = mUltraStatusBar.Panels[2].Text = String.Empty;
            mUltraStatusBar.Panels[0].Visible = mUltraStatusBar.Panels[1].Visible = mUltraStatusBar.Panels[2].Visible = false;
            mUltraStatusBar.Panels[0].SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;

            var lAktivierteMasterAccounts = Logik.BcKonto.Liefere(pKontext, Daten.Kontotyp.Konstanten.Aktiv, pNurAktive: true);
            mComboESRKonto._Daten = lAktivierteMasterAccounts;

            var lZuletztSelektiertesZahlungskontoID = WinUI.KontextDaten.BenutzerabhängigeEinstellungen.ZahlungskontoIdESR;
            if (lZuletztSelektiertesZahlungskontoID != null)
            {
                var lSelektiertesKonto = lAktivierteMasterAccounts.FirstOrDefault(x => x.ID == lZuletztSelektiertesZahlungskontoID.Value);
                mComboESRKonto._SelektierteInstanz = lSelektiertesKonto;
            }

            mComboESRGutschriftsanzeigeFormat.DataSource = Daten.ESRGutschriftFormate.Instanz;
            mComboESRGutschriftsanzeigeFormat._SelektierteInstanz = Daten.ESRGutschriftFormate.Instanz.FirstOrDefault(x => x.Wert == Daten.ESRGutschrift.Format.Camt054);

            var lSelektiertesEsrFormat = mComboESRGutschriftsanzeigeFormat.SelectedItem as Daten.ESRGutschrift;
            BlendeSpaltenEinAus(lSelektiertesEsrFormat.Wert);

            base.Aktivieren(pKontext, pBesitzer);
        }

        private void BlendeSpaltenEinAus(Daten.ESRGutschrift.Format pESRFormat)
        {
            var lGrid = mEsrImportGrid.LiefereGrid();

            // Die Spalten, welche nur beim 02 Format vorhanden sind, ausblenden oder einblenden
            switch (pESRFormat)
            {
                case Daten.ESRGutschrift.Format.VESRBESRV11:
                    lGrid.DisplayLayout.Bands[0].Columns["BetragsWährung"].Hidden = true;
                    lGrid.DisplayLayout.Bands[0].Columns["TransaktionsID"].Hidden = true;
                    lGrid.DisplayLayout.Bands[0].Columns["Zahlungspflichtiger"].Hidden = true;
                    break;
                case Daten.ESRGutschrift.Format.Camt054:
                    lGrid.DisplayLayout.Bands[0].Columns["BetragsWährung"].Hidden = false;
                    lGrid.DisplayLayout.Bands[0].Columns["TransaktionsID"].Hidden = false;
                    lGrid.DisplayLayout.Bands[0].Columns["Zahlungspflichtiger"].Hidden = false;
                    break;
            }
        }

        public override void DeAktivieren()
        {
            mEsrImportGrid.SpeichereLayoutEinstellungen();
            mEsrImportGrid.DeAktivieren();

            WinUI.KontextDaten.BenutzerabhängigeEinstellungen.ZahlungskontoIdESR = mComboESRKonto._SelektierteID;

            base.DeAktivieren();
        }

        private void mButtonESRDateiEinlesen_Click(object sender, EventArgs e)
        {
            if (mESRDateiÖffnenDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            try
            {
                Cursor = Cursors.WaitCursor;

                mEsrImportGrid.SetzeDatenquelle(new List<ViewModels.ESRImportViewModel>());

                mESRDateiname = mESRDateiÖffnenDialog.FileName;
                var lSelektierteGutschrift = mComboESRGutschriftsanzeigeFormat.SelectedItem as Daten.ESRGutschrift;
                var lESRList = Logik.BcRechnungswesen.LeseESRDateiEin(mESRDateiname, lSelektierteGutschrift.Wert);
                var lErzeugteListe = ViewModels.ESRImportViewModel.ErzeugeListe(mKontext, lESRList);
                mEsrImportGrid.SetzeDatenquelle(lErzeugteListe);

                mUltraStatusBar.Panels[0].Visible = true;
                mUltraStatusBar.Panels[0].Text = String.Format(Resources.Strings.ESRStatusAnzahlElemente, lErzeugteListe.Count);

                mButtonZahlungenÜbernehmen.Enabled = true;
                mButtonExcelExport.Enabled = true;

                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                Meldungen.ZeigeInfoMeldung(this, "Es ist ein Fehler aufgetreten. Die Details des Fehlers werden nachfolgend angezeigt!" + Environment.NewLine + Environment.NewLine + "Prüfen Sie bitte das selektierte Format!");
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void mButtonZahlungenÜbernehmen_Click(object sender, EventArgs e)
        {
            try
            {
                var lSelektierteZahlungskontoRoot = mComboESRKonto._SelektierteInstanz as Daten.TMasterAccount;
                if (lSelektierteZahlungskontoRoot == null)
                {
                    Meldungen.ZeigeInfoMeldung(this, Resources.Strings.ESRZahlungskontoSelektieren);
                    return;
                }

                Cursor = Cursors.WaitCursor;

                var lGrid = mEsrImportGrid;
                var lListe = lGrid.LiefereEinträge<ViewModels.ESRImportViewModel>();

                decimal lTotalOffenGelesen = 0;
                decimal lTotalOkGelesen = 0;
                int lAnzahlOK = 0;

                foreach (var lZeile in lListe)
                {
                    if (lZeile.Fehlerzustand != ViewModels.ESRImportViewModel.FehlerZustandWert.Fehler)
                    {
                        var lZahlung = Logik.BcZahlungen.Erzeuge(mKontext, lZeile.Rechnung, lZeile.ESRGutschriftDatum, lZeile.ESREinzahlung, lSelektierteZahlungskontoRoot);

                        lZeile.Bemerkungen = String.Format(Resources.Strings.ESRBemerkungZahlungEingelesen, Daten.KonvertierFunktionen.FormatiereDezimalWert(lZahlung.DecAmount, lZahlung._Währung));
                        lZeile.Fehlerzustand = ViewModels.ESRImportViewModel.FehlerZustandWert.Ok;
                        lTotalOkGelesen += lZeile.ESREinzahlung;
                        lAnzahlOK++;
                    }
                    lTotalOffenGelesen += lZeile.ESREinzahlung;
                }

                mKontext.Speicher.Speichere(true);

                foreach (var lZeile in lListe)
                {
                    if (lZeile.Fehlerzustand != ViewModels.ESRImportViewModel.FehlerZustandWert.Fehler)
                    {
                        mKontext.Speicher.Aktualisiere(lZeile.Rechnung);
                    }
                }

                var lWährung = mKontext.SystemEinstellungen.Stammwährung.StrCurrency;

                mUltraStatusBar.Panels[0].Text = String.Format(Resources.Strings.ESRAnzahlZahlungen, lListe.Count, Daten.KonvertierFunktionen.FormatiereDezimalWert(lTotalOffenGelesen, lWährung));
                mUltraStatusBar.Panels[0].SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;

                mUltraStatusBar.Panels[1].Visible = true;
                mUltraStatusBar.Panels[1].Text = String.Format(Resources.Strings.ESRAnzahlZahlungenVerarbeitet, lAnzahlOK, Daten.KonvertierFunktionen.FormatiereDezimalWert(lTotalOkGelesen, lWährung));

                mUltraStatusBar.Panels[2].Visible = true;
                mUltraStatusBar.Panels[2].Text = String.Format(Resources.Strings.ESRAnzahlZahlungenFehlerhaft, lListe.Count - lAnzahlOK, Daten.KonvertierFunktionen.FormatiereDezimalWert(lTotalOffenGelesen - lTotalOkGelesen, lWährung));

                lGrid.AktualisiereDarstellung(false);

                Meldungen.ZeigeInfoMeldung(Resources.Strings.ESRImportAbgeschlossen);

                mButtonZahlungenÜbernehmen.Enabled = false;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void mButtonExcelExport_Click(object sender, EventArgs e)
        {
            var lPath = Path.GetTempPath();
            var lFilename = Path.GetFileName(mESRDateiname) + ".xlsx";
            mEsrImportGrid.Exportiere(lPath, lFilename, new[] { "_EinleseStatusBild" });
        }

        #endregion Methods

        private void mComboESRGutschriftsanzeigeFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            var lSelektierteGutschrift = mComboESRGutschriftsanzeigeFormat.SelectedItem as Daten.ESRGutschrift;
            BlendeSpaltenEinAus(lSelektierteGutschrift.Wert);
        }
    }
}
