using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
	/// Zusätzliche Attribute zu einem Datensatz
	/// </summary>
  public class B0999_01_ZusätzlicheAttribute : SectionReport, IBericht, IBerichtEreignisse
	{
    /// <summary>
    /// Holds this instance, set in the constructor.
    /// </summary>
    public B0999_01_ZusätzlicheAttribute mReport;
		
		#region privates Membervariablen

		private BerichtDecorator mDecorator;

    #region Designer

    private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAttributWert;
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfZusätzlichesAttributGruppe;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussZusätzlichesAttributGruppe;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAttributGruppe;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAttributBezeichnung;
    private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
    private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;

    #endregion

    #endregion

    #region private Properties

    /// <summary>
    /// Set only by SetzeDatenquelle with an attribute definition; if the list overload is used
    /// alone it stays null and the title shows empty quotes.
    /// </summary>
    private string EigennameEntitätZuAttributWert
    {
      get;
      set;
    }

    #endregion

    #region Konstruktoren und Destruktor

    /// <summary>
    /// Standardkonstruktor
    /// </summary>
    public B0999_01_ZusätzlicheAttribute()
		{
			// Erforderlich zur Unterstützung des Visual Studio-Designers.
			InitializeComponent();
      // mReport is set only after InitializeComponent, so it is null while the designer code runs.
      mReport = this;
    }

    #endregion

    #region IBericht Member

    /// <summary>
    /// Bitmap im 16 Punkt Raster
    /// </summary>
    public Bitmap SymbolKlein
    {
      get
      {
        return Properties.Resources.bericht_16;
      }
    }

    /// <summary>
    /// Bitmap im 32 Punkt Raster
    /// </summary>
    public Bitmap SymbolGross
    {
      get
      {
        return Properties.Resources.bericht_32;
      }
    }

    /// <summary>
    /// ExcelExportIstMöglich
    /// </summary>
    public bool ExcelExportIstMöglich
    {
      get
      {
        // Must stay false while ExportiereInExcel throws.
        return false;
      }
    }

    /// <summary>
    /// ExportiereInExcel
    /// </summary>
    public void ExportiereInExcel()
    {
      // Callers are expected to check ExcelExportIstMöglich, which is always false, before
      // calling.
      throw new NotSupportedException();
    }

    /// <summary>
    /// Gibt den zugewiesenen Berichtsdecorator zurück
    /// </summary>
    public IBerichtDecorator Decorator
    {
      get
      {
        return mDecorator;
      }
    }

    /// <summary>
    /// ErzeugeDecorator
    /// </summary>
    /// <param name="pKontext"></param>
    /// <param name="pBerichtsDefinition"></param>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      return mDecorator;
    }

    /// <summary>
    /// Initialisiert den Bericht
    /// </summary>
    public void Initialisiere()
    {
      // Initialisiere depends on ErzeugeDecorator having been called first; the other decorator
      // calls further down have no such guard and throw a NullReferenceException instead.
      if (mDecorator == null)
      {
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      }

			mDecorator.Initialisiere(this);
		}
		
		/// <summary>
    /// Re-Initialisiert den Bericht
    /// </summary>
    public void ReInitialisiere()
    {
      // Requires a decorator; with none created this throws.
      mDecorator.Reinitialisiere();
    }

    #endregion

    #region IBerichtEreignisse Member

    /// <summary>
    /// BerichtEreignis_ReportStart
    /// </summary>
    /// <param name="rpt"></param>
    public void BerichtEreignis_ReportStart(SectionReport rpt)
    {
      // The decorator is pointed at the running report and its current record cleared at each
      // start, so a repeated run does not carry over a record from the previous pass.
      mDecorator.Report = rpt;
      mDecorator.AktuellerDatensatz = null;
    }

    /// <summary>
    /// BerichtEreignis_SeitenKopf_Format
    /// </summary>
    public void BerichtEreignis_SeitenKopf_Format()
    {
    }

    /// <summary>
    /// BerichtEreignis_DetailFormat
    /// </summary>
    public void BerichtEreignis_DetailFormat()
    {
    }

    /// <summary>
    /// BerichtEreignis_GruppenFussSummen_Format
    /// </summary>
    public void BerichtEreignis_GruppenFussSummen_Format()
    {
    }

    /// <summary>
    /// BerichtEreignis_SeitenFuss_Format
    /// </summary>
    public void BerichtEreignis_SeitenFuss_Format()
    {
    }

    /// <summary>
    /// Behandelt das FetchData-Ereignis
    /// </summary>
    /// <param name="pEOF"></param>
    public void BerichtEreignis_FetchData(Boolean pEOF)
    {
      // Row fetching is delegated entirely to the decorator; this report adds no per-row logic of
      // its own.
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    /// <summary>
    /// BerichtEreignis_NoData
    /// </summary>
    public void BerichtEreignis_NoData()
    {
    }

    #endregion

    #region IBericht-Member

    /// <summary>
    /// Liefert IMMER True, da der Bericht keine Filterkriterien kennt.
    /// </summary>
    /// <param name="pFilterkriterien"></param>
    /// <returns></returns>
    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      // Meine Daten sind immer die Daten, die im Kontext sind
      return true;
    }

    /// <summary>
    /// Liefert IMMER True, da der Bericht gar nicht direkt berechtigt ist.
    /// </summary>
    /// <param name="pFilterkriterien"></param>
    /// <returns></returns>
    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      // Private Berichte sind eigentlich immer berechtigt
      return true;
    }

    #endregion

    #region IBerichtEreignisse-Member

    /// <summary>
    /// Die Datenquelle
    /// </summary>
    public IList DatenQuelle
    {
      // The double cast only succeeds while DataSource holds a list of ZusätzlichesAttributDaten;
      // with any other list stored there, the getter throws an
      // InvalidCastException.
      get { return (IList)(IList<ZusätzlichesAttributDaten>)this.DataSource; }
      set { this.DataSource = value; }
    }

    /// <summary>
    /// Setzt die Datenquelle
    /// </summary>
    /// <param name="pElement"></param>
    public void SetzeDatenquelle<T>(T pElement)
    {
      IZusätzlicheAttributDefinition lZusätzlicheAttributDefinition = pElement as IZusätzlicheAttributDefinition;
      if (lZusätzlicheAttributDefinition == null)
      {
        // Any element that is not an attribute definition is rejected here, so the report never
        // runs with a title and no known record.
        throw new AllgemeineException(AllgemeineException.ExDetail.InterneException, "Falscher Datentyp");
      }

      EigennameEntitätZuAttributWert = lZusätzlicheAttributDefinition.AttributZuweisungsBezeichner;
      // The title text is taken from the definition before the rows are built, so the report
      // header can name the record even when AttributWerte is empty.
      SetzeDatenquelle<AttributWert>(lZusätzlicheAttributDefinition.AttributWerte);
    }

    /// <summary>
    /// Setzt die Datenquelle
    /// </summary>
    /// <param name="pElemente"></param>
    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      // pElemente must not be null; Any throws on null before the empty branch is reached.
      if (pElemente.Any())
      {
        // Only AttributWert elements are handled: Cast throws if T is anything else. Sorting by
        // class, group, position and data type puts rows of one group next to each other, which
        // the group header keyed on "Gruppe" relies on to print each group once.
        IEnumerable<ZusätzlichesAttributDaten> lTemp = BcAttributWert.Sortiere(pElemente.Cast<AttributWert>().ToList()).Select(lAttributWert => new ZusätzlichesAttributDaten(lAttributWert, mDecorator));

        // ToList materialises the projection once, so every ZusätzlichesAttributDaten row is built
        // here with the current decorator and not again on each enumeration.
        this.DataSource = lTemp.ToList();
      }
      else
      {
        // An empty input still sets an empty list rather than null, so DatenQuelle and the report
        // run see a data source with no rows.
        this.DataSource = new List<ZusätzlichesAttributDaten>();
      }
    }

    /// <summary>
    /// Sortiert
    /// </summary>
    /// <param name="pAttributWerte"></param>
    public static List<AttributWert> Sortiere(List<AttributWert> pAttributWerte)
    {
      // Orders by class first, then group, position and data type; rows whose Attribut is null
      // throw inside the key selectors.
      return pAttributWerte.OrderBy(lAttributWert => lAttributWert.Attribut.KlasseID).ThenBy(lAttributWert => lAttributWert.Attribut.Gruppe).ThenBy(lAttributWert => lAttributWert.Attribut.Position).ThenBy(lAttributWert => lAttributWert.Attribut.Datentyp).ToList();
    }

    /// <summary>
    /// Setzt die Datenquelle auf Grund der Filterkriterien.
    /// Da der Bericht keine eigene DatenquelleKlasse liefert, wird das Ereignis ignoriert.
    /// </summary>
    /// <param name="pFilterkriterien"></param>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
    }

    /// <summary>
    /// True, wenn der Bericht an das Hauptformular angehängt werden kann.
    /// Variable Klasse erwartet übergebene Zuweisung, deshalb nicht möglich am Hauptformular.
    /// </summary>
    /// <param name="pObjektTyp"></param>
    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      // Always false, because the report needs a definition passed in and cannot be opened from
      // the main form.
      return false;
    }

    /// <summary>
    /// Die Vorschau des Berichts macht keinen Sinn.
    /// </summary>
    public bool IstVorschauVerfügbar
    {
      get { return false; }
    }

    /// <summary>
    /// Gibt an, ob der Bericht für den Export und Import seiner Layoutdatei angeboten werden soll
    /// </summary>
    public bool LayoutImportExportMöglich
    {
      get { return true; }
    }

    /// <summary>
    /// Berichte, die einem EInzelobjekt zugeordnet sind, können nicht als HAuptbericht verwendet werden.
    /// </summary>
    public bool IstHauptbericht
    {
      get { return false; }
    }

    /// <summary>
    /// Typ der Datenquelle, nie null.
    /// </summary>
    public Type DatenquelleTyp
    {
      get { return typeof(ZusätzlichesAttributDaten); }
    }

    /// <summary>
    /// Typ der Datenquelle, der von der Basisklasse (evtl. die Klasse selbst) auch angeboten wird.
    /// </summary>
    public Type DatenquelleTypBasis
    {
      get { return DatenquelleTyp; }
    }

    /// <summary>
    /// Zeigt den Bericht an
    /// <param name="pVorschaufenster">das Fenster, in dem der Bericht angezeigt wird</param>
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      // An empty filter is passed because the report has no filter criteria of its own.
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    /// <summary>
    /// Zeigt den Bericht ohne die Oberfläche des Hauptberichts, mit der Möglichkeit einen Filter anzugeben, an
    /// <param name="pVorschaufenster">das fenster, in dem der Bericht angezeigt wird</param>
    /// <param name="pFilterkriterien">Filterkriterien: Detailansicht ist nicht möglich</param>
    /// Keinen Elemente bekannt, daher wird Fehlermeldung angezeigt, dass Bericht alleine nicht verwendbar ist.
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      // Only shows a message; the report is never displayed from here, as it needs a record given
      // by its caller.
      Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
    }

    /// <summary>
    /// True, wenn der Bericht in der aktuellen Programmvariante verfügbar ist
    /// </summary>
    public bool IstFürProgammVarianteVerfügbar
    {
      get { return true; }
    }

    /// <summary>
    /// Liefert true, wenn der Benutzer alle Rechte hat, um den Bericht zu nutzen
    /// </summary>
    public bool HatBenutzerGenügendRechte
    {
      get { return true; }
    }

    /// <summary>
    /// Berichtstyp
    /// </summary>
    public BerichtTyp Typ
    {
      // A new BerichtTyp is built on every read, so callers get a fresh instance each time.
      get { return new BerichtTyp(BerichtTyp.Konstanten.Liste); }
    }

    /// <summary>
    /// True, wenn der Bericht ein individuell erstellter Bericht ist
    /// </summary>
    public bool IstIndividuell
    {
      get { return false; }
    }

    #endregion

    #region Ereignisse

    /// <summary>
    /// Format des Berichts
    /// </summary>
    public void BerichtEreignis_BerichtKopf_Format()
    {
      // The title is set through the decorator by section and control name, so those names must
      // stay as given in InitializeComponent.
      mDecorator.SetzeControlText(BerichtKopf.Name, mLabelReportTitel.Name, string.Format("Zusätze für '{0}'", EigennameEntitätZuAttributWert));
    }

    /// <summary>
    /// Format der BerichtFuss
    /// </summary>
    public void BerichtEreignis_BerichtFuss_Format()
    {
    }

    #endregion

    #region Dispose

    /// <summary>
    /// Gibt die verwendeten Ressourcen frei.
    /// </summary>
    /// <param name="disposing">true, um verwaltete und nicht verwaltete Ressourcen freizugeben; false,
    /// um nur nicht verwaltete Ressourcen freizugeben.</param>
    protected override void Dispose(bool disposing)
    {
      // Nothing beyond the base class is released; the decorator is not disposed here.
      base.Dispose(disposing);
    }

    #endregion

    #region Designercode

    /// <summary>
    /// Erforderliche Methode für Designerunterstützung - Ändern Sie den Inhalt der
    /// Methode nicht mit dem Code-Editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0999_01_ZusätzlicheAttribute));
      this.mTextBoxAttributWert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxAttributGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxAttributBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
      this.GruppenKopfZusätzlichesAttributGruppe = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.GruppenFussZusätzlichesAttributGruppe = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
      this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAttributWert)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAttributGruppe)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAttributBezeichnung)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // mTextBoxAttributWert
      // 
      this.mTextBoxAttributWert.CanShrink = true;
      resources.ApplyResources(this.mTextBoxAttributWert, "mTextBoxAttributWert");
      this.mTextBoxAttributWert.DataField = "Wert";
      this.mTextBoxAttributWert.Name = "mTextBoxAttributWert";
      // 
      // mTextBoxAttributGruppe
      // 
      this.mTextBoxAttributGruppe.CanShrink = true;
      resources.ApplyResources(this.mTextBoxAttributGruppe, "mTextBoxAttributGruppe");
      this.mTextBoxAttributGruppe.DataField = "Gruppe";
      this.mTextBoxAttributGruppe.Name = "mTextBoxAttributGruppe";
      // 
      // mTextBoxAttributBezeichnung
      // 
      this.mTextBoxAttributBezeichnung.CanShrink = true;
      resources.ApplyResources(this.mTextBoxAttributBezeichnung, "mTextBoxAttributBezeichnung");
      this.mTextBoxAttributBezeichnung.DataField = "Bezeichnung";
      this.mTextBoxAttributBezeichnung.Name = "mTextBoxAttributBezeichnung";
      // 
      // mLabelReportTitel
      // 
      resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
      this.mLabelReportTitel.Name = "mLabelReportTitel";
      // 
      // Detail
      // 
      this.Detail.CanShrink = true;
      this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxAttributWert,
            this.mTextBoxAttributBezeichnung});
      this.Detail.Height = 0.2395833F;
      this.Detail.KeepTogether = true;
      this.Detail.Name = "Detail";
      // 
      // GruppenKopfZusätzlichesAttributGruppe
      // 
      this.GruppenKopfZusätzlichesAttributGruppe.CanShrink = true;
      this.GruppenKopfZusätzlichesAttributGruppe.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxAttributGruppe});
      this.GruppenKopfZusätzlichesAttributGruppe.DataField = "Gruppe";
      this.GruppenKopfZusätzlichesAttributGruppe.Height = 0.3020833F;
      this.GruppenKopfZusätzlichesAttributGruppe.Name = "GruppenKopfZusätzlichesAttributGruppe";
      this.GruppenKopfZusätzlichesAttributGruppe.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
      // 
      // GruppenFussZusätzlichesAttributGruppe
      // 
      this.GruppenFussZusätzlichesAttributGruppe.CanShrink = true;
      this.GruppenFussZusätzlichesAttributGruppe.Height = 0F;
      this.GruppenFussZusätzlichesAttributGruppe.Name = "GruppenFussZusätzlichesAttributGruppe";
      // 
      // BerichtKopf
      // 
      this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel});
      this.BerichtKopf.Height = 0.353937F;
      this.BerichtKopf.Name = "BerichtKopf";
      this.BerichtKopf.Visible = false;
      // 
      // BerichtFuss
      // 
      this.BerichtFuss.Height = 0F;
      this.BerichtFuss.Name = "BerichtFuss";
      // 
      // B0999_01_ZusätzlicheAttribute
      // 
      this.MasterReport = false;
      this.PageSettings.DefaultPaperSize = false;
      this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
      this.PageSettings.PaperHeight = 11.69291F;
      this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
      this.PageSettings.PaperWidth = 8.267716F;
      this.PrintWidth = 6.864583F;
      this.Script = resources.GetString("$this.Script");
      this.Sections.Add(this.BerichtKopf);
      this.Sections.Add(this.GruppenKopfZusätzlichesAttributGruppe);
      this.Sections.Add(this.Detail);
      this.Sections.Add(this.GruppenFussZusätzlichesAttributGruppe);
      this.Sections.Add(this.BerichtFuss);
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                  "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                  "size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                  "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                  "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                  "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                  "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                  "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                  "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                  "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                  "size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                  "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                  "size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                  "size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                  "size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAttributWert)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAttributGruppe)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAttributBezeichnung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

    #endregion

    #region IBericht Member


    void IBericht.Run()
    {
      
      // Forwards to the SectionReport run, making the interface call equal to a direct run.
      this.Run();
      
      
    }

    void IBericht.Run(bool syncDocument)
    {
      
      // Forwards the sync flag unchanged to the SectionReport run.
      this.Run(syncDocument);
      
      
    }

    #endregion
  }
}
