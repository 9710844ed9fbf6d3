namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  partial class SpeseneintragDetailErweitert
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TExpenseService", -1);
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpeseneintragDetailErweitert));
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArtDerLeistung");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bearbeiter");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bearbeitet");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecExternallyCosts");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecAmountInvoiced");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BruttoBetrag");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BruttoBetragGerundet");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatenbankID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Datum");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Erstellt");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ertragskonto");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErtragskontoNrBezeichnung");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExternerText");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GruppenID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GültigerMWStSatz");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InterneKosten");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InternerText");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstInternAbgerechnet");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstMarkiertFürUmbuchung");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstVerrechnet");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Kunde");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNameOhneKundenNr");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNr");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzteÄnderung");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzterÄnderer");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MandantEinstellungAlsText");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Menge");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mitarbeiter");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitarbeiterID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitarbeiterName");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWStSatz");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWStSchlüssel");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NettoBetrag");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NettoBetragMengeXExterneKosten");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterExpense");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Projekt");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TStructure");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektNameOhneProjektNr");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektNr");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rechnung");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungsNummer");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Spesenart");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrukturID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TProject");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterStrukturID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VerrechnungartAlsText");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Währung");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Währungssymbol");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn274 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AbgerechnetPer");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn276 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AnderenBetragVerrechnen");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn278 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Aufwand");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BetragDezimal");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn280 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BetragVerrechenbar");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BetragVerrechenbarFormatiert");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn282 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DatenObjektBild");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Ertrag");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn284 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ErtragFormatiert");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn285 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ExterneKostenFormatiert");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn286 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_InterneKostenFormatiert");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn287 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundenName");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn288 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Menge");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_MengeFormatiert");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn290 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ProjektbezeichnungMitGruppen");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn291 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ProjektbezeichnungMitNummerMitGruppen");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn292 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ProjektbezeichnungMitOptNummerMitGruppen");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn293 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ProjektGruppenNameInklusiveGruppen");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn294 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn295 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchSystemVerursacht");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn296 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LExpenseServiceID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn297 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LInvoiceID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn298 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LStructureID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn299 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LEmployeeID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn300 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterExpenseID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn301 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCurrencyID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn302 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LTaxKeyID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn303 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIncomeAccountID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn304 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtDate");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn305 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecQuantity");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn306 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecInternallyCosts");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn307 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExterneKostenDB");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn308 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BetragVerrechenbarDB");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn309 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecTaxRate");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn310 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BForInvoice");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn311 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrRemarks");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn312 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtCleared");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn313 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrIntRemarks");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn314 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrCreator");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn315 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrEditor");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn316 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtCreated");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn317 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtEdited");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn318 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEmployee");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn319 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TInvoice");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn320 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterAccount");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn321 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterCurrency");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn322 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SpesenartStammdaten");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn323 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterTaxKey");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn324 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Struktur");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn325 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColFakturaNr", 0);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn326 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColWährung", 1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn327 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColVerrechnungsart", 2);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn328 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColSpesenart", 3);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn329 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColErtragskonto", 4);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn330 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColMWSTSchlüssel", 5);
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      this.mBindingSourceSpeseneintrag = new System.Windows.Forms.BindingSource(this.components);
      this.mGridSpeseneintrag = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.mltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
      ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceSpeseneintrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mGridSpeseneintrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mltraGroupBox)).BeginInit();
      this.mltraGroupBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // mBindingSourceSpeseneintrag
      // 
      this.mBindingSourceSpeseneintrag.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TExpenseService);
      // 
      // mGridSpeseneintrag
      // 
      this.mGridSpeseneintrag.DataSource = this.mBindingSourceSpeseneintrag;
      appearance1.BackColor = System.Drawing.Color.Transparent;
      appearance1.BackColor2 = System.Drawing.Color.Transparent;
      appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
      this.mGridSpeseneintrag.DisplayLayout.Appearance = appearance1;
      ultraGridBand1.CardSettings.AutoFit = true;
      ultraGridBand1.CardSettings.LabelWidth = 150;
      ultraGridBand1.CardSettings.ShowCaption = false;
      ultraGridBand1.CardView = true;
      ultraGridColumn211.Header.VisiblePosition = 74;
      ultraGridColumn211.Hidden = true;
      ultraGridColumn216.Header.VisiblePosition = 99;
      ultraGridColumn216.Hidden = true;
      ultraGridColumn218.Header.VisiblePosition = 107;
      ultraGridColumn218.Hidden = true;
      ultraGridColumn219.Header.VisiblePosition = 20;
      ultraGridColumn219.Hidden = true;
      ultraGridColumn220.Header.VisiblePosition = 23;
      ultraGridColumn220.Hidden = true;
      ultraGridColumn221.Header.VisiblePosition = 88;
      ultraGridColumn221.Hidden = true;
      ultraGridColumn222.Header.VisiblePosition = 85;
      ultraGridColumn222.Hidden = true;
      ultraGridColumn223.Header.VisiblePosition = 95;
      ultraGridColumn223.Hidden = true;
      ultraGridColumn224.Header.VisiblePosition = 27;
      ultraGridColumn224.Hidden = true;
      ultraGridColumn225.Header.VisiblePosition = 109;
      ultraGridColumn225.Hidden = true;
      ultraGridColumn226.Header.VisiblePosition = 97;
      ultraGridColumn226.Hidden = true;
      ultraGridColumn227.Header.VisiblePosition = 105;
      ultraGridColumn227.Hidden = true;
      ultraGridColumn228.Header.VisiblePosition = 12;
      ultraGridColumn228.Hidden = true;
      ultraGridColumn229.Header.VisiblePosition = 90;
      ultraGridColumn229.Hidden = true;
      ultraGridColumn230.Header.VisiblePosition = 15;
      ultraGridColumn230.Hidden = true;
      ultraGridColumn231.Header.VisiblePosition = 84;
      ultraGridColumn231.Hidden = true;
      ultraGridColumn232.Header.VisiblePosition = 67;
      ultraGridColumn232.Hidden = true;
      resources.ApplyResources(ultraGridColumn233.Header, "ultraGridColumn211.Header");
      ultraGridColumn233.Header.VisiblePosition = 10;
      ultraGridColumn233.ForceApplyResources = "Header";
      ultraGridColumn234.Header.VisiblePosition = 68;
      ultraGridColumn234.Hidden = true;
      ultraGridColumn235.Header.VisiblePosition = 110;
      ultraGridColumn235.Hidden = true;
      ultraGridColumn236.Header.VisiblePosition = 80;
      ultraGridColumn236.Hidden = true;
      ultraGridColumn237.Header.VisiblePosition = 81;
      ultraGridColumn237.Hidden = true;
      ultraGridColumn238.Header.VisiblePosition = 75;
      ultraGridColumn238.Hidden = true;
      ultraGridColumn239.Header.VisiblePosition = 83;
      ultraGridColumn239.Hidden = true;
      ultraGridColumn240.Header.VisiblePosition = 77;
      ultraGridColumn240.Hidden = true;
      ultraGridColumn241.Header.VisiblePosition = 66;
      ultraGridColumn241.Hidden = true;
      ultraGridColumn242.Header.VisiblePosition = 28;
      ultraGridColumn242.Hidden = true;
      ultraGridColumn243.Header.VisiblePosition = 30;
      ultraGridColumn243.Hidden = true;
      ultraGridColumn244.Header.VisiblePosition = 32;
      ultraGridColumn244.Hidden = true;
      ultraGridColumn245.Header.VisiblePosition = 34;
      ultraGridColumn245.Hidden = true;
      ultraGridColumn246.Header.VisiblePosition = 70;
      ultraGridColumn246.Hidden = true;
      ultraGridColumn246.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
      ultraGridColumn247.Header.VisiblePosition = 37;
      ultraGridColumn247.Hidden = true;
      ultraGridColumn248.Header.VisiblePosition = 38;
      ultraGridColumn248.Hidden = true;
      ultraGridColumn249.Header.VisiblePosition = 40;
      ultraGridColumn249.Hidden = true;
      ultraGridColumn250.Header.VisiblePosition = 79;
      ultraGridColumn250.Hidden = true;
      ultraGridColumn251.Header.VisiblePosition = 72;
      ultraGridColumn251.Hidden = true;
      ultraGridColumn252.Header.VisiblePosition = 61;
      ultraGridColumn252.Hidden = true;
      ultraGridColumn253.Header.VisiblePosition = 59;
      ultraGridColumn253.Hidden = true;
      ultraGridColumn254.Header.VisiblePosition = 89;
      ultraGridColumn254.Hidden = true;
      ultraGridColumn255.Header.VisiblePosition = 91;
      ultraGridColumn255.Hidden = true;
      ultraGridColumn256.Header.VisiblePosition = 87;
      ultraGridColumn256.Hidden = true;
      ultraGridColumn257.Header.VisiblePosition = 82;
      ultraGridColumn257.Hidden = true;
      ultraGridColumn258.Header.VisiblePosition = 13;
      ultraGridColumn258.Hidden = true;
      ultraGridColumn259.Header.VisiblePosition = 73;
      ultraGridColumn259.Hidden = true;
      ultraGridColumn260.Header.VisiblePosition = 58;
      ultraGridColumn260.Hidden = true;
      ultraGridColumn261.Header.VisiblePosition = 64;
      ultraGridColumn261.Hidden = true;
      ultraGridColumn262.Header.VisiblePosition = 53;
      ultraGridColumn262.Hidden = true;
      ultraGridColumn263.Header.VisiblePosition = 55;
      ultraGridColumn263.Hidden = true;
      ultraGridColumn264.Header.VisiblePosition = 92;
      ultraGridColumn264.Hidden = true;
      ultraGridColumn265.Header.VisiblePosition = 101;
      ultraGridColumn265.Hidden = true;
      ultraGridColumn266.Header.VisiblePosition = 63;
      ultraGridColumn266.Hidden = true;
      ultraGridColumn267.Header.VisiblePosition = 54;
      ultraGridColumn267.Hidden = true;
      ultraGridColumn268.Header.VisiblePosition = 60;
      ultraGridColumn268.Hidden = true;
      ultraGridColumn269.Header.VisiblePosition = 108;
      ultraGridColumn269.Hidden = true;
      ultraGridColumn270.Header.VisiblePosition = 57;
      ultraGridColumn270.Hidden = true;
      ultraGridColumn271.Header.VisiblePosition = 65;
      ultraGridColumn271.Hidden = true;
      ultraGridColumn272.Header.VisiblePosition = 93;
      ultraGridColumn272.Hidden = true;
      ultraGridColumn273.Header.VisiblePosition = 103;
      ultraGridColumn273.Hidden = true;
      ultraGridColumn274.Header.VisiblePosition = 26;
      ultraGridColumn274.Hidden = true;
      ultraGridColumn275.Header.VisiblePosition = 69;
      ultraGridColumn275.Hidden = true;
      ultraGridColumn276.Header.VisiblePosition = 71;
      ultraGridColumn276.Hidden = true;
      ultraGridColumn277.Header.VisiblePosition = 62;
      ultraGridColumn277.Hidden = true;
      ultraGridColumn278.Header.VisiblePosition = 31;
      ultraGridColumn278.Hidden = true;
      ultraGridColumn279.Header.VisiblePosition = 21;
      ultraGridColumn279.Hidden = true;
      ultraGridColumn280.Header.VisiblePosition = 22;
      ultraGridColumn280.Hidden = true;
      ultraGridColumn281.Header.VisiblePosition = 36;
      ultraGridColumn281.Hidden = true;
      ultraGridColumn282.Header.VisiblePosition = 78;
      ultraGridColumn282.Hidden = true;
      ultraGridColumn283.Header.VisiblePosition = 35;
      ultraGridColumn283.Hidden = true;
      ultraGridColumn284.Header.VisiblePosition = 44;
      ultraGridColumn284.Hidden = true;
      ultraGridColumn285.Header.VisiblePosition = 42;
      ultraGridColumn285.Hidden = true;
      ultraGridColumn286.Header.VisiblePosition = 41;
      ultraGridColumn286.Hidden = true;
      ultraGridColumn287.Header.VisiblePosition = 51;
      ultraGridColumn287.Hidden = true;
      ultraGridColumn288.Header.VisiblePosition = 17;
      ultraGridColumn288.Hidden = true;
      ultraGridColumn289.Header.VisiblePosition = 18;
      ultraGridColumn289.Hidden = true;
      ultraGridColumn290.Header.VisiblePosition = 49;
      ultraGridColumn290.Hidden = true;
      ultraGridColumn291.Header.VisiblePosition = 46;
      ultraGridColumn291.Hidden = true;
      ultraGridColumn292.Header.VisiblePosition = 48;
      ultraGridColumn292.Hidden = true;
      ultraGridColumn293.Header.VisiblePosition = 50;
      ultraGridColumn293.Hidden = true;
      ultraGridColumn294.Header.VisiblePosition = 76;
      ultraGridColumn294.Hidden = true;
      ultraGridColumn295.Header.VisiblePosition = 86;
      ultraGridColumn295.Hidden = true;
      resources.ApplyResources(ultraGridColumn296.Header, "ultraGridColumn155.Header");
      ultraGridColumn296.Header.VisiblePosition = 0;
      ultraGridColumn296.ForceApplyResources = "Header";
      ultraGridColumn297.Header.VisiblePosition = 94;
      ultraGridColumn297.Hidden = true;
      ultraGridColumn298.Header.VisiblePosition = 96;
      ultraGridColumn298.Hidden = true;
      ultraGridColumn299.Header.VisiblePosition = 98;
      ultraGridColumn299.Hidden = true;
      ultraGridColumn300.Header.VisiblePosition = 100;
      ultraGridColumn300.Hidden = true;
      ultraGridColumn301.Header.VisiblePosition = 102;
      ultraGridColumn301.Hidden = true;
      ultraGridColumn302.Header.VisiblePosition = 104;
      ultraGridColumn302.Hidden = true;
      ultraGridColumn303.Header.VisiblePosition = 106;
      ultraGridColumn303.Hidden = true;
      ultraGridColumn304.Header.VisiblePosition = 25;
      ultraGridColumn304.Hidden = true;
      ultraGridColumn305.Header.VisiblePosition = 16;
      ultraGridColumn305.Hidden = true;
      ultraGridColumn306.Header.VisiblePosition = 19;
      ultraGridColumn306.Hidden = true;
      ultraGridColumn307.Header.VisiblePosition = 111;
      ultraGridColumn307.Hidden = true;
      ultraGridColumn308.Header.VisiblePosition = 112;
      ultraGridColumn308.Hidden = true;
      resources.ApplyResources(ultraGridColumn309.Header, "ultraGridColumn161.Header");
      ultraGridColumn309.Header.VisiblePosition = 24;
      ultraGridColumn309.Hidden = true;
      ultraGridColumn309.ForceApplyResources = "Header";
      ultraGridColumn310.Header.VisiblePosition = 29;
      ultraGridColumn310.Hidden = true;
      ultraGridColumn311.Header.VisiblePosition = 39;
      ultraGridColumn311.Hidden = true;
      resources.ApplyResources(ultraGridColumn312.Header, "ultraGridColumn162.Header");
      ultraGridColumn312.Header.VisiblePosition = 11;
      ultraGridColumn312.ForceApplyResources = "Header";
      ultraGridColumn313.Header.VisiblePosition = 33;
      ultraGridColumn313.Hidden = true;
      resources.ApplyResources(ultraGridColumn314.Header, "ultraGridColumn166.Header");
      ultraGridColumn314.Header.VisiblePosition = 1;
      ultraGridColumn314.ForceApplyResources = "Header";
      resources.ApplyResources(ultraGridColumn315.Header, "ultraGridColumn167.Header");
      ultraGridColumn315.Header.VisiblePosition = 3;
      ultraGridColumn315.ForceApplyResources = "Header";
      resources.ApplyResources(ultraGridColumn316, "ultraGridColumn163");
      resources.ApplyResources(ultraGridColumn316.Header, "ultraGridColumn163.Header");
      ultraGridColumn316.Header.VisiblePosition = 2;
      ultraGridColumn316.ForceApplyResources = "|Header";
      resources.ApplyResources(ultraGridColumn317, "ultraGridColumn165");
      resources.ApplyResources(ultraGridColumn317.Header, "ultraGridColumn165.Header");
      ultraGridColumn317.Header.VisiblePosition = 4;
      ultraGridColumn317.ForceApplyResources = "|Header";
      ultraGridColumn318.Header.VisiblePosition = 43;
      ultraGridColumn318.Hidden = true;
      ultraGridColumn319.Header.VisiblePosition = 45;
      ultraGridColumn319.Hidden = true;
      ultraGridColumn320.Header.VisiblePosition = 47;
      ultraGridColumn320.Hidden = true;
      ultraGridColumn321.Header.VisiblePosition = 52;
      ultraGridColumn321.Hidden = true;
      ultraGridColumn322.Header.VisiblePosition = 113;
      ultraGridColumn322.Hidden = true;
      ultraGridColumn323.Header.VisiblePosition = 56;
      ultraGridColumn323.Hidden = true;
      ultraGridColumn324.Header.VisiblePosition = 114;
      ultraGridColumn324.Hidden = true;
      resources.ApplyResources(ultraGridColumn325.Header, "ultraGridColumn226.Header");
      ultraGridColumn325.Header.VisiblePosition = 5;
      ultraGridColumn325.ForceApplyResources = "Header";
      resources.ApplyResources(ultraGridColumn326.Header, "ultraGridColumn227.Header");
      ultraGridColumn326.Header.VisiblePosition = 6;
      ultraGridColumn326.ForceApplyResources = "Header";
      resources.ApplyResources(ultraGridColumn327.Header, "ultraGridColumn228.Header");
      ultraGridColumn327.Header.VisiblePosition = 7;
      ultraGridColumn327.ForceApplyResources = "Header";
      resources.ApplyResources(ultraGridColumn328.Header, "ultraGridColumn229.Header");
      ultraGridColumn328.Header.VisiblePosition = 14;
      ultraGridColumn328.Hidden = true;
      ultraGridColumn328.ForceApplyResources = "Header";
      resources.ApplyResources(ultraGridColumn329.Header, "ultraGridColumn230.Header");
      ultraGridColumn329.Header.VisiblePosition = 8;
      ultraGridColumn329.ForceApplyResources = "Header";
      resources.ApplyResources(ultraGridColumn330.Header, "ultraGridColumn231.Header");
      ultraGridColumn330.Header.VisiblePosition = 9;
      ultraGridColumn330.ForceApplyResources = "Header";
      ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn211,
            ultraGridColumn216,
            ultraGridColumn218,
            ultraGridColumn219,
            ultraGridColumn220,
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn224,
            ultraGridColumn225,
            ultraGridColumn226,
            ultraGridColumn227,
            ultraGridColumn228,
            ultraGridColumn229,
            ultraGridColumn230,
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn234,
            ultraGridColumn235,
            ultraGridColumn236,
            ultraGridColumn237,
            ultraGridColumn238,
            ultraGridColumn239,
            ultraGridColumn240,
            ultraGridColumn241,
            ultraGridColumn242,
            ultraGridColumn243,
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251,
            ultraGridColumn252,
            ultraGridColumn253,
            ultraGridColumn254,
            ultraGridColumn255,
            ultraGridColumn256,
            ultraGridColumn257,
            ultraGridColumn258,
            ultraGridColumn259,
            ultraGridColumn260,
            ultraGridColumn261,
            ultraGridColumn262,
            ultraGridColumn263,
            ultraGridColumn264,
            ultraGridColumn265,
            ultraGridColumn266,
            ultraGridColumn267,
            ultraGridColumn268,
            ultraGridColumn269,
            ultraGridColumn270,
            ultraGridColumn271,
            ultraGridColumn272,
            ultraGridColumn273,
            ultraGridColumn274,
            ultraGridColumn275,
            ultraGridColumn276,
            ultraGridColumn277,
            ultraGridColumn278,
            ultraGridColumn279,
            ultraGridColumn280,
            ultraGridColumn281,
            ultraGridColumn282,
            ultraGridColumn283,
            ultraGridColumn284,
            ultraGridColumn285,
            ultraGridColumn286,
            ultraGridColumn287,
            ultraGridColumn288,
            ultraGridColumn289,
            ultraGridColumn290,
            ultraGridColumn291,
            ultraGridColumn292,
            ultraGridColumn293,
            ultraGridColumn294,
            ultraGridColumn295,
            ultraGridColumn296,
            ultraGridColumn297,
            ultraGridColumn298,
            ultraGridColumn299,
            ultraGridColumn300,
            ultraGridColumn301,
            ultraGridColumn302,
            ultraGridColumn303,
            ultraGridColumn304,
            ultraGridColumn305,
            ultraGridColumn306,
            ultraGridColumn307,
            ultraGridColumn308,
            ultraGridColumn309,
            ultraGridColumn310,
            ultraGridColumn311,
            ultraGridColumn312,
            ultraGridColumn313,
            ultraGridColumn314,
            ultraGridColumn315,
            ultraGridColumn316,
            ultraGridColumn317,
            ultraGridColumn318,
            ultraGridColumn319,
            ultraGridColumn320,
            ultraGridColumn321,
            ultraGridColumn322,
            ultraGridColumn323,
            ultraGridColumn324,
            ultraGridColumn325,
            ultraGridColumn326,
            ultraGridColumn327,
            ultraGridColumn328,
            ultraGridColumn329,
            ultraGridColumn330});
      ultraGridBand1.GroupHeadersVisible = false;
      this.mGridSpeseneintrag.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.mGridSpeseneintrag.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      appearance2.ForeColor = System.Drawing.Color.Black;
      this.mGridSpeseneintrag.DisplayLayout.CaptionAppearance = appearance2;
      appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance3.BorderColor = System.Drawing.SystemColors.Window;
      this.mGridSpeseneintrag.DisplayLayout.GroupByBox.Appearance = appearance3;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      this.mGridSpeseneintrag.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
      this.mGridSpeseneintrag.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.mGridSpeseneintrag.DisplayLayout.GroupByBox.Hidden = true;
      appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance5.BackColor2 = System.Drawing.SystemColors.Control;
      appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
      this.mGridSpeseneintrag.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
      this.mGridSpeseneintrag.DisplayLayout.MaxBandDepth = 1;
      this.mGridSpeseneintrag.DisplayLayout.MaxColScrollRegions = 1;
      this.mGridSpeseneintrag.DisplayLayout.MaxRowScrollRegions = 1;
      this.mGridSpeseneintrag.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
      appearance6.ForeColor = System.Drawing.Color.Black;
      this.mGridSpeseneintrag.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance6;
      appearance7.BackColor = System.Drawing.Color.Transparent;
      appearance7.ForeColor = System.Drawing.Color.Black;
      this.mGridSpeseneintrag.DisplayLayout.Override.ActiveCellAppearance = appearance7;
      appearance8.BackColor = System.Drawing.SystemColors.Highlight;
      appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.mGridSpeseneintrag.DisplayLayout.Override.ActiveRowAppearance = appearance8;
      this.mGridSpeseneintrag.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.mGridSpeseneintrag.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.mGridSpeseneintrag.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      this.mGridSpeseneintrag.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.None;
      this.mGridSpeseneintrag.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.mGridSpeseneintrag.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance9.BackColor = System.Drawing.Color.Transparent;
      appearance9.BackColor2 = System.Drawing.Color.Transparent;
      this.mGridSpeseneintrag.DisplayLayout.Override.CardAreaAppearance = appearance9;
      appearance10.ForeColor = System.Drawing.Color.Black;
      this.mGridSpeseneintrag.DisplayLayout.Override.CardCaptionAppearance = appearance10;
      appearance11.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
      appearance11.TextTrimming = Infragistics.Win.TextTrimming.Word;
      this.mGridSpeseneintrag.DisplayLayout.Override.CellAppearance = appearance11;
      this.mGridSpeseneintrag.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.mGridSpeseneintrag.DisplayLayout.Override.CellPadding = 0;
      appearance12.BackColor = System.Drawing.SystemColors.Control;
      appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance12.BorderColor = System.Drawing.SystemColors.Window;
      this.mGridSpeseneintrag.DisplayLayout.Override.GroupByRowAppearance = appearance12;
      resources.ApplyResources(appearance13, "appearance13");
      this.mGridSpeseneintrag.DisplayLayout.Override.HeaderAppearance = appearance13;
      this.mGridSpeseneintrag.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.mGridSpeseneintrag.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance14.BackColor = System.Drawing.SystemColors.Window;
      this.mGridSpeseneintrag.DisplayLayout.Override.RowAppearance = appearance14;
      this.mGridSpeseneintrag.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance15.ForeColor = System.Drawing.Color.Black;
      this.mGridSpeseneintrag.DisplayLayout.Override.SelectedCardCaptionAppearance = appearance15;
      this.mGridSpeseneintrag.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.mGridSpeseneintrag.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.mGridSpeseneintrag.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
      appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
      this.mGridSpeseneintrag.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
      this.mGridSpeseneintrag.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.mGridSpeseneintrag.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.mGridSpeseneintrag.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      resources.ApplyResources(this.mGridSpeseneintrag, "mGridSpeseneintrag");
      this.mGridSpeseneintrag.Name = "mGridSpeseneintrag";
      this.mGridSpeseneintrag.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridSpeseneintrag_InitializeRow);
      // 
      // mltraGroupBox
      // 
      this.mltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
      this.mltraGroupBox.Controls.Add(this.mGridSpeseneintrag);
      resources.ApplyResources(this.mltraGroupBox, "mltraGroupBox");
      this.mltraGroupBox.Name = "mltraGroupBox";
      // 
      // _ErlaubeÄndernDerSpaltenReihenfolge
      // 
      this._ErlaubeÄndernDerSpaltenReihenfolge = false;
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.mltraGroupBox);
      this.Name = "SpeseneintragDetailErweitert";
      ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceSpeseneintrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mGridSpeseneintrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mltraGroupBox)).EndInit();
      this.mltraGroupBox.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.BindingSource mBindingSourceSpeseneintrag;
    private Infragistics.Win.UltraWinGrid.UltraGrid mGridSpeseneintrag;
    private Infragistics.Win.Misc.UltraGroupBox mltraGroupBox;

  }
}
