/*
 * Defines a section report that is used only as a subreport. It lists work entries grouped by
 * project name, with a duration and amount subtotal for each project and grand totals at the end.
 * A caller first builds the report decorator with ErzeugeDecorator, then calls Initialisiere, sets
 * the data source and starts rendering through IBericht.Run. The report holds the decorator in a
 * single field, and every event handler works through it. The format handlers read the summed
 * seconds from the layout boxes and pass them to the decorator, which writes the displayed text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
   /// <summary>
   /// Zusammenfassung für 1022_Arbeitsrapport_Vorlage01_LeistungenArbeitsrapport.
   /// </summary>
   public class B1022_01_LeistungenArbeitsrapportGruppiertNachProjekt : SectionReport, IBericht, IBerichtEreignisse
   {
      #region Felder

      /// <summary>
      /// Self reference set in the constructor after InitializeComponent.
      /// </summary>
      public B1022_01_LeistungenArbeitsrapportGruppiertNachProjekt mReport = null;
      /// <summary>
      /// Stays null until ErzeugeDecorator runs. The event handlers, Decorator, Initialisiere and
      /// ReInitialisiere all use this one instance.
      /// </summary>
      private BerichtDecorator mDecorator = null;

      /// <summary>
      /// Prints once per data row, showing that row's date, activity, text, duration and amount.
      /// </summary>
      private Detail Detail;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektname;
      private GroupHeader GruppenKopfSpaltenüberschriften;
      private Line mLinieSpaltenüberschriften;
      private GroupFooter GruppenFussSpaltenüberschriften;
      private Line mLineTotalOben;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextboxDatum;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextboxTätigkeit;
      private GroupHeader GruppenKopfProjekt;
      private GroupFooter GruppenFussProjekt;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAuftragstext;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftKostenstelle;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
      private Line mLinieTotalUnten;
      private ReportHeader BerichtKopf;
      private ReportFooter BerichtFuss;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextboxDetail;
      /// <summary>
      /// Holds the row's raw DauerInSekunden value. DetailFormat reads it and hands it to the
      /// decorator.
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeitLe;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelText;
      /// <summary>
      /// A grand total over every row of the report, placed in the report footer and handled in
      /// BerichtFuss_Format.
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalLe;
      private Line mLinieTätigkeiten;
      private Line mLinieProjekt;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelLe;
      /// <summary>
      /// Holds the SubTotal of DauerInSekunden for the current project group.
      /// GruppenKopfProjekt_Format reads it.
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerLe;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeGruppe;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;

      #endregion

      #region Konstruktor

      public B1022_01_LeistungenArbeitsrapportGruppiertNachProjekt()
      {
         // Every section and control field stays null until this call, so no handler may run
         // before the constructor finishes.
         InitializeComponent();
         // Set after InitializeComponent so the reference points at a fully built layout.
         mReport = this;
      }

      #endregion

      #region Eigenschaften (IBericht)

      public Bitmap SymbolKlein
      { get { return Resources.bericht_16; } }

      public Bitmap SymbolGross
      { get { return Resources.bericht_32; } }

      public bool ExcelExportIstMöglich
      { get { return false; } }
      /// <summary>
      /// Exportiert Berichtsinhalt in Excel.
      /// </summary>
      public void ExportiereInExcel()
      {
         throw new NotImplementedException();
      }
      #endregion
      #region Berichtsereignisse (IBericht)

      #region ReportStart

      public void BerichtEreignis_ReportStart(SectionReport rpt)
      {
         // With no rows the decorator is given a null current record instead of indexing into an
         // empty list; DatenQuelle is also null when DataSource was set to something that is not
         // an IList.
         if (DatenQuelle == null || DatenQuelle.Count <= 0) {
            mDecorator.AktuellerDatensatz = null;
            return;
         }
         // The decorator starts on the first row so header fields bound to the current record show
         // data before the first fetch.
         mDecorator.AktuellerDatensatz = DatenQuelle[0];
      }

      #endregion

      #region ReportFetchData

      public void BerichtEreignis_BerichtKopf_Format()
      {
      }

      public void BerichtEreignis_SeitenKopf_Format()
      {
      }

      /// <summary>
      /// Reads the box's bound value with Convert.ToInt64, which turns a null Value into 0 and
      /// throws on a non-numeric string. It then passes the section name and control name so the
      /// decorator can find the box to rewrite. A row of 5400 seconds is passed as 5400.
      /// </summary>
      public void BerichtEreignis_DetailFormat()
      {
         // Die Dauern stehen in Sekunden im Datensatz (DauerInSekunden); angezeigt in Stunden:Minuten.
         mDecorator.SetzeControlText(Detail.Name, mTextBoxTätigkeitLe.Name, Convert.ToInt64(mTextBoxTätigkeitLe.Value));
      }

      public void BerichtEreignis_GruppenKopfProjekt_Format()
      {
         // Uses the same conversion as DetailFormat, but the value passed is the project's
         // subtotal. For rows of 1800 and 3600 seconds under one project, the decorator receives
         // 5400.
         mDecorator.SetzeControlText(GruppenKopfProjekt.Name, mTextBoxDauerLe.Name, Convert.ToInt64(mTextBoxDauerLe.Value));
      }

      public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
      {
      }

      public void BerichtEreignis_SeitenFuss_Format()
      {
      }

      public void BerichtEreignis_BerichtFuss_Format()
      {
         // Passes the grand total of seconds over all rows, converted the same way as in the
         // detail and group handlers.
         mDecorator.SetzeControlText(BerichtFuss.Name, mTextBoxTotalLe.Name, Convert.ToInt64(mTextBoxTotalLe.Value));
      }

      #endregion

      #region ReportFetchData (IBericht)

      public void BerichtEreignis_FetchData(bool pEOF)
      {
         // Record advancing is left to the decorator; pEOF is passed through unchanged.
         mDecorator.Behandle_FetchData_Ereignis(pEOF);
      }

      #endregion

      #region ReportNoData (IBericht)
      public void BerichtEreignis_NoData()
      {
         // A subreport without rows is cancelled rather than rendered empty, so it adds no column
         // headers or zero totals to the parent report.
         mDecorator.Report.Cancel();
      }
      #endregion
      #endregion

      #region Methoden

      #region ErzeugeDecorator (IBericht)

      /// <summary>
      /// Returns null until ErzeugeDecorator has been called.
      /// </summary>
      public IBerichtDecorator Decorator
      {
         get
         {
            return mDecorator;
         }
      }
      /// <summary>
      /// Erzeugt den für den Bericht zuständigen Decorator.
      /// </summary>
      /// <returns>Die Referenz auf den IBerichtDecorator.</returns>
      public IBerichtDecorator ErzeugeDecorator(IKontext pKontext,
                                                BerichtsDefinition pBerichtsDefinition)
      {
         // A second call replaces the earlier decorator. The new one is not initialized until
         // Initialisiere runs again.
         mDecorator = new BerichtDecorator(pKontext,
                                           pBerichtsDefinition);
         return mDecorator;
      }
      #endregion
      #region Initialisiere (IBericht)

      /// <summary>
      /// Initialisiert den Bericht.
      /// </summary>
      public void Initialisiere()
      {
         // ErzeugeDecorator must run before Initialisiere; every event handler uses mDecorator and
         // would fail on null.
         if (mDecorator == null) {
            throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
         }
         mDecorator.Initialisiere(this);
      }

      #endregion

      #region ReInitialisiere (IBericht)

      /// <summary>
      /// ReInitialisiert den Bericht.
      /// </summary>
      public void ReInitialisiere()
      {
         // Only valid after ErzeugeDecorator; there is no null check here, unlike in
         // Initialisiere.
         mDecorator.Reinitialisiere();
      }

      #endregion

      #region PrüfeFilterkriterien (IBericht)

      /// <summary>
      /// Prüft die Übereinstimmung des Berichts mit den im Datenbankfilter angegebenen Kriterien.
      /// </summary>
      /// <returns>
      /// Ergebnis der Prüfung als boolschen Wert.
      /// </returns>
      public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
      {
         // The criteria are ignored, so every filter set passes.
         return true;
      }
      #endregion
      #region PrüfeBerechtigung (IBericht)

      /// <summary>
      /// Prüft, ob der Bericht den aktiven Filterkriterien entspricht.
      /// </summary>
      /// <returns>
      /// Ergebnis der Prüfung als boolschen Wert.
      /// </returns>
      public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
      {
         // The criteria are ignored, so every filter set passes.
         return true;
      }
      #endregion
      #region SetzeDatenquelle (IBericht)

      /// <summary>
      /// Datenquelle für den Bericht.
      /// </summary>
      public IList DatenQuelle
      {
         // Returns null when the source was set to a single element through
         // SetzeDatenquelle<T>(T), so ReportStart then treats the report as empty.
         get { return DataSource as IList; }
         // Accepts any object. The getter only returns it again if it implements the non-generic
         // IList.
         set { DataSource = value; }
      }

      public void SetzeDatenquelle<T>(T pElement)
      {
         // A single object is stored as is, without wrapping it in a list.
         DataSource = pElement;
      }

      /// <summary>
      /// List&lt;T&gt; and arrays implement IList, so DatenQuelle sees them. Some other
      /// IList&lt;T&gt; implementations do not, and for those DatenQuelle returns null and
      /// ReportStart treats the report as empty.
      /// </summary>
      public void SetzeDatenquelle<T>(IList<T> pElemente)
      {
         DataSource = pElemente;
      }

      public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
      {
         throw new NotImplementedException("SetzeDatenquelle");
      }

      #endregion

      #region IstAufrufbarFürTyp (IBericht)

      /// <summary>
      /// Bestimmt, ob dieser Bericht über KontextMenü (aus einem anderen Programm heraus) für den angegebenen Objekttyp aufrufbar sein soll.
      /// </summary>
      public bool IstAufrufbarFürObjekt(Type pObjektTyp)
      {
         // Returns false for every type, so the report is never offered through a context menu.
         return false;
      }

      #endregion

      #region IstVorschauVerfügbar (IBericht)

      /// <summary>
      /// Bestimmt, ob dieser Bericht als Vorschau für andere Programme zur Verfügung stehen soll.
      /// </summary>
      public bool IstVorschauVerfügbar
      {
         get
         {
            return false;
         }
      }

      #endregion

      #region LayoutImportExportMöglich (IBericht)

      /// <summary>
      /// Bestimmt, ob der Layout-Importer-Exporter diesen Bericht exportieren kann oder nicht.
      /// </summary>
      public bool LayoutImportExportMöglich
      {
         get
         {
            return true;
         }
      }

      #endregion

      #region IstHauptbericht

      public bool IstHauptbericht
      {
         // Returns false, which matches the subreport-only behaviour of ZeigeAnMitFilter.
         get { return false; }
      }

      #endregion

      #region DatenquelleTyp
      public Type DatenquelleTyp
      {
         get
         {
            // Rows are expected to be Projektleistung items; the designer binds
            // ProjektBezeichnung, DatumLeistung, Tätigkeit, TextZuLeistung, DauerInSekunden and
            // Betrag by name, so renaming one of these members leaves its box blank.
            return typeof(B1022_Arbeitsrapport_renvelioAT.Projektleistung);
         }
      }

      public Type DatenquelleTypBasis
      {
         // Returns the same type as DatenquelleTyp, because there is no separate base type.
         get { return DatenquelleTyp; }
      }
      #endregion

      #region ZeigeAnMitFilter
      /// <summary>
      /// Aufruf des Berichts im Preview-Modus (als Unterbericht).
      /// </summary>
      public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
      {
         // Passes empty filter criteria to the overload below. Both overloads end in the same info
         // message.
         ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
      }
      public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
      {
         // This report is a subreport only; asking for a standalone preview just shows an info
         // message and renders nothing.
         Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
      }
      #endregion

      #region IstFürProgammVarianteVerfügbar

      public bool IstFürProgammVarianteVerfügbar
      {
         get { return true; }
      }

      #endregion

      #region HatBenutzerGenügendRechte

      public bool HatBenutzerGenügendRechte
      {
         get { return true; }
      }

      #endregion

      #region Typ

      public BerichtTyp Typ
      {
         get
         {
            // Each get builds a new BerichtTyp value.
            return new BerichtTyp(BerichtTyp.Konstanten.Bericht);
         }
      }

      #endregion

      #region IstIndividuell

      public bool IstIndividuell
      {
         get { return true; }
      }

      #endregion

      #region Dispose

      protected override void Dispose(bool disposing)
      {
         // Only forwards to SectionReport. The decorator is not disposed here.
         base.Dispose(disposing);
      }

      #endregion
      #endregion

      #region Designer

      /// <summary>
      /// Section order matters: the column header group encloses the project group, which groups on
      /// ProjektBezeichnung, so rows must arrive sorted by project or a project appears more than
      /// once. Project subtotals of DauerInSekunden and Betrag sit in the project header, and the
      /// grand totals with SummaryRunning.All sit in the report footer. PrintWidth is wider than
      /// the A4 paper width, so content may run past the page edge depending on margins.
      /// </summary>
      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(B1022_01_LeistungenArbeitsrapportGruppiertNachProjekt));
         this.mTextBoxProjektname = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mLinieSpaltenüberschriften = new Line();
         this.mLineTotalOben = new Line();
         this.mTextboxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextboxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mLabelSpaltenüberschriftAuftragstext = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLabelSpaltenüberschriftKostenstelle = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLinieTotalUnten = new Line();
         this.mTextboxDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mLabelText = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mTextBoxTätigkeitLe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxTotalLe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mLinieTätigkeiten = new Line();
         this.mLinieProjekt = new Line();
         this.mLabelLe = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mTextBoxDauerLe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxBetragSummeGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.Detail = new Detail();
         this.GruppenKopfSpaltenüberschriften = new GroupHeader();
         this.GruppenFussSpaltenüberschriften = new GroupFooter();
         this.GruppenKopfProjekt = new GroupHeader();
         this.GruppenFussProjekt = new GroupFooter();
         this.BerichtKopf = new ReportHeader();
         this.BerichtFuss = new ReportFooter();
         ((ISupportInitialize)(this.mTextBoxProjektname)).BeginInit();
         ((ISupportInitialize)(this.mTextboxDatum)).BeginInit();
         ((ISupportInitialize)(this.mTextboxTätigkeit)).BeginInit();
         ((ISupportInitialize)(this.mLabelSpaltenüberschriftAuftragstext)).BeginInit();
         ((ISupportInitialize)(this.mLabelSpaltenüberschriftKostenstelle)).BeginInit();
         ((ISupportInitialize)(this.mLabelTotal)).BeginInit();
         ((ISupportInitialize)(this.mTextboxDetail)).BeginInit();
         ((ISupportInitialize)(this.mLabelText)).BeginInit();
         ((ISupportInitialize)(this.mTextBoxTätigkeitLe)).BeginInit();
         ((ISupportInitialize)(this.mTextBoxTotalLe)).BeginInit();
         ((ISupportInitialize)(this.mLabelLe)).BeginInit();
         ((ISupportInitialize)(this.mTextBoxDauerLe)).BeginInit();
         ((ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
         ((ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
         ((ISupportInitialize)(this.mTextBoxBetragSummeGruppe)).BeginInit();
         ((ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
         ((ISupportInitialize)(this)).BeginInit();
         // 
         // mTextBoxProjektname
         // 
         this.mTextBoxProjektname.CanShrink = true;
         resources.ApplyResources(this.mTextBoxProjektname, "mTextBoxProjektname");
         this.mTextBoxProjektname.DataField = "ProjektBezeichnung";
         this.mTextBoxProjektname.MultiLine = false;
         this.mTextBoxProjektname.Name = "mTextBoxProjektname";
         // 
         // mLinieSpaltenüberschriften
         // 
         resources.ApplyResources(this.mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
         this.mLinieSpaltenüberschriften.LineWeight = 1F;
         this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
         this.mLinieSpaltenüberschriften.Visible = false;
         this.mLinieSpaltenüberschriften.X1 = 1.001969F;
         this.mLinieSpaltenüberschriften.X2 = 9.288977F;
         this.mLinieSpaltenüberschriften.Y1 = 0.3767717F;
         this.mLinieSpaltenüberschriften.Y2 = 0.3688977F;
         // 
         // mLineTotalOben
         // 
         resources.ApplyResources(this.mLineTotalOben, "mLineTotalOben");
         this.mLineTotalOben.LineColor = Color.FromArgb(0, 167, 89);
         this.mLineTotalOben.LineWeight = 3F;
         this.mLineTotalOben.Name = "mLineTotalOben";
         this.mLineTotalOben.X1 = 0.001574814F;
         this.mLineTotalOben.X2 = 6.989764F;
         this.mLineTotalOben.Y1 = 0.01968504F;
         this.mLineTotalOben.Y2 = 0.01968504F;
         // 
         // mTextboxDatum
         // 
         this.mTextboxDatum.DataField = "DatumLeistung";
         resources.ApplyResources(this.mTextboxDatum, "mTextboxDatum");
         this.mTextboxDatum.Name = "mTextboxDatum";
         // 
         // mTextboxTätigkeit
         // 
         this.mTextboxTätigkeit.CanGrow = false;
         this.mTextboxTätigkeit.DataField = "Tätigkeit";
         resources.ApplyResources(this.mTextboxTätigkeit, "mTextboxTätigkeit");
         this.mTextboxTätigkeit.MultiLine = false;
         this.mTextboxTätigkeit.Name = "mTextboxTätigkeit";
         // 
         // mLabelSpaltenüberschriftAuftragstext
         // 
         resources.ApplyResources(this.mLabelSpaltenüberschriftAuftragstext, "mLabelSpaltenüberschriftAuftragstext");
         this.mLabelSpaltenüberschriftAuftragstext.Name = "mLabelSpaltenüberschriftAuftragstext";
         // 
         // mLabelSpaltenüberschriftKostenstelle
         // 
         resources.ApplyResources(this.mLabelSpaltenüberschriftKostenstelle, "mLabelSpaltenüberschriftKostenstelle");
         this.mLabelSpaltenüberschriftKostenstelle.Name = "mLabelSpaltenüberschriftKostenstelle";
         // 
         // mLabelTotal
         // 
         resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
         this.mLabelTotal.Name = "mLabelTotal";
         // 
         // mLinieTotalUnten
         // 
         resources.ApplyResources(this.mLinieTotalUnten, "mLinieTotalUnten");
         this.mLinieTotalUnten.LineColor = Color.DarkGray;
         this.mLinieTotalUnten.LineWeight = 1F;
         this.mLinieTotalUnten.Name = "mLinieTotalUnten";
         this.mLinieTotalUnten.X1 = 0F;
         this.mLinieTotalUnten.X2 = 8.287794F;
         this.mLinieTotalUnten.Y1 = 0.219685F;
         this.mLinieTotalUnten.Y2 = 0.219685F;
         // 
         // mTextboxDetail
         // 
         this.mTextboxDetail.CanGrow = false;
         this.mTextboxDetail.DataField = "TextZuLeistung";
         resources.ApplyResources(this.mTextboxDetail, "mTextboxDetail");
         this.mTextboxDetail.MultiLine = false;
         this.mTextboxDetail.Name = "mTextboxDetail";
         // 
         // mLabelText
         // 
         resources.ApplyResources(this.mLabelText, "mLabelText");
         this.mLabelText.Name = "mLabelText";
         // 
         // mTextBoxTätigkeitLe
         // 
         this.mTextBoxTätigkeitLe.CanShrink = true;
         this.mTextBoxTätigkeitLe.DataField = "DauerInSekunden";
         resources.ApplyResources(this.mTextBoxTätigkeitLe, "mTextBoxTätigkeitLe");
         this.mTextBoxTätigkeitLe.Name = "mTextBoxTätigkeitLe";
         // 
         // mTextBoxTotalLe
         // 
         this.mTextBoxTotalLe.DataField = "DauerInSekunden";
         resources.ApplyResources(this.mTextBoxTotalLe, "mTextBoxTotalLe");
         this.mTextBoxTotalLe.Name = "mTextBoxTotalLe";
         this.mTextBoxTotalLe.SummaryRunning = SummaryRunning.All;
         this.mTextBoxTotalLe.SummaryType = SummaryType.GrandTotal;
         // 
         // mLinieTätigkeiten
         // 
         resources.ApplyResources(this.mLinieTätigkeiten, "mLinieTätigkeiten");
         this.mLinieTätigkeiten.LineColor = Color.DarkGray;
         this.mLinieTätigkeiten.LineWeight = 1F;
         this.mLinieTätigkeiten.Name = "mLinieTätigkeiten";
         this.mLinieTätigkeiten.X1 = 0F;
         this.mLinieTätigkeiten.X2 = 8.288977F;
         this.mLinieTätigkeiten.Y1 = 0F;
         this.mLinieTätigkeiten.Y2 = 0F;
         // 
         // mLinieProjekt
         // 
         resources.ApplyResources(this.mLinieProjekt, "mLinieProjekt");
         this.mLinieProjekt.LineColor = Color.DarkGray;
         this.mLinieProjekt.LineWeight = 1F;
         this.mLinieProjekt.Name = "mLinieProjekt";
         this.mLinieProjekt.X1 = 0F;
         this.mLinieProjekt.X2 = 8.28898F;
         this.mLinieProjekt.Y1 = 0F;
         this.mLinieProjekt.Y2 = 0F;
         // 
         // mLabelLe
         // 
         resources.ApplyResources(this.mLabelLe, "mLabelLe");
         this.mLabelLe.Name = "mLabelLe";
         // 
         // mTextBoxDauerLe
         // 
         this.mTextBoxDauerLe.CanShrink = true;
         this.mTextBoxDauerLe.DataField = "DauerInSekunden";
         resources.ApplyResources(this.mTextBoxDauerLe, "mTextBoxDauerLe");
         this.mTextBoxDauerLe.Name = "mTextBoxDauerLe";
         this.mTextBoxDauerLe.SummaryType = SummaryType.SubTotal;
         // 
         // mLabelSpaltenüberschriftBetrag
         // 
         resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
         this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
         // 
         // mTextBoxBetrag
         // 
         this.mTextBoxBetrag.CanShrink = true;
         this.mTextBoxBetrag.DataField = "Betrag";
         resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
         this.mTextBoxBetrag.Name = "mTextBoxBetrag";
         // 
         // mTextBoxBetragSummeGruppe
         // 
         this.mTextBoxBetragSummeGruppe.CanShrink = true;
         this.mTextBoxBetragSummeGruppe.DataField = "Betrag";
         resources.ApplyResources(this.mTextBoxBetragSummeGruppe, "mTextBoxBetragSummeGruppe");
         this.mTextBoxBetragSummeGruppe.Name = "mTextBoxBetragSummeGruppe";
         this.mTextBoxBetragSummeGruppe.SummaryType = SummaryType.SubTotal;
         // 
         // mTextBoxBetragSummeTotal
         // 
         this.mTextBoxBetragSummeTotal.DataField = "Betrag";
         resources.ApplyResources(this.mTextBoxBetragSummeTotal, "mTextBoxBetragSummeTotal");
         this.mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
         this.mTextBoxBetragSummeTotal.SummaryRunning = SummaryRunning.All;
         this.mTextBoxBetragSummeTotal.SummaryType = SummaryType.GrandTotal;
         // 
         // Detail
         // 
         this.Detail.CanShrink = true;
         this.Detail.Controls.AddRange(new ARControl[] {
            this.mTextboxDatum,
            this.mTextboxTätigkeit,
            this.mTextboxDetail,
            this.mTextBoxTätigkeitLe,
            this.mLinieTätigkeiten,
            this.mTextBoxBetrag});
         this.Detail.Height = 0.2334481F;
         this.Detail.KeepTogether = true;
         this.Detail.Name = "Detail";
         // 
         // GruppenKopfSpaltenüberschriften
         // 
         this.GruppenKopfSpaltenüberschriften.CanShrink = true;
         this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new ARControl[] {
            this.mLinieSpaltenüberschriften,
            this.mLabelSpaltenüberschriftAuftragstext,
            this.mLabelSpaltenüberschriftKostenstelle,
            this.mLabelText,
            this.mLabelLe,
            this.mLabelSpaltenüberschriftBetrag});
         this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GroupKeepTogether.FirstDetail;
         this.GruppenKopfSpaltenüberschriften.Height = 0.3107995F;
         this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
         this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
         this.GruppenKopfSpaltenüberschriften.RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;
         // 
         // GruppenFussSpaltenüberschriften
         // 
         this.GruppenFussSpaltenüberschriften.Height = 0.01532153F;
         this.GruppenFussSpaltenüberschriften.KeepTogether = true;
         this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
         this.GruppenFussSpaltenüberschriften.Visible = false;
         // 
         // GruppenKopfProjekt
         // 
         this.GruppenKopfProjekt.CanShrink = true;
         this.GruppenKopfProjekt.Controls.AddRange(new ARControl[] {
            this.mTextBoxProjektname,
            this.mTextBoxDauerLe,
            this.mLinieProjekt,
            this.mTextBoxBetragSummeGruppe});
         this.GruppenKopfProjekt.DataField = "ProjektBezeichnung";
         this.GruppenKopfProjekt.Height = 0.2134517F;
         this.GruppenKopfProjekt.KeepTogether = true;
         this.GruppenKopfProjekt.Name = "GruppenKopfProjekt";
         // 
         // GruppenFussProjekt
         // 
         this.GruppenFussProjekt.CanShrink = true;
         this.GruppenFussProjekt.Height = 0F;
         this.GruppenFussProjekt.Name = "GruppenFussProjekt";
         this.GruppenFussProjekt.Visible = false;
         // 
         // BerichtKopf
         // 
         this.BerichtKopf.Height = 0F;
         this.BerichtKopf.Name = "BerichtKopf";
         // 
         // BerichtFuss
         // 
         this.BerichtFuss.Controls.AddRange(new ARControl[] {
            this.mLinieTotalUnten,
            this.mLabelTotal,
            this.mLineTotalOben,
            this.mTextBoxTotalLe,
            this.mTextBoxBetragSummeTotal});
         this.BerichtFuss.Height = 0.4376642F;
         this.BerichtFuss.Name = "BerichtFuss";
         // 
         // B1022_01_LeistungenArbeitsrapportGruppiertNachProjekt
         // 
         this.MasterReport = false;
         this.PageSettings.DefaultPaperSize = false;
         this.PageSettings.Orientation = PageOrientation.Portrait;
         this.PageSettings.PaperHeight = 11.69291F;
         this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
         this.PageSettings.PaperWidth = 8.267716F;
         this.PrintWidth = 10.624F;
         this.Script = resources.GetString("$this.Script");
         this.Sections.Add(this.BerichtKopf);
         this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
         this.Sections.Add(this.GruppenKopfProjekt);
         this.Sections.Add(this.Detail);
         this.Sections.Add(this.GruppenFussProjekt);
         this.Sections.Add(this.GruppenFussSpaltenüberschriften);
         this.Sections.Add(this.BerichtFuss);
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
         this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
         ((ISupportInitialize)(this.mTextBoxProjektname)).EndInit();
         ((ISupportInitialize)(this.mTextboxDatum)).EndInit();
         ((ISupportInitialize)(this.mTextboxTätigkeit)).EndInit();
         ((ISupportInitialize)(this.mLabelSpaltenüberschriftAuftragstext)).EndInit();
         ((ISupportInitialize)(this.mLabelSpaltenüberschriftKostenstelle)).EndInit();
         ((ISupportInitialize)(this.mLabelTotal)).EndInit();
         ((ISupportInitialize)(this.mTextboxDetail)).EndInit();
         ((ISupportInitialize)(this.mLabelText)).EndInit();
         ((ISupportInitialize)(this.mTextBoxTätigkeitLe)).EndInit();
         ((ISupportInitialize)(this.mTextBoxTotalLe)).EndInit();
         ((ISupportInitialize)(this.mLabelLe)).EndInit();
         ((ISupportInitialize)(this.mTextBoxDauerLe)).EndInit();
         ((ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
         ((ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
         ((ISupportInitialize)(this.mTextBoxBetragSummeGruppe)).EndInit();
         ((ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
         ((ISupportInitialize)(this)).EndInit();
      }

      #endregion

      #region Interfaceimplementation IBericht

      /// <summary>
      /// Explicit interface members forward to SectionReport so callers holding only an IBericht
      /// can start rendering.
      /// </summary>
      void IBericht.Run()
      {
         base.Run();
      }

      void IBericht.Run(bool syncDocument)
      {
         // Passes syncDocument through unchanged to SectionReport.Run.
         base.Run(syncDocument);
      }

      #endregion
   }
}
