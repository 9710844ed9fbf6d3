namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls {
    partial class AkontoeinträgeGrid {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridAkonto;
        private System.Windows.Forms.BindingSource mBindingSource;
        private System.Windows.Forms.ContextMenuStrip mContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemNeu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemEigenschaften;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemLöschen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemZeigeDruckvorschau;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemDrucken;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TAccPayment", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AlsGutschriftAnzeigen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArtDerLeistung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bearbeiter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bearbeitet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BruttoBetrag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BruttoBetragMitVorzeichen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatenbankID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Datum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Erstellt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ertragskonto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExternerText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GültigerMWStSatz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InterneKosten");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InternerText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstVerrechnet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Kunde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNameOhneKundenNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Menge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mitarbeiter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWStSatz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWStSchlüssel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NettoBetrag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NettoBetragGerundet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NettoBetragMitVorzeichen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TProject");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rechnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungBelastung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungGutschrift");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungsNummer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungsNummerGutschrift");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Währung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Währungssymbol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DatenObjektBild");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchSystemVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAccPaymentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAccPaymInvID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LInvoiceID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LProjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCurrencyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LTaxKeyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIncomeAccountID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecAmountDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtDueDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecTaxRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrIntText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrCreator");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrEditor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtCreated");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtEdited");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sortierindex");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TInvoice");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TInvoice2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterCurrency");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterTaxKey");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Projekt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnMWStSchlüssel", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnErtragskonto", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnRechnungsNrBelastung", 2);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnNettobetragInZielwährung", 3);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnRechnungsNrGutschrift", 4);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnVerrechnen", 5);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AkontoeinträgeGrid));
            this.mGridAkonto = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mMenuItemEigenschaften = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemZeigeDruckvorschau = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemDrucken = new System.Windows.Forms.ToolStripMenuItem();
            this.mBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mGridAkonto)).BeginInit();
            this.mContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // mGridAkonto
            // 
            this.mGridAkonto.ContextMenuStrip = this.mContextMenuStrip;
            this.mGridAkonto.DataSource = this.mBindingSource;
            appearance7.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance7.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance7.BorderColor = System.Drawing.Color.Gray;
            this.mGridAkonto.DisplayLayout.Appearance = appearance7;
            ultraGridColumn63.Header.VisiblePosition = 65;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 40;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 63;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 74;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 49;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 2;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 50;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 55;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn71.Header.VisiblePosition = 42;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn72.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn72.Header.VisiblePosition = 67;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 73;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 11;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 57;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 46;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 53;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 75;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn79.Header.VisiblePosition = 0;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 47;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 43;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 44;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn83.Header.VisiblePosition = 36;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn84.Header.VisiblePosition = 34;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.Header.VisiblePosition = 38;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn86.Header.VisiblePosition = 41;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn87.Header.VisiblePosition = 39;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 27;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 77;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn90.Header.VisiblePosition = 30;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn91.Header.VisiblePosition = 32;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.Header.VisiblePosition = 45;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.Header.VisiblePosition = 33;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn94.Header.VisiblePosition = 51;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.VisiblePosition = 54;
            ultraGridColumn95.Hidden = true;
            resources.ApplyResources(appearance2, "appearance2");
            ultraGridColumn35.CellAppearance = appearance2;
            ultraGridColumn35.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn35, "ultraGridColumn35");
            resources.ApplyResources(appearance3, "appearance3");
            ultraGridColumn35.Header.Appearance = appearance3;
            resources.ApplyResources(ultraGridColumn35.Header, "ultraGridColumn35.Header");
            ultraGridColumn35.Header.VisiblePosition = 18;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn35.ForceApplyResources = "|Header";
            ultraGridColumn96.Header.VisiblePosition = 48;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.Header.VisiblePosition = 61;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn98.Header.VisiblePosition = 78;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.Header.VisiblePosition = 35;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.Header.VisiblePosition = 59;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.VisiblePosition = 22;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 23;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.Header.VisiblePosition = 72;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn104.Header.VisiblePosition = 71;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn105.Header.VisiblePosition = 56;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.Header.VisiblePosition = 69;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn107.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn107.Header.VisiblePosition = 76;
            ultraGridColumn107.Hidden = true;
            ultraGridColumn108.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn108.Header.VisiblePosition = 52;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn109.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance30.ImageVAlign = Infragistics.Win.VAlign.Top;
            ultraGridColumn109.CellAppearance = appearance30;
            ultraGridColumn109.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn109.Header, "ultraGridColumn61.Header");
            ultraGridColumn109.Header.VisiblePosition = 4;
            ultraGridColumn109.LockedWidth = true;
            ultraGridColumn109.MaxWidth = 20;
            ultraGridColumn109.MinWidth = 20;
            ultraGridColumn109.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn109.Width = 20;
            ultraGridColumn109.ForceApplyResources = "Header";
            ultraGridColumn110.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn110.Header.VisiblePosition = 28;
            ultraGridColumn110.Hidden = true;
            ultraGridColumn111.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn111.Header.VisiblePosition = 26;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn112.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn112.Header.VisiblePosition = 1;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn113.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn113.Header.VisiblePosition = 58;
            ultraGridColumn113.Hidden = true;
            ultraGridColumn114.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn114.Header.VisiblePosition = 60;
            ultraGridColumn114.Hidden = true;
            ultraGridColumn115.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn115.Header.VisiblePosition = 62;
            ultraGridColumn115.Hidden = true;
            ultraGridColumn116.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn116.Header.VisiblePosition = 64;
            ultraGridColumn116.Hidden = true;
            ultraGridColumn117.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn117.Header.VisiblePosition = 66;
            ultraGridColumn117.Hidden = true;
            ultraGridColumn118.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn118.Header.VisiblePosition = 68;
            ultraGridColumn118.Hidden = true;
            ultraGridColumn119.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn119.Header.VisiblePosition = 70;
            ultraGridColumn119.Hidden = true;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            resources.ApplyResources(appearance4, "appearance5");
            ultraGridColumn6.CellAppearance = appearance4;
            ultraGridColumn6.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn6, "ultraGridColumn6");
            resources.ApplyResources(appearance5, "appearance6");
            ultraGridColumn6.Header.Appearance = appearance5;
            resources.ApplyResources(ultraGridColumn6.Header, "ultraGridColumn6.Header");
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 85;
            ultraGridColumn6.ForceApplyResources = "|Header";
            ultraGridColumn120.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn120.Header.VisiblePosition = 3;
            ultraGridColumn120.Hidden = true;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn11.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn11.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(ultraGridColumn11.Header, "ultraGridColumn11.Header");
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.ForceApplyResources = "Header";
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn10.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn10.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(ultraGridColumn10.Header, "ultraGridColumn10.Header");
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn10.ForceApplyResources = "Header";
            ultraGridColumn121.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn121.Header.VisiblePosition = 20;
            ultraGridColumn121.Hidden = true;
            ultraGridColumn122.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn122.Header.VisiblePosition = 21;
            ultraGridColumn122.Hidden = true;
            ultraGridColumn123.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn123.Header.VisiblePosition = 16;
            ultraGridColumn123.Hidden = true;
            ultraGridColumn124.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn124.Header.VisiblePosition = 19;
            ultraGridColumn124.Hidden = true;
            ultraGridColumn131.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            resources.ApplyResources(appearance6, "appearance7");
            ultraGridColumn131.CellAppearance = appearance6;
            ultraGridColumn131.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(appearance8, "appearance8");
            ultraGridColumn131.Header.Appearance = appearance8;
            resources.ApplyResources(ultraGridColumn131.Header, "ultraGridColumn79.Header");
            ultraGridColumn131.Header.VisiblePosition = 15;
            ultraGridColumn131.ForceApplyResources = "Header";
            ultraGridColumn125.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn125.Header.VisiblePosition = 24;
            ultraGridColumn125.Hidden = true;
            ultraGridColumn126.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn126.Header.VisiblePosition = 17;
            ultraGridColumn126.Hidden = true;
            ultraGridColumn127.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn127.Header.VisiblePosition = 25;
            ultraGridColumn127.Hidden = true;
            ultraGridColumn128.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn128.Header.VisiblePosition = 29;
            ultraGridColumn128.Hidden = true;
            ultraGridColumn129.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn129.Header.VisiblePosition = 31;
            ultraGridColumn129.Hidden = true;
            ultraGridColumn130.Header.VisiblePosition = 37;
            ultraGridColumn130.Hidden = true;
            ultraGridColumn55.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn55.Header, "ultraGridColumn55.Header");
            ultraGridColumn55.Header.VisiblePosition = 13;
            ultraGridColumn55.ForceApplyResources = "Header";
            ultraGridColumn56.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn56.Header, "ultraGridColumn56.Header");
            ultraGridColumn56.Header.VisiblePosition = 14;
            ultraGridColumn56.ForceApplyResources = "Header";
            resources.ApplyResources(appearance9, "appearance9");
            ultraGridColumn57.CellAppearance = appearance9;
            ultraGridColumn57.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn57.DataType = typeof(int);
            resources.ApplyResources(appearance10, "appearance10");
            ultraGridColumn57.Header.Appearance = appearance10;
            resources.ApplyResources(ultraGridColumn57.Header, "ultraGridColumn57.Header");
            ultraGridColumn57.Header.VisiblePosition = 8;
            ultraGridColumn57.ForceApplyResources = "Header";
            resources.ApplyResources(appearance12, "appearance11");
            ultraGridColumn58.CellAppearance = appearance12;
            ultraGridColumn58.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn58.DataType = typeof(decimal);
            resources.ApplyResources(ultraGridColumn58, "ultraGridColumn58");
            resources.ApplyResources(appearance13, "appearance12");
            ultraGridColumn58.Header.Appearance = appearance13;
            resources.ApplyResources(ultraGridColumn58.Header, "ultraGridColumn58.Header");
            ultraGridColumn58.Header.VisiblePosition = 7;
            ultraGridColumn58.ForceApplyResources = "|Header";
            resources.ApplyResources(appearance14, "appearance13");
            ultraGridColumn59.CellAppearance = appearance14;
            ultraGridColumn59.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn59.DataType = typeof(int);
            resources.ApplyResources(appearance15, "appearance14");
            ultraGridColumn59.Header.Appearance = appearance15;
            resources.ApplyResources(ultraGridColumn59.Header, "ultraGridColumn59.Header");
            ultraGridColumn59.Header.VisiblePosition = 9;
            ultraGridColumn59.ForceApplyResources = "Header";
            resources.ApplyResources(appearance16, "appearance15");
            ultraGridColumn60.CellAppearance = appearance16;
            ultraGridColumn60.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            ultraGridColumn60.DataType = typeof(bool);
            resources.ApplyResources(appearance17, "appearance16");
            ultraGridColumn60.Header.Appearance = appearance17;
            resources.ApplyResources(ultraGridColumn60.Header, "ultraGridColumn60.Header");
            ultraGridColumn60.Header.CheckBoxAlignment = Infragistics.Win.UltraWinGrid.HeaderCheckBoxAlignment.Center;
            ultraGridColumn60.Header.CheckBoxSynchronization = Infragistics.Win.UltraWinGrid.HeaderCheckBoxSynchronization.RowsCollection;
            ultraGridColumn60.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.AlwaysAndDuringRowSelect;
            ultraGridColumn60.Header.VisiblePosition = 5;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn60.ForceApplyResources = "Header";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn35,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn6,
            ultraGridColumn120,
            ultraGridColumn11,
            ultraGridColumn10,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn131,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60});
            ultraGridBand1.Expandable = false;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance31.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance31.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance31.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance31;
            ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFixed;
            ultraGridBand1.Override.RowSizingAutoMaxLines = 3;
            this.mGridAkonto.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridAkonto.DisplayLayout.InterBandSpacing = 10;
            this.mGridAkonto.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.PreloadRows;
            this.mGridAkonto.DisplayLayout.MaxBandDepth = 1;
            this.mGridAkonto.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridAkonto.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridAkonto.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridAkonto.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance23.BackColor = System.Drawing.Color.DarkGray;
            this.mGridAkonto.DisplayLayout.Override.AddRowAppearance = appearance23;
            this.mGridAkonto.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.mGridAkonto.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.mGridAkonto.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridAkonto.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridAkonto.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.mGridAkonto.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridAkonto.DisplayLayout.Override.EditCellAppearance = appearance22;
            this.mGridAkonto.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.WithOperator;
            this.mGridAkonto.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridAkonto.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.FilterCellValue;
            this.mGridAkonto.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Equals;
            this.mGridAkonto.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance27.BackColor = System.Drawing.Color.White;
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridAkonto.DisplayLayout.Override.FilterRowAppearance = appearance27;
            this.mGridAkonto.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance29.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance29.BackColor2 = System.Drawing.Color.LightGray;
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance29, "appearance22");
            appearance29.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridAkonto.DisplayLayout.Override.HeaderAppearance = appearance29;
            this.mGridAkonto.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridAkonto.DisplayLayout.Override.RowAppearance = appearance24;
            appearance26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridAkonto.DisplayLayout.Override.RowSelectorAppearance = appearance26;
            this.mGridAkonto.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridAkonto.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridAkonto.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridAkonto.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance28.BackColor = System.Drawing.Color.LightGray;
            appearance28.ForeColor = System.Drawing.Color.Black;
            this.mGridAkonto.DisplayLayout.Override.SelectedRowAppearance = appearance28;
            this.mGridAkonto.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.mGridAkonto.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGridAkonto.DisplayLayout.Override.SummaryDisplayArea = ((Infragistics.Win.UltraWinGrid.SummaryDisplayAreas)((Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.TopFixed | Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Inline)));
            this.mGridAkonto.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridAkonto.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridAkonto.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridAkonto.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridAkonto.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGridAkonto.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridAkonto.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.mGridAkonto, "mGridAkonto");
            this.mGridAkonto.Name = "mGridAkonto";
            this.mGridAkonto.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridAkonto_InitializeRow);
            this.mGridAkonto.BeforeHeaderCheckStateChanged += new Infragistics.Win.UltraWinGrid.BeforeHeaderCheckStateChangedEventHandler(this.mGridAkonto_BeforeHeaderCheckStateChanged);
            // 
            // mContextMenuStrip
            // 
            this.mContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemEigenschaften,
            this.toolStripSeparator1,
            this.mMenuItemNeu,
            this.toolStripSeparator2,
            this.mMenuItemLöschen,
            this.toolStripSeparator3,
            this.mMenuItemZeigeDruckvorschau,
            this.mMenuItemDrucken});
            this.mContextMenuStrip.Name = "mContextMenuStrip";
            resources.ApplyResources(this.mContextMenuStrip, "mContextMenuStrip");
            // 
            // mMenuItemEigenschaften
            // 
            resources.ApplyResources(this.mMenuItemEigenschaften, "mMenuItemEigenschaften");
            this.mMenuItemEigenschaften.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.öffnen_16;
            this.mMenuItemEigenschaften.Name = "mMenuItemEigenschaften";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mMenuItemNeu
            // 
            this.mMenuItemNeu.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.akonto_16;
            this.mMenuItemNeu.Name = "mMenuItemNeu";
            resources.ApplyResources(this.mMenuItemNeu, "mMenuItemNeu");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // mMenuItemLöschen
            // 
            this.mMenuItemLöschen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            this.mMenuItemLöschen.Name = "mMenuItemLöschen";
            resources.ApplyResources(this.mMenuItemLöschen, "mMenuItemLöschen");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // mMenuItemZeigeDruckvorschau
            // 
            this.mMenuItemZeigeDruckvorschau.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.druckvorschau_16;
            this.mMenuItemZeigeDruckvorschau.Name = "mMenuItemZeigeDruckvorschau";
            resources.ApplyResources(this.mMenuItemZeigeDruckvorschau, "mMenuItemZeigeDruckvorschau");
            // 
            // mMenuItemDrucken
            // 
            this.mMenuItemDrucken.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            this.mMenuItemDrucken.Name = "mMenuItemDrucken";
            resources.ApplyResources(this.mMenuItemDrucken, "mMenuItemDrucken");
            // 
            // mBindingSource
            // 
            this.mBindingSource.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TAccPayment);
            // 
            // AkontoeinträgeGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGridAkonto);
            this.Name = "AkontoeinträgeGrid";
            ((System.ComponentModel.ISupportInitialize)(this.mGridAkonto)).EndInit();
            this.mContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
