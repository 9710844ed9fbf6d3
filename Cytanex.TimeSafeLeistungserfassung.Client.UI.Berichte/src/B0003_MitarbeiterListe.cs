/*
 * Builds a landscape employee list report with six columns: personnel number, name, login,
 * internal phone, external phone and email. The caller must first call ErzeugeDecorator, which
 * creates the BerichtDecorator holding the context and filter criteria, and then Initialisiere.
 * Data then arrives in one of two ways. SetzeDatenquelle with filter criteria loads and sorts
 * employees through BcMitarbeiter, or ZeigeAnMitFilter runs a filter dialog that prints into a
 * preview window. When rendering starts, the decorator rebinds the logo, data fields and footer
 * text, and the fetch and no-data events are handed on to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public class B0003_MitarbeiterListe : SectionReport, IBericht, IBerichtEreignisse
  {
    // Um anderen Code innerhalb der Berichtsklasse bzw. von aussen zu vereinfachen,
    // definieren wir einen Zeiger auf einen typgeschützten Umschlag mReport. 
    public B0003_MitarbeiterListe mReport;
		/// <summary>
		/// Only ErzeugeDecorator assigns this field, and only Initialisiere checks it for null, so
		/// nearly every other member fails with a NullReferenceException if the decorator has not
		/// been created.
		/// </summary>
		private BerichtDecorator mDecorator;

    private Detail Detail;
    private TextBox mTextBoxPersonalNr;
    private TextBox mTextBoxName;
    private TextBox mTextBoxLogin;
    private TextBox mTextBoxTelIntern;
    private TextBox mTextBoxTelExtern;
    private TextBox mTextBoxEMail;
    private ReportHeader BerichtKopf;
    private Label mLabelReportTitel;
    private Picture mKundenlogo;
    private ReportFooter BerichtFuss;
    private PageHeader SeitenKopf;
    private PageFooter SeitenFuss;
    private Label mLabelFuss;
    private ReportInfo mReportInfoFuss;
    private Line mLineSeitenFuss;
    private GroupHeader GruppenKopfSpaltenüberschriften;
    private GroupFooter GruppenFussSpaltenüberschriften;
    private Label mLabelName;
    private Label mLabelPersonalNr;
    private Label mLabelLogin;
    private Label mLabelTelIntern;
    private Label mLabelTelExtern;
    private Label mLabelEMail;
    private Line mLineSpaltenüberschriften;

    public B0003_MitarbeiterListe()
		{
      // Benötigt für Winforms Designer-Unterstützung.
      InitializeComponent();
      
      // Berichtsklasse auf typgeschütztem Zeiger referenzieren.
      mReport = this;
		}

    #region IBericht implementation

    public Bitmap SymbolKlein
    {
      get { return Resources.bericht_mitarbeiter_16; }
    }
    public Bitmap SymbolGross
    {
      get { return Resources.bericht_mitarbeiter_32; }
    }

    /// <summary>
    /// Kept in step with ExportiereInExcel, which throws, so callers must check this flag before
    /// exporting.
    /// </summary>
    public bool ExcelExportIstMöglich
    {
      get
      {
        return false;
      }
    }
    public void ExportiereInExcel()
    {
      throw new NotSupportedException();
    }

    public IBerichtDecorator Decorator
    {
      get { return mDecorator; }      
    }
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      return mDecorator;
    }
    public void Initialisiere()
    {
      if (mDecorator == null)
      {
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      }
      mDecorator.Initialisiere(this);
    }
    public void ReInitialisiere()
    {
      mDecorator.Reinitialisiere();
    }
    /// <summary>
    /// Accepts any criteria; PrüfeBerechtigung below also always passes, so the only access check
    /// is HatBenutzerGenügendRechte.
    /// </summary>
    public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
    {
      return true;
    }
    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      return true;
    }
    public IList DatenQuelle
    {
      // The "as" cast returns null when DataSource was set to a single element rather than a list.
      get { return DataSource as IList; }
      set { DataSource = value; }
    }
    /// <summary>
    /// Stores the element itself without wrapping it in a list.
    /// </summary>
    public void SetzeDatenquelle<T>(T pElement)
    {
      DataSource = pElement;
    }
    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      DataSource = pElemente;
    }    
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
	    // The criteria are stored before loading, because Liefere reads them back from the
	    // decorator together with its context.
	    mDecorator.Filterkriterien = pFilterkriterien;
	    var lMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);
	    lMitarbeiter = BcMitarbeiter.Sortiere(lMitarbeiter);
	    SetzeDatenquelle(lMitarbeiter);
    }
    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      return false;
    }       
    public bool IstVorschauVerfügbar
    {
      get { return true; }
    }
    public bool LayoutImportExportMöglich
    {
      get
      {
        return true;
      }
    }
    /// <summary>
    /// These explicit interface members only pass through to SectionReport.Run, so callers holding
    /// an IBericht can start rendering.
    /// </summary>
    void IBericht.Run()
    {
      base.Run();
    }

    void IBericht.Run(bool syncDocument)
    {
      base.Run(syncDocument);
    }

    public bool IstHauptbericht
    {
      get { return true; }
    }
    public Type DatenquelleTyp
    {
      get { return typeof(TEmployee); }
    }
    public Type DatenquelleTypBasis
    {
      get { return DatenquelleTyp; }
    }
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      // Starts the dialog with empty criteria.
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      // Must come before the filter logic is built, because that logic and the hidden-criteria
      // step read this decorator state.
      mDecorator.Filterkriterien = pFilterkriterien;
      
      using (FilterDialogBasis lFilterDialog = new FilterDialogBasis())
      {
        lFilterDialog.Bericht = this;
        lFilterDialog.Vorschaufenster = pVorschaufenster;
        var lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
        lFilterDialog.FilterControlsLogik = lFilterControlsLogik;

        // Hidden criteria are added before LadeDaten so the data loaded for the dialog already
        // reflects them; the using block disposes the dialog once printing has finished.
        lFilterControlsLogik.FügeVersteckteFilterkriterienHinzu(mDecorator.Filterkriterien);
        lFilterDialog.LadeDaten();

        lFilterDialog.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
      }
    }

    public bool IstFürProgammVarianteVerfügbar
    {
      get { return true; }
    }
    public bool HatBenutzerGenügendRechte
    {
      // Ties access to read permission on employees for the logged-in user, taken from the
      // decorator's context.
      get { return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffMitarbeiter.Lesen; }
    }
    public BerichtTyp Typ
    {
      get { return new BerichtTyp(BerichtTyp.Konstanten.Mitarbeiterliste); }
    }
    public bool IstIndividuell
    {
      get { return false; }
    }

    #endregion

    #region BerichtEreignisse-Aggregation

    public void BerichtEreignis_ReportStart(SectionReport rpt)
    {
      // Clears the decorator's current record so a rerun starts without a leftover record.
      mDecorator.AktuellerDatensatz = null;
      
      mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);

      // Member names come from lambdas, so renaming a TEmployee property keeps these bindings
      // correct; each binding overrides the DataField string set in InitializeComponent.
      mDecorator.SetzeControlDataField(Detail.Name, mTextBoxPersonalNr.Name, MembersOf<TEmployee>.GetName(x => x.LPersonalNo), true);
	    mDecorator.SetzeControlDataField(Detail.Name, mTextBoxName.Name, MembersOf<TEmployee>.GetName(x => x.GanzerName), true);
			mDecorator.SetzeControlDataField(Detail.Name, mTextBoxLogin.Name, MembersOf<TEmployee>.GetName(x => x.StrLogin), true);
			mDecorator.SetzeControlDataField(Detail.Name, mTextBoxTelIntern.Name, MembersOf<TEmployee>.GetName(x => x.StrPhoneInternal), true);
			mDecorator.SetzeControlDataField(Detail.Name, mTextBoxTelExtern.Name, MembersOf<TEmployee>.GetName(x => x.StrPhoneDirect), true);
			mDecorator.SetzeControlDataField(Detail.Name, mTextBoxEMail.Name, MembersOf<TEmployee>.GetName(x => x.EMailAdresseGeschäft), true);						

      mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
    }

    /// <summary>
    /// These handlers stay empty; they exist only to satisfy IBerichtEreignisse.
    /// </summary>
    public void BerichtEreignis_BerichtKopf_Format()
    {  
    }
    public void BerichtEreignis_SeitenKopf_Format()
    {       
    }
    public void BerichtEreignis_GruppenKopfDatum_Format()
    {
    }
    public void BerichtEreignis_DetailFormat()
    {      
    }
    public void BerichtEreignis_GruppenFussDatum_Format()
    {
    }
    public void BerichtEreignis_SeitenFuss_Format()
    {
    }
    public void BerichtEreignis_BerichtFuss_Format()
    {
    }

    public void BerichtEreignis_FetchData(Boolean pEOF)
    {
      // The decorator handles each record fetch; the EOF flag is passed along unchanged.
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    public void BerichtEreignis_NoData()
    {
      // With no rows, the report the decorator refers to is cancelled, so an empty list produces
      // no pages.
      mDecorator.Report.Cancel();
    }

    #endregion

    protected override void Dispose(Boolean disposing)
    {
      base.Dispose(disposing);
    }

    #region Designer-Code

    /// <summary>
    /// Each BeginInit has a matching EndInit at the end of this method. Most positions and texts
    /// come from the resource file. The order of Sections.Add sets how the sections nest, and the
    /// column-header group repeats on every page.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager lResources = new ComponentResourceManager(typeof(B0003_MitarbeiterListe));
      mTextBoxPersonalNr = new TextBox();
      mTextBoxName = new TextBox();
      mTextBoxLogin = new TextBox();
      mTextBoxTelIntern = new TextBox();
      mTextBoxTelExtern = new TextBox();
      mTextBoxEMail = new TextBox();
      mKundenlogo = new Picture();
      mLabelReportTitel = new Label();
      mLabelFuss = new Label();
      mReportInfoFuss = new ReportInfo();
      mLineSeitenFuss = new Line();
      mLabelName = new Label();
      mLabelPersonalNr = new Label();
      mLabelLogin = new Label();
      mLabelTelIntern = new Label();
      mLabelTelExtern = new Label();
      mLabelEMail = new Label();
      mLineSpaltenüberschriften = new Line();
      Detail = new Detail();
      BerichtKopf = new ReportHeader();
      BerichtFuss = new ReportFooter();
      SeitenKopf = new PageHeader();
      SeitenFuss = new PageFooter();
      GruppenKopfSpaltenüberschriften = new GroupHeader();
      GruppenFussSpaltenüberschriften = new GroupFooter();
      ((ISupportInitialize)mTextBoxPersonalNr).BeginInit();
      ((ISupportInitialize)mTextBoxName).BeginInit();
      ((ISupportInitialize)mTextBoxLogin).BeginInit();
      ((ISupportInitialize)mTextBoxTelIntern).BeginInit();
      ((ISupportInitialize)mTextBoxTelExtern).BeginInit();
      ((ISupportInitialize)mTextBoxEMail).BeginInit();
      ((ISupportInitialize)mKundenlogo).BeginInit();
      ((ISupportInitialize)mLabelReportTitel).BeginInit();
      ((ISupportInitialize)mLabelFuss).BeginInit();
      ((ISupportInitialize)mReportInfoFuss).BeginInit();
      ((ISupportInitialize)mLabelName).BeginInit();
      ((ISupportInitialize)mLabelPersonalNr).BeginInit();
      ((ISupportInitialize)mLabelLogin).BeginInit();
      ((ISupportInitialize)mLabelTelIntern).BeginInit();
      ((ISupportInitialize)mLabelTelExtern).BeginInit();
      ((ISupportInitialize)mLabelEMail).BeginInit();
      ((ISupportInitialize)this).BeginInit();
      // 
      // mTextBoxPersonalNr
      // 
      mTextBoxPersonalNr.CanShrink = true;
      mTextBoxPersonalNr.DataField = "LPersonalNo";
      lResources.ApplyResources(mTextBoxPersonalNr, "mTextBoxPersonalNr");
      mTextBoxPersonalNr.Name = "mTextBoxPersonalNr";
      // 
      // mTextBoxName
      // 
      mTextBoxName.CanShrink = true;
      mTextBoxName.DataField = "GanzerName";
      lResources.ApplyResources(mTextBoxName, "mTextBoxName");
      mTextBoxName.Name = "mTextBoxName";
      // 
      // mTextBoxLogin
      // 
      mTextBoxLogin.CanShrink = true;
      mTextBoxLogin.DataField = "StrLogin";
      lResources.ApplyResources(mTextBoxLogin, "mTextBoxLogin");
      mTextBoxLogin.Name = "mTextBoxLogin";
      // 
      // mTextBoxTelIntern
      // 
      mTextBoxTelIntern.CanShrink = true;
      mTextBoxTelIntern.DataField = "StrPhoneInternal";
      lResources.ApplyResources(mTextBoxTelIntern, "mTextBoxTelIntern");
      mTextBoxTelIntern.Name = "mTextBoxTelIntern";
      // 
      // mTextBoxTelExtern
      // 
      mTextBoxTelExtern.CanShrink = true;
      mTextBoxTelExtern.DataField = "StrPhoneDirect";
      lResources.ApplyResources(mTextBoxTelExtern, "mTextBoxTelExtern");
      mTextBoxTelExtern.Name = "mTextBoxTelExtern";
      // 
      // mTextBoxEMail
      // 
      mTextBoxEMail.CanShrink = true;
      mTextBoxEMail.DataField = "EMailAdresseGeschäft";
      lResources.ApplyResources(mTextBoxEMail, "mTextBoxEMail");
      mTextBoxEMail.Name = "mTextBoxEMail";
      // 
      // mKundenlogo
      // 
      lResources.ApplyResources(mKundenlogo, "mKundenlogo");
      mKundenlogo.ImageBytes = null;
      mKundenlogo.Name = "mKundenlogo";
      mKundenlogo.PictureAlignment = PictureAlignment.TopLeft;
      // 
      // mLabelReportTitel
      // 
      lResources.ApplyResources(mLabelReportTitel, "mLabelReportTitel");
      mLabelReportTitel.Name = "mLabelReportTitel";
      // 
      // mLabelFuss
      // 
      lResources.ApplyResources(mLabelFuss, "mLabelFuss");
      mLabelFuss.Name = "mLabelFuss";
      // 
      // mReportInfoFuss
      // 
      mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
      lResources.ApplyResources(mReportInfoFuss, "mReportInfoFuss");
      mReportInfoFuss.Name = "mReportInfoFuss";
      // 
      // mLineSeitenFuss
      // 
      lResources.ApplyResources(mLineSeitenFuss, "mLineSeitenFuss");
      mLineSeitenFuss.LineWeight = 1F;
      mLineSeitenFuss.Name = "mLineSeitenFuss";
      mLineSeitenFuss.X1 = 0F;
      mLineSeitenFuss.X2 = 7.086618F;
      mLineSeitenFuss.Y1 = 0.06259843F;
      mLineSeitenFuss.Y2 = 0.06259843F;
      // 
      // mLabelName
      // 
      lResources.ApplyResources(mLabelName, "mLabelName");
      mLabelName.Name = "mLabelName";
      // 
      // mLabelPersonalNr
      // 
      lResources.ApplyResources(mLabelPersonalNr, "mLabelPersonalNr");
      mLabelPersonalNr.Name = "mLabelPersonalNr";
      // 
      // mLabelLogin
      // 
      lResources.ApplyResources(mLabelLogin, "mLabelLogin");
      mLabelLogin.Name = "mLabelLogin";
      // 
      // mLabelTelIntern
      // 
      lResources.ApplyResources(mLabelTelIntern, "mLabelTelIntern");
      mLabelTelIntern.Name = "mLabelTelIntern";
      // 
      // mLabelTelExtern
      // 
      lResources.ApplyResources(mLabelTelExtern, "mLabelTelExtern");
      mLabelTelExtern.Name = "mLabelTelExtern";
      // 
      // mLabelEMail
      // 
      lResources.ApplyResources(mLabelEMail, "mLabelEMail");
      mLabelEMail.Name = "mLabelEMail";
      // 
      // mLineSpaltenüberschriften
      // 
      lResources.ApplyResources(mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
      mLineSpaltenüberschriften.LineWeight = 1F;
      mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
      mLineSpaltenüberschriften.X1 = 0F;
      mLineSpaltenüberschriften.X2 = 7.086618F;
      mLineSpaltenüberschriften.Y1 = 0.2F;
      mLineSpaltenüberschriften.Y2 = 0.2F;
      // 
      // Detail
      // 
      Detail.CanShrink = true;
      Detail.Controls.AddRange(new ARControl[] {
        mTextBoxPersonalNr,
        mTextBoxName,
        mTextBoxLogin,
        mTextBoxTelIntern,
        mTextBoxTelExtern,
        mTextBoxEMail});
      Detail.Height = 0.2007874F;
      Detail.KeepTogether = true;
      Detail.Name = "Detail";
      // 
      // BerichtKopf
      // 
      BerichtKopf.Controls.AddRange(new ARControl[] {
        mKundenlogo,
        mLabelReportTitel});
      BerichtKopf.Height = 1.228346F;
      BerichtKopf.Name = "BerichtKopf";
      // 
      // BerichtFuss
      // 
      BerichtFuss.Height = 0F;
      BerichtFuss.Name = "BerichtFuss";
      // 
      // SeitenKopf
      // 
      SeitenKopf.Height = 0F;
      SeitenKopf.Name = "SeitenKopf";
      // 
      // SeitenFuss
      // 
      SeitenFuss.CanShrink = true;
      SeitenFuss.Controls.AddRange(new ARControl[] {
        mLabelFuss,
        mReportInfoFuss,
        mLineSeitenFuss});
      SeitenFuss.Height = 0.3307087F;
      SeitenFuss.Name = "SeitenFuss";
      // 
      // GruppenKopfSpaltenüberschriften
      // 
      GruppenKopfSpaltenüberschriften.Controls.AddRange(new ARControl[] {
        mLabelName,
        mLabelPersonalNr,
        mLabelLogin,
        mLabelTelIntern,
        mLabelTelExtern,
        mLabelEMail,
        mLineSpaltenüberschriften});
      GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
      GruppenKopfSpaltenüberschriften.RepeatStyle = RepeatStyle.OnPage;
      // 
      // GruppenFussSpaltenüberschriften
      // 
      GruppenFussSpaltenüberschriften.Height = 0F;
      GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
      // 
      // B0003_MitarbeiterListe
      // 
      MasterReport = false;
      PageSettings.DefaultPaperSize = false;
      PageSettings.Orientation = PageOrientation.Landscape;
      PageSettings.PaperHeight = 11.69291F;
      PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
      PageSettings.PaperWidth = 8.267716F;
      PrintWidth = 10.11811F;
      Script = lResources.GetString("$this.Script");
      Sections.Add(BerichtKopf);
      Sections.Add(SeitenKopf);
      Sections.Add(GruppenKopfSpaltenüberschriften);
      Sections.Add(Detail);
      Sections.Add(GruppenFussSpaltenüberschriften);
      Sections.Add(SeitenFuss);
      Sections.Add(BerichtFuss);
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
      StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
      ((ISupportInitialize)mTextBoxPersonalNr).EndInit();
      ((ISupportInitialize)mTextBoxName).EndInit();
      ((ISupportInitialize)mTextBoxLogin).EndInit();
      ((ISupportInitialize)mTextBoxTelIntern).EndInit();
      ((ISupportInitialize)mTextBoxTelExtern).EndInit();
      ((ISupportInitialize)mTextBoxEMail).EndInit();
      ((ISupportInitialize)mKundenlogo).EndInit();
      ((ISupportInitialize)mLabelReportTitel).EndInit();
      ((ISupportInitialize)mLabelFuss).EndInit();
      ((ISupportInitialize)mReportInfoFuss).EndInit();
      ((ISupportInitialize)mLabelName).EndInit();
      ((ISupportInitialize)mLabelPersonalNr).EndInit();
      ((ISupportInitialize)mLabelLogin).EndInit();
      ((ISupportInitialize)mLabelTelIntern).EndInit();
      ((ISupportInitialize)mLabelTelExtern).EndInit();
      ((ISupportInitialize)mLabelEMail).EndInit();
      ((ISupportInitialize)this).EndInit();
    }

    #endregion
  }
}
