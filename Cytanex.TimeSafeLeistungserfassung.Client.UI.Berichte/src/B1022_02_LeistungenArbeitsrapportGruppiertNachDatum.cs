/*
 * Prints Projektleistung records grouped by DatumLeistung, with LE and ZE durations per day and
 * for the whole report, or only the time-tracking error text when the first record carries one.
 * The caller creates the decorator with ErzeugeDecorator, calls Initialisiere, binds the data with
 * DatenQuelle or SetzeDatenquelle and then runs the report, which leads the decorator to call the
 * BerichtEreignis_* methods. All of these methods share mDecorator and its AktuellerDatensatz.
 * Duration boxes hold raw seconds, which the handlers convert to Int64 and pass to
 * SetzeControlText, while the absence columns are bound to strings that are already formatted.
 */
using System.Collections;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Properties;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// This sub-report lists services grouped by DatumLeistung. Layout decisions happen in the
	/// BerichtEreignis_* handlers, which the decorator routes to.
	/// </summary>
	public class B1022_02_LeistungenArbeitsrapportGruppiertNachDatum : SectionReport, IBericht, IBerichtEreignisse
	{
		
		 public B1022_02_LeistungenArbeitsrapportGruppiertNachDatum  mReport;
		 /// <summary>
		 /// Null until ErzeugeDecorator runs. Each BerichtEreignis_* handler, Initialisiere,
		 /// ReInitialisiere and the Decorator property use this instance.
		 /// </summary>
		 private BerichtDecorator mDecorator;
        private Detail Detail;
        /// <summary>
        /// This box, mTextboxDetail22 and mTextBoxDauer222 are created invisible and placed far
        /// below the Detail height of about 0.24, while the visible row uses the boxes at Top 0.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextboxProjektname1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextboxDetail22;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauer222;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextboxProjektname;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextboxTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextboxDetail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeitLe;
        private Line line2;
        private ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFehlermeldungTSZ;
        private ReportFooter BerichtFuss;
        /// <summary>
        /// A grand total of DauerInSekunden that is created invisible, yet the report footer
        /// handler still sets its text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxLeistungTotal;
        private Line mLinieTotalUnten;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private Line mLinieTotalOben;
        private Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        /// <summary>
        /// DSum with DistinctField DatumLeistung adds TSZIstZeitInSekunden once per distinct date.
        /// For example, three rows dated the same day that each carry 28800 add up to 28800, not
        /// 86400.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerTotalZe;
        /// <summary>
        /// It is bound to DifferenzTSLzuTSZIstZeit, but the footer handler overwrites its text with
        /// total LE minus total ZE.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDiffZELE;
        private Line mLineTotalOben;
        /// <summary>
        /// A plain grand total of DauerInSekunden over every row, so unlike the ZE total it counts
        /// each row.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalLe;
        private GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftKostenstelle;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAuftragstext;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftLeistung;
        private Line mLinieSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDifferenz;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZe;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelText;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelLe;
        private GroupFooter GruppenFussSpaltenüberschriften;
        private GroupHeader GruppenKopfDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDiffTSZLE;
        /// <summary>
        /// Has no summary settings, so it shows the TSZIstZeitInSekunden of the record that is
        /// current when the date header formats.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerZe;
        /// <summary>
        /// The subtotal of DauerInSekunden for each DatumLeistung group, that is, the LE of one
        /// day.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxLeistungZuDatum;
        private Line mLinieProjekt;
        private GroupFooter GruppenFussDatum;
    /// <summary>
    /// This box and mTextBoxAbsenzDifferenz are bound to formatted string fields, so no handler
    /// converts them.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTSZAbsenzZeit;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzDifferenz;
    public B1022_02_LeistungenArbeitsrapportGruppiertNachDatum()
    {
      // Needed for Visual Designer Support
      InitializeComponent();

      mReport = this;
    }

    public System.Drawing.Bitmap SymbolKlein
    {
      get
      {
        return Resources.bericht_16;
      }
    }

    public System.Drawing.Bitmap SymbolGross
    {
      get
      {
        return Resources.bericht_32;
      }
    }

    /// <summary>
    /// Always false, so ExportiereInExcel is not expected to be called.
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
      throw new System.NotImplementedException();
    }
    public void BerichtEreignis_ReportStart(SectionReport rpt)
    {
      // First Record anzeigen
      if (DatenQuelle == null || DatenQuelle.Count <= 0)
      {
        // With an empty list or a DataSource that is not an IList, vAktuell below becomes null,
        // lFehlermeldung becomes false and the normal layout is chosen.
        mDecorator.AktuellerDatensatz = null;
      }
      else
      {
        mDecorator.AktuellerDatensatz = DatenQuelle[0];
      }
      // Only the first record is read here. Its FehlermeldungTSZ decides the layout for the whole
      // report, so an error on any later record never switches to the error view.
      var vAktuell = mDecorator.AktuellerDatensatz as B1022_Arbeitsrapport_renvelioAT.Projektleistung;
      // Both null and "" count as no error, because of ?. and IsNullOrEmpty.
      var lFehlermeldung = !String.IsNullOrEmpty(vAktuell?.FehlermeldungTSZ);

      // The error text is set even when it is null or empty, because the report header stays
      // hidden in that case.
      mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFehlermeldungTSZ.Name, vAktuell?.FehlermeldungTSZ);
      // Exactly one of the two layouts is visible. With an error, only the report header with the
      // highlighted notice prints. Without one, the column headers, date groups, detail rows and
      // footer print instead.
      mDecorator.SetzeSectionSichtbar(BerichtKopf.Name, lFehlermeldung);
      mDecorator.SetzeSectionSichtbar(GruppenKopfSpaltenüberschriften.Name, !lFehlermeldung);
      mDecorator.SetzeSectionSichtbar(GruppenKopfDatum.Name, !lFehlermeldung);
      mDecorator.SetzeSectionSichtbar(Detail.Name, !lFehlermeldung);
      mDecorator.SetzeSectionSichtbar(BerichtFuss.Name, !lFehlermeldung);
    }

    public void BerichtEreignis_BerichtKopf_Format()
    {
    }

    public void BerichtEreignis_SeitenKopf_Format()
    {
    }

    public void BerichtEreignis_GruppenKopfDatum_Format()
    {
        // This cast throws on a null record or on a record of another type. It relies on
        // ReportStart having found a Projektleistung in the data source.
        var vAktuell = mDecorator.AktuellerDatensatz as B1022_Arbeitsrapport_renvelioAT.Projektleistung;
        // Examples: an absence of null or 0 gives false and 30 gives true. With DauerInSekunden 0,
        // an absence of 30 and no error, the dates show. With 0 and null they do not.
        var lHatAbsenzen = vAktuell.TSZAbsenzzeitInMinuten != null && vAktuell.TSZAbsenzzeitInMinuten != 0;
        // Dates are shown only when the first record has a duration above zero or a nonzero
        // absence, and only while time tracking reported no error. A null absence counts as no
        // absence. The check uses the non-short-circuit | operator, so both sides are always
        // evaluated.
        var lZeigDatum = (vAktuell.DauerInSekunden > 0 | lHatAbsenzen) && String.IsNullOrEmpty(vAktuell.FehlermeldungTSZ);

        // The date header does not hide itself here. It hides or shows the controls in the Detail
        // section, so a day with no duration and no absence prints no detail rows. The three boxes
        // the layout hides stay hidden (shown, they print every row a second time below it).
        foreach (var t in Detail.Controls)
        {
            // The cast below works because Detail.Controls is filled from an ARControl[] in
            // InitializeComponent.
            if (t == mTextboxProjektname1 || t == mTextboxDetail22 || t == mTextBoxDauer222) continue;
            ((ARControl)t).Visible = lZeigDatum;
        }

        // Die Dauern stehen in Sekunden im Datensatz; angezeigt in Stunden:Minuten.
        mDecorator.SetzeControlText(GruppenKopfDatum.Name, mTextBoxDauerZe.Name, Convert.ToInt64(mTextBoxDauerZe.Value));
        // Example for the difference below: an LE subtotal of 27000 and a ZE of 28800 seconds give
        // -1800.
        mDecorator.SetzeControlText(GruppenKopfDatum.Name, mTextBoxLeistungZuDatum.Name, Convert.ToInt64(mTextBoxLeistungZuDatum.Value));
        // Diff des Tages wie DifferenzTSLzuTSZIstZeit: LE - ZE (jede Zeile trägt die ganze ZE des Tages).
        mDecorator.SetzeControlText(GruppenKopfDatum.Name, mTextBoxDiffTSZLE.Name, Convert.ToInt64(mTextBoxLeistungZuDatum.Value) - Convert.ToInt64(mTextBoxDauerZe.Value));
    }

    public void BerichtEreignis_DetailFormat()
    {
        // Only the LE seconds of the row pass through the decorator. The absence columns keep
        // their bound text.
        mDecorator.SetzeControlText(Detail.Name, mTextBoxTätigkeitLe.Name, Convert.ToInt64(mTextBoxTätigkeitLe.Value));
        // The box is invisible but is still formatted on each detail row.
        mDecorator.SetzeControlText(Detail.Name, mTextBoxDauer222.Name, Convert.ToInt64(mTextBoxDauer222.Value));
    }
    public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
    {
    }

    

    public void BerichtEreignis_SeitenFuss_Format()
    {
    }

    public void BerichtEreignis_BerichtFuss_Format()
    {
        // The box is invisible but still receives formatted text.
        mDecorator.SetzeControlText(BerichtFuss.Name, mTextBoxLeistungTotal.Name, Convert.ToInt64(mTextBoxLeistungTotal.Value));
        mDecorator.SetzeControlText(BerichtFuss.Name, mTextBoxDauerTotalZe.Name, Convert.ToInt64(mTextBoxDauerTotalZe.Value));
        // Worked example: a total LE of 72000 and a distinct ZE sum of 75600 give -3600. The
        // difference is taken before mTextBoxTotalLe gets its own text on the next line.
        mDecorator.SetzeControlText(BerichtFuss.Name, mTextBoxDiffZELE.Name, Convert.ToInt64(mTextBoxTotalLe.Value) - Convert.ToInt64(mTextBoxDauerTotalZe.Value));
        mDecorator.SetzeControlText(BerichtFuss.Name, mTextBoxTotalLe.Name, Convert.ToInt64(mTextBoxTotalLe.Value));
    }

    public void BerichtEreignis_FetchData(bool pEOF)
    {
      // Moving through the records is left to the decorator, and pEOF is passed on unchanged.
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    /// <summary>
    /// With no data the report is cancelled rather than printing empty sections.
    /// </summary>
    public void BerichtEreignis_NoData()
    {
      // Goes through the decorator's Report reference rather than this.
      mDecorator.Report.Cancel();
    }



    #region IBericht Members
    public IBerichtDecorator Decorator
    {
      get
      {
        return mDecorator;
      }
    }

    /// <summary>
    /// Each call replaces the stored decorator with a new one, so the event handlers always use the
    /// instance created most recently.
    /// </summary>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      return mDecorator;
    }

    /// <summary>
    /// ErzeugeDecorator must run before this method. Every event handler in this class uses
    /// mDecorator and would fail with a null reference otherwise.
    /// </summary>
    public void Initialisiere()
    {
      if (mDecorator == null)
      {
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      }

      // Hands this report to the decorator so it can reach the sections and controls named in the
      // SetzeControlText and SetzeSectionSichtbar calls.
      mDecorator.Initialisiere(this);
    }

    public void ReInitialisiere()
    {
      // Like Initialisiere this needs ErzeugeDecorator first, but there is no null check here.
      mDecorator.Reinitialisiere();
    }

    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      // Any filter criteria are accepted.
      return true;
    }

    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      // Access is granted for any criteria.
      return true;
    }


    /// <summary>
    /// Returns null when DataSource is not an IList, for example after SetzeDatenquelle&lt;T&gt;(T)
    /// was called with a single element.
    /// </summary>
    public IList DatenQuelle
    {
      get { return this.DataSource as IList; }
      set { this.DataSource = value; }
    }

    /// <summary>
    /// Binds one object as the data source. DatenQuelle is then null unless that object is itself
    /// an IList.
    /// </summary>
    public void SetzeDatenquelle<T>(T pElement)
    {
      this.DataSource = pElement;
    }

    /// <summary>
    /// A List&lt;X&gt; argument binds to the single-element overload through type inference,
    /// because its identity conversion beats the conversion to IList&lt;T&gt;. Both overloads store
    /// the same object, so DatenQuelle still returns it.
    /// </summary>
    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      this.DataSource = pElemente;
    }

    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      // Loading data from filter criteria is not offered here. The data must be bound with
      // DatenQuelle or SetzeDatenquelle.
      throw new NotImplementedException("SetzeDatenquelle");
    }

    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      // The report is not offered as callable for any object type.
      return false;
    }

    /// <summary>
    /// Gibt an ob die Vorschau dieses Berichts verfügbar ist. Beispielsweise ist die Vorschau nicht verfügbar beim Bericht 'Mitarbeiter anonymisieren'.
    /// </summary>
    public bool IstVorschauVerfügbar
    {
      get { return false; }
    }

    public bool LayoutImportExportMöglich
    {
      get { return true; }
    }

    public bool IstHauptbericht
    {
      get
      {
        return false;
      }
    }

    public System.Type DatenquelleTyp
    {
      get
      {
        // The handlers cast AktuellerDatensatz to this type, so the bound records need to be of
        // it.
        return (typeof(B1022_Arbeitsrapport_renvelioAT.Projektleistung));
      }
    }

    public System.Type DatenquelleTypBasis
    {
      get
      {
        // No separate base type is used, so this matches DatenquelleTyp.
        return DatenquelleTyp;
      }
    }

    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      // Passes an empty Filterkriterien, so this path also ends in the info message.
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    /// <summary>
    /// This report runs only as a sub-report, so the call just shows an info message and never
    /// displays the report.
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
    }

    public bool IstFürProgammVarianteVerfügbar
    {
      get
      {
        return true;
      }
    }

    public bool HatBenutzerGenügendRechte
    {
      get
      {
        return true;
      }
    }

    public BerichtTyp Typ
    {
      get
      {
        // Builds a new BerichtTyp on each get.
        return new BerichtTyp(BerichtTyp.Konstanten.Leistung);
      }
    }

    public bool IstIndividuell
    {
      get
      {
        return true;
      }
    }

    #endregion

    private void GruppenKopfDatum_Format(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Subscribed to Detail.Format in InitializeComponent but empty. The detail formatting is done
    /// in BerichtEreignis_DetailFormat.
    /// </summary>
    private void Detail_Format(object sender, EventArgs e)
    {

    }

    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }



    /// <summary>
    /// Builds every control and adds the sections in print order: the report header, the
    /// column-header group, the date group, Detail, the two group footers and the report footer.
    /// GruppenKopfDatum breaks on DatumLeistung, so the records must arrive sorted by date to get
    /// one header and one LE subtotal per day. The report script is loaded from the resources.
    /// </summary>
    private void  InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1022_02_LeistungenArbeitsrapportGruppiertNachDatum));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextboxProjektname1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextboxDetail22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauer222 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextboxProjektname = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextboxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextboxDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTätigkeitLe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxTSZAbsenzZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mTextBoxFehlermeldungTSZ = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.mTextBoxLeistungTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieTotalUnten = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieTotalOben = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxDauerTotalZe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDiffZELE = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineTotalOben = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxTotalLe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelSpaltenüberschriftKostenstelle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAuftragstext = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftLeistung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftDifferenz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZe = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelText = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelLe = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDiffTSZLE = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerZe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxLeistungZuDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieProjekt = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenFussDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mTextBoxAbsenzDifferenz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxProjektname1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxDetail22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer222)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxProjektname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeitLe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTSZAbsenzZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFehlermeldungTSZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerTotalZe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDiffZELE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalLe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKostenstelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAuftragstext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDifferenz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelLe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDiffTSZLE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerZe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungZuDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzDifferenz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextboxProjektname1,
            this.mTextboxDetail22,
            this.mTextBoxDauer222,
            this.mTextboxProjektname,
            this.mTextboxTätigkeit,
            this.mTextboxDetail,
            this.mTextBoxTätigkeitLe,
            this.line2,
            this.mTextBoxTSZAbsenzZeit,
            this.mTextBoxAbsenzDifferenz});
            this.Detail.Height = 0.2437008F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // mTextboxProjektname1
            // 
            this.mTextboxProjektname1.DataField = "ProjektBezeichnung";
            this.mTextboxProjektname1.Height = 0.2122047F;
            this.mTextboxProjektname1.Left = 0F;
            this.mTextboxProjektname1.MultiLine = false;
            this.mTextboxProjektname1.Name = "mTextboxProjektname1";
            this.mTextboxProjektname1.Style = "font-family: Arial; font-size: 9.75pt; white-space: nowrap";
            this.mTextboxProjektname1.Text = "ProjektNr - Projektname";
            this.mTextboxProjektname1.Top = 1.802363F;
            this.mTextboxProjektname1.Visible = false;
            this.mTextboxProjektname1.Width = 3.01063F;
            // 
            // mTextboxDetail22
            // 
            this.mTextboxDetail22.CanGrow = false;
            this.mTextboxDetail22.DataField = "TextZuLeistung";
            this.mTextboxDetail22.Height = 0.2122047F;
            this.mTextboxDetail22.Left = 3.01063F;
            this.mTextboxDetail22.MultiLine = false;
            this.mTextboxDetail22.Name = "mTextboxDetail22";
            this.mTextboxDetail22.Style = "font-family: Arial; font-size: 9.75pt; white-space: inherit; ddo-font-vertical: n" +
    "one";
            this.mTextboxDetail22.Text = "Tätigkeit: bla bla bla";
            this.mTextboxDetail22.Top = 1.802362F;
            this.mTextboxDetail22.Visible = false;
            this.mTextboxDetail22.Width = 2.811811F;
            // 
            // mTextBoxDauer222
            // 
            this.mTextBoxDauer222.CanShrink = true;
            this.mTextBoxDauer222.DataField = "DauerInSekunden";
            this.mTextBoxDauer222.Height = 0.2122047F;
            this.mTextBoxDauer222.Left = 5.822442F;
            this.mTextBoxDauer222.Name = "mTextBoxDauer222";
            this.mTextBoxDauer222.OutputFormat = "0";
            this.mTextBoxDauer222.Style = "font-family: Arial; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.mTextBoxDauer222.Text = "12:55";
            this.mTextBoxDauer222.Top = 1.802362F;
            this.mTextBoxDauer222.Visible = false;
            this.mTextBoxDauer222.Width = 0.7909452F;
            // 
            // mTextboxProjektname
            // 
            this.mTextboxProjektname.CanGrow = false;
            this.mTextboxProjektname.DataField = "ProjektBezeichnung";
            this.mTextboxProjektname.Height = 0.2125985F;
            this.mTextboxProjektname.Left = 0F;
            this.mTextboxProjektname.Name = "mTextboxProjektname";
            this.mTextboxProjektname.Style = "font-family: Segoe UI; font-size: 9.75pt";
            this.mTextboxProjektname.Text = "Projektname";
            this.mTextboxProjektname.Top = 0F;
            this.mTextboxProjektname.Width = 2.388189F;
            // 
            // mTextboxTätigkeit
            // 
            this.mTextboxTätigkeit.CanGrow = false;
            this.mTextboxTätigkeit.DataField = "Tätigkeit";
            this.mTextboxTätigkeit.Height = 0.2125985F;
            this.mTextboxTätigkeit.Left = 2.388189F;
            this.mTextboxTätigkeit.MultiLine = false;
            this.mTextboxTätigkeit.Name = "mTextboxTätigkeit";
            this.mTextboxTätigkeit.Style = "font-family: Segoe UI; font-size: 9.75pt; white-space: inherit; ddo-font-vertical" +
    ": none";
            this.mTextboxTätigkeit.Text = "Tätigkeit: bla bla bla";
            this.mTextboxTätigkeit.Top = 0F;
            this.mTextboxTätigkeit.Width = 2.747764F;
            // 
            // mTextboxDetail
            // 
            this.mTextboxDetail.CanGrow = false;
            this.mTextboxDetail.DataField = "TextZuLeistung";
            this.mTextboxDetail.Height = 0.2125985F;
            this.mTextboxDetail.Left = 5.135827F;
            this.mTextboxDetail.MultiLine = false;
            this.mTextboxDetail.Name = "mTextboxDetail";
            this.mTextboxDetail.Style = "font-family: Segoe UI; font-size: 9.75pt; white-space: inherit; ddo-font-vertical" +
    ": none";
            this.mTextboxDetail.Text = "Tätigkeit: bla bla bla";
            this.mTextboxDetail.Top = 0F;
            this.mTextboxDetail.Width = 3.209181F;
            // 
            // mTextBoxTätigkeitLe
            // 
            this.mTextBoxTätigkeitLe.CanShrink = true;
            this.mTextBoxTätigkeitLe.DataField = "DauerInSekunden";
            this.mTextBoxTätigkeitLe.Height = 0.2125985F;
            this.mTextBoxTätigkeitLe.Left = 8.937014F;
            this.mTextBoxTätigkeitLe.Name = "mTextBoxTätigkeitLe";
            this.mTextBoxTätigkeitLe.OutputFormat = "0";
            this.mTextBoxTätigkeitLe.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: center" +
    "; ddo-char-set: 0";
            this.mTextBoxTätigkeitLe.Text = "06:38";
            this.mTextBoxTätigkeitLe.Top = 0F;
            this.mTextBoxTätigkeitLe.Width = 0.5905511F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0F;
            this.line2.Width = 8.28898F;
            this.line2.X1 = 0F;
            this.line2.X2 = 8.28898F;
            this.line2.Y1 = 0F;
            this.line2.Y2 = 0F;
            // 
            // mTextBoxTSZAbsenzZeit
            // 
            this.mTextBoxTSZAbsenzZeit.CanShrink = true;
            this.mTextBoxTSZAbsenzZeit.DataField = "TSZAbsenzzeitFormatiert";
            this.mTextBoxTSZAbsenzZeit.Height = 0.2125984F;
            this.mTextBoxTSZAbsenzZeit.Left = 8.346457F;
            this.mTextBoxTSZAbsenzZeit.MultiLine = false;
            this.mTextBoxTSZAbsenzZeit.Name = "mTextBoxTSZAbsenzZeit";
            this.mTextBoxTSZAbsenzZeit.OutputFormat = "0";
            this.mTextBoxTSZAbsenzZeit.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: center" +
    "; ddo-char-set: 1; ddo-shrink-to-fit: none";
            this.mTextBoxTSZAbsenzZeit.Text = "12:55";
            this.mTextBoxTSZAbsenzZeit.Top = 0F;
            this.mTextBoxTSZAbsenzZeit.Width = 0.5905511F;
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.CanShrink = true;
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxFehlermeldungTSZ});
            this.BerichtKopf.Height = 0F;
            this.BerichtKopf.Name = "BerichtKopf";
            this.BerichtKopf.Visible = false;
            // 
            // mTextBoxFehlermeldungTSZ
            // 
            this.mTextBoxFehlermeldungTSZ.CanShrink = true;
            this.mTextBoxFehlermeldungTSZ.Height = 0.5645669F;
            this.mTextBoxFehlermeldungTSZ.Left = 0F;
            this.mTextBoxFehlermeldungTSZ.Name = "mTextBoxFehlermeldungTSZ";
            this.mTextBoxFehlermeldungTSZ.Style = "background-color: Yellow; text-align: center";
            this.mTextBoxFehlermeldungTSZ.Text = "Fehlermeldung TSZ";
            this.mTextBoxFehlermeldungTSZ.Top = 0F;
            this.mTextBoxFehlermeldungTSZ.Width = 10.11811F;
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxLeistungTotal,
            this.mLinieTotalUnten,
            this.mLabelTotal,
            this.mLinieTotalOben,
            this.line1,
            this.label3,
            this.mTextBoxDauerTotalZe,
            this.mTextBoxDiffZELE,
            this.mLineTotalOben,
            this.mTextBoxTotalLe});
            this.BerichtFuss.Height = 0.4341757F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // mTextBoxLeistungTotal
            // 
            this.mTextBoxLeistungTotal.DataField = "DauerInSekunden";
            this.mTextBoxLeistungTotal.Height = 0.2F;
            this.mTextBoxLeistungTotal.Left = 5.931497F;
            this.mTextBoxLeistungTotal.Name = "mTextBoxLeistungTotal";
            this.mTextBoxLeistungTotal.Style = "font-family: Arial; font-weight: bold; text-align: right; ddo-char-set: 1";
            this.mTextBoxLeistungTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxLeistungTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxLeistungTotal.Text = "123:56";
            this.mTextBoxLeistungTotal.Top = 2.947638F;
            this.mTextBoxLeistungTotal.Visible = false;
            this.mTextBoxLeistungTotal.Width = 0.7909444F;
            // 
            // mLinieTotalUnten
            // 
            this.mLinieTotalUnten.Height = 0F;
            this.mLinieTotalUnten.Left = 0.1090554F;
            this.mLinieTotalUnten.LineWeight = 1F;
            this.mLinieTotalUnten.Name = "mLinieTotalUnten";
            this.mLinieTotalUnten.Top = 3.218898F;
            this.mLinieTotalUnten.Visible = false;
            this.mLinieTotalUnten.Width = 6.612995F;
            this.mLinieTotalUnten.X1 = 0.1090554F;
            this.mLinieTotalUnten.X2 = 6.72205F;
            this.mLinieTotalUnten.Y1 = 3.218898F;
            this.mLinieTotalUnten.Y2 = 3.218898F;
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.ClassName = "Spaltenüberschrift";
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 0.1090554F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "font-family: Arial; font-weight: bold; text-align: left; ddo-char-set: 1";
            this.mLabelTotal.Text = "Total";
            this.mLabelTotal.Top = 2.947638F;
            this.mLabelTotal.Visible = false;
            this.mLabelTotal.Width = 1F;
            // 
            // mLinieTotalOben
            // 
            this.mLinieTotalOben.Height = 0F;
            this.mLinieTotalOben.Left = 0.1086617F;
            this.mLinieTotalOben.LineWeight = 1F;
            this.mLinieTotalOben.Name = "mLinieTotalOben";
            this.mLinieTotalOben.Top = 2.864567F;
            this.mLinieTotalOben.Visible = false;
            this.mLinieTotalOben.Width = 6.612992F;
            this.mLinieTotalOben.X1 = 0.1086617F;
            this.mLinieTotalOben.X2 = 6.721654F;
            this.mLinieTotalOben.Y1 = 2.864567F;
            this.mLinieTotalOben.Y2 = 2.864567F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.219685F;
            this.line1.Width = 8.287791F;
            this.line1.X1 = 0F;
            this.line1.X2 = 8.287791F;
            this.line1.Y1 = 0.219685F;
            this.line1.Y2 = 0.219685F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.0003937008F;
            this.label3.Name = "label3";
            this.label3.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text" +
    "-align: left; ddo-char-set: 0";
            this.label3.Text = "Total";
            this.label3.Top = 0.01968503F;
            this.label3.Width = 8.344486F;
            // 
            // mTextBoxDauerTotalZe
            // 
            this.mTextBoxDauerTotalZe.DataField = "TSZIstZeitInSekunden";
            this.mTextBoxDauerTotalZe.DistinctField = "DatumLeistung";
            this.mTextBoxDauerTotalZe.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.DSum;
            this.mTextBoxDauerTotalZe.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxDauerTotalZe.Height = 0.2F;
            this.mTextBoxDauerTotalZe.Left = 8.346458F;
            this.mTextBoxDauerTotalZe.Name = "mTextBoxDauerTotalZe";
            this.mTextBoxDauerTotalZe.OutputFormat = "0";
            this.mTextBoxDauerTotalZe.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; tex" +
    "t-align: center; ddo-char-set: 0";
            this.mTextBoxDauerTotalZe.Text = "21:24";
            this.mTextBoxDauerTotalZe.Top = 0.01968503F;
            this.mTextBoxDauerTotalZe.Width = 0.5905504F;
            // 
            // mTextBoxDiffZELE
            // 
            this.mTextBoxDiffZELE.DataField = "DifferenzTSLzuTSZIstZeit";
            this.mTextBoxDiffZELE.Height = 0.2F;
            this.mTextBoxDiffZELE.Left = 9.527563F;
            this.mTextBoxDiffZELE.Name = "mTextBoxDiffZELE";
            this.mTextBoxDiffZELE.OutputFormat = "0";
            this.mTextBoxDiffZELE.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; tex" +
    "t-align: center; ddo-char-set: 0";
            this.mTextBoxDiffZELE.Text = "-01:00";
            this.mTextBoxDiffZELE.Top = 0.01968503F;
            this.mTextBoxDiffZELE.Width = 0.5905514F;
            // 
            // mLineTotalOben
            // 
            this.mLineTotalOben.Height = 0F;
            this.mLineTotalOben.Left = 0.001574815F;
            this.mLineTotalOben.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
            this.mLineTotalOben.LineWeight = 3F;
            this.mLineTotalOben.Name = "mLineTotalOben";
            this.mLineTotalOben.Top = 0.01968504F;
            this.mLineTotalOben.Width = 6.988189F;
            this.mLineTotalOben.X1 = 0.001574815F;
            this.mLineTotalOben.X2 = 6.989764F;
            this.mLineTotalOben.Y1 = 0.01968504F;
            this.mLineTotalOben.Y2 = 0.01968504F;
            // 
            // mTextBoxTotalLe
            // 
            this.mTextBoxTotalLe.DataField = "DauerInSekunden";
            this.mTextBoxTotalLe.Height = 0.2F;
            this.mTextBoxTotalLe.Left = 8.937014F;
            this.mTextBoxTotalLe.Name = "mTextBoxTotalLe";
            this.mTextBoxTotalLe.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; tex" +
    "t-align: center; ddo-char-set: 0";
            this.mTextBoxTotalLe.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxTotalLe.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxTotalLe.Text = "20:24";
            this.mTextBoxTotalLe.Top = 0.01968503F;
            this.mTextBoxTotalLe.Width = 0.5905454F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftKostenstelle,
            this.mLabelSpaltenüberschriftAuftragstext,
            this.mLabelSpaltenüberschriftLeistung,
            this.mLinieSpaltenüberschriften,
            this.mLabelSpaltenüberschriftDifferenz,
            this.mLabelZe,
            this.label1,
            this.label2,
            this.mLabelText,
            this.mLabelLe});
            this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfSpaltenüberschriften.Height = 0.3033355F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            // 
            // mLabelSpaltenüberschriftKostenstelle
            // 
            this.mLabelSpaltenüberschriftKostenstelle.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftKostenstelle.Height = 0.2F;
            this.mLabelSpaltenüberschriftKostenstelle.HyperLink = null;
            this.mLabelSpaltenüberschriftKostenstelle.Left = 0F;
            this.mLabelSpaltenüberschriftKostenstelle.Name = "mLabelSpaltenüberschriftKostenstelle";
            this.mLabelSpaltenüberschriftKostenstelle.Style = "font-family: Arial; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftKostenstelle.Text = "KST";
            this.mLabelSpaltenüberschriftKostenstelle.Top = 2.221654F;
            this.mLabelSpaltenüberschriftKostenstelle.Visible = false;
            this.mLabelSpaltenüberschriftKostenstelle.Width = 3.01063F;
            // 
            // mLabelSpaltenüberschriftAuftragstext
            // 
            this.mLabelSpaltenüberschriftAuftragstext.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftAuftragstext.Height = 0.2F;
            this.mLabelSpaltenüberschriftAuftragstext.HyperLink = null;
            this.mLabelSpaltenüberschriftAuftragstext.Left = 3.01063F;
            this.mLabelSpaltenüberschriftAuftragstext.Name = "mLabelSpaltenüberschriftAuftragstext";
            this.mLabelSpaltenüberschriftAuftragstext.Style = "font-family: Arial; font-weight: normal; text-align: left; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftAuftragstext.Text = "Auftrags-Nr. / Bezeichnung";
            this.mLabelSpaltenüberschriftAuftragstext.Top = 2.221654F;
            this.mLabelSpaltenüberschriftAuftragstext.Visible = false;
            this.mLabelSpaltenüberschriftAuftragstext.Width = 2.811811F;
            // 
            // mLabelSpaltenüberschriftLeistung
            // 
            this.mLabelSpaltenüberschriftLeistung.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftLeistung.Height = 0.2F;
            this.mLabelSpaltenüberschriftLeistung.HyperLink = null;
            this.mLabelSpaltenüberschriftLeistung.Left = 5.822442F;
            this.mLabelSpaltenüberschriftLeistung.Name = "mLabelSpaltenüberschriftLeistung";
            this.mLabelSpaltenüberschriftLeistung.Style = "font-family: Arial; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftLeistung.Text = "Stunden";
            this.mLabelSpaltenüberschriftLeistung.Top = 2.221654F;
            this.mLabelSpaltenüberschriftLeistung.Visible = false;
            this.mLabelSpaltenüberschriftLeistung.Width = 0.7909452F;
            // 
            // mLinieSpaltenüberschriften
            // 
            this.mLinieSpaltenüberschriften.Height = 0F;
            this.mLinieSpaltenüberschriften.Left = 0.0003937008F;
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.Top = 2.504725F;
            this.mLinieSpaltenüberschriften.Visible = false;
            this.mLinieSpaltenüberschriften.Width = 6.612599F;
            this.mLinieSpaltenüberschriften.X1 = 0.0003937008F;
            this.mLinieSpaltenüberschriften.X2 = 6.612993F;
            this.mLinieSpaltenüberschriften.Y1 = 2.504725F;
            this.mLinieSpaltenüberschriften.Y2 = 2.504725F;
            // 
            // mLabelSpaltenüberschriftDifferenz
            // 
            this.mLabelSpaltenüberschriftDifferenz.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftDifferenz.Height = 0.2F;
            this.mLabelSpaltenüberschriftDifferenz.HyperLink = null;
            this.mLabelSpaltenüberschriftDifferenz.Left = 9.527563F;
            this.mLabelSpaltenüberschriftDifferenz.Name = "mLabelSpaltenüberschriftDifferenz";
            this.mLabelSpaltenüberschriftDifferenz.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; font-weight: bold; text-align: center; ddo-char-set: 0; ddo-font-vertical: non" +
    "e";
            this.mLabelSpaltenüberschriftDifferenz.Text = "Diff";
            this.mLabelSpaltenüberschriftDifferenz.Top = 0.09370083F;
            this.mLabelSpaltenüberschriftDifferenz.Width = 0.5905511F;
            // 
            // mLabelZe
            // 
            this.mLabelZe.ClassName = "Spaltenüberschrift";
            this.mLabelZe.Height = 0.2F;
            this.mLabelZe.HyperLink = null;
            this.mLabelZe.Left = 8.346458F;
            this.mLabelZe.Name = "mLabelZe";
            this.mLabelZe.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; font-weight: bold; text-align: center; ddo-char-set: 0; ddo-font-vertical: non" +
    "e";
            this.mLabelZe.Text = "ZE";
            this.mLabelZe.Top = 0.09370083F;
            this.mLabelZe.Width = 0.5905511F;
            // 
            // label1
            // 
            this.label1.ClassName = "Spaltenüberschrift";
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 2.388189F;
            this.label1.Name = "label1";
            this.label1.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; font-weight: bold; text-align: left; ddo-char-set: 0";
            this.label1.Text = "Tätigkeit";
            this.label1.Top = 0.09370083F;
            this.label1.Width = 2.747638F;
            // 
            // label2
            // 
            this.label2.ClassName = "Spaltenüberschrift";
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 0F;
            this.label2.Name = "label2";
            this.label2.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; font-weight: bold; text-align: left; ddo-char-set: 0";
            this.label2.Text = "Projekt";
            this.label2.Top = 0.09370076F;
            this.label2.Width = 2.388189F;
            // 
            // mLabelText
            // 
            this.mLabelText.ClassName = "Spaltenüberschrift";
            this.mLabelText.Height = 0.2F;
            this.mLabelText.HyperLink = null;
            this.mLabelText.Left = 5.135827F;
            this.mLabelText.Name = "mLabelText";
            this.mLabelText.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; font-weight: bold; text-align: left; ddo-char-set: 0";
            this.mLabelText.Text = "Text";
            this.mLabelText.Top = 0.09370083F;
            this.mLabelText.Width = 3.21063F;
            // 
            // mLabelLe
            // 
            this.mLabelLe.ClassName = "Spaltenüberschrift";
            this.mLabelLe.Height = 0.2F;
            this.mLabelLe.HyperLink = null;
            this.mLabelLe.Left = 8.937014F;
            this.mLabelLe.Name = "mLabelLe";
            this.mLabelLe.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; font-weight: bold; text-align: center; ddo-char-set: 0; ddo-font-vertical: non" +
    "e";
            this.mLabelLe.Text = "LE";
            this.mLabelLe.Top = 0.09370083F;
            this.mLabelLe.Width = 0.5905511F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            this.GruppenFussSpaltenüberschriften.Visible = false;
            // 
            // GruppenKopfDatum
            // 
            this.GruppenKopfDatum.CanShrink = true;
            this.GruppenKopfDatum.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDatum,
            this.mTextBoxDiffTSZLE,
            this.mTextBoxDauerZe,
            this.mTextBoxLeistungZuDatum,
            this.mLinieProjekt});
            this.GruppenKopfDatum.DataField = "DatumLeistung";
            this.GruppenKopfDatum.Height = 0.1996392F;
            this.GruppenKopfDatum.Name = "GruppenKopfDatum";
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.DataField = "DatumLeistung";
            this.mTextBoxDatum.Height = 0.2F;
            this.mTextBoxDatum.Left = 0F;
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            this.mTextBoxDatum.OutputFormat = "dd.MM.yyyy";
            this.mTextBoxDatum.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; vertical-align: midd" +
    "le; ddo-char-set: 1";
            this.mTextBoxDatum.Text = "10.2.2202";
            this.mTextBoxDatum.Top = 0F;
            this.mTextBoxDatum.Width = 8.344882F;
            // 
            // mTextBoxDiffTSZLE
            // 
            this.mTextBoxDiffTSZLE.CanShrink = true;
            this.mTextBoxDiffTSZLE.Height = 0.2F;
            this.mTextBoxDiffTSZLE.Left = 9.527563F;
            this.mTextBoxDiffTSZLE.MultiLine = false;
            this.mTextBoxDiffTSZLE.Name = "mTextBoxDiffTSZLE";
            this.mTextBoxDiffTSZLE.OutputFormat = "0";
            this.mTextBoxDiffTSZLE.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: center;" +
    " ddo-char-set: 0";
            this.mTextBoxDiffTSZLE.Text = "0:00";
            this.mTextBoxDiffTSZLE.Top = 0F;
            this.mTextBoxDiffTSZLE.Width = 0.5905511F;
            // 
            // mTextBoxDauerZe
            // 
            this.mTextBoxDauerZe.CanShrink = true;
            this.mTextBoxDauerZe.DataField = "TSZIstZeitInSekunden";
            this.mTextBoxDauerZe.Height = 0.2F;
            this.mTextBoxDauerZe.Left = 8.346458F;
            this.mTextBoxDauerZe.MultiLine = false;
            this.mTextBoxDauerZe.Name = "mTextBoxDauerZe";
            this.mTextBoxDauerZe.OutputFormat = "0";
            this.mTextBoxDauerZe.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: center;" +
    " ddo-char-set: 0; ddo-shrink-to-fit: none";
            this.mTextBoxDauerZe.Text = "12:55";
            this.mTextBoxDauerZe.Top = 0F;
            this.mTextBoxDauerZe.Width = 0.5905511F;
            // 
            // mTextBoxLeistungZuDatum
            // 
            this.mTextBoxLeistungZuDatum.CanShrink = true;
            this.mTextBoxLeistungZuDatum.DataField = "DauerInSekunden";
            this.mTextBoxLeistungZuDatum.Height = 0.2F;
            this.mTextBoxLeistungZuDatum.Left = 8.937007F;
            this.mTextBoxLeistungZuDatum.MultiLine = false;
            this.mTextBoxLeistungZuDatum.Name = "mTextBoxLeistungZuDatum";
            this.mTextBoxLeistungZuDatum.OutputFormat = "0";
            this.mTextBoxLeistungZuDatum.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: center;" +
    " ddo-char-set: 0";
            this.mTextBoxLeistungZuDatum.SummaryGroup = "GruppenKopfDatum";
            this.mTextBoxLeistungZuDatum.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxLeistungZuDatum.Text = "12:55";
            this.mTextBoxLeistungZuDatum.Top = 0F;
            this.mTextBoxLeistungZuDatum.Width = 0.5905511F;
            // 
            // mLinieProjekt
            // 
            this.mLinieProjekt.Height = 0F;
            this.mLinieProjekt.Left = 0F;
            this.mLinieProjekt.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.mLinieProjekt.LineWeight = 1F;
            this.mLinieProjekt.Name = "mLinieProjekt";
            this.mLinieProjekt.Top = 0F;
            this.mLinieProjekt.Width = 8.28898F;
            this.mLinieProjekt.X1 = 0F;
            this.mLinieProjekt.X2 = 8.28898F;
            this.mLinieProjekt.Y1 = 0F;
            this.mLinieProjekt.Y2 = 0F;
            // 
            // GruppenFussDatum
            // 
            this.GruppenFussDatum.CanShrink = true;
            this.GruppenFussDatum.Height = 0F;
            this.GruppenFussDatum.Name = "GruppenFussDatum";
            this.GruppenFussDatum.Visible = false;
            // 
            // mTextBoxAbsenzDifferenz
            // 
            this.mTextBoxAbsenzDifferenz.CanShrink = true;
            this.mTextBoxAbsenzDifferenz.DataField = "AbsenzDifferenzFormatiert";
            this.mTextBoxAbsenzDifferenz.Height = 0.2125984F;
            this.mTextBoxAbsenzDifferenz.Left = 9.527559F;
            this.mTextBoxAbsenzDifferenz.MultiLine = false;
            this.mTextBoxAbsenzDifferenz.Name = "mTextBoxAbsenzDifferenz";
            this.mTextBoxAbsenzDifferenz.OutputFormat = "0";
            this.mTextBoxAbsenzDifferenz.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: cente" +
    "r; ddo-char-set: 1; ddo-shrink-to-fit: none";
            this.mTextBoxAbsenzDifferenz.Text = "12:55";
            this.mTextBoxAbsenzDifferenz.Top = 0F;
            this.mTextBoxAbsenzDifferenz.Width = 0.5905511F;
            // 
            // B1022_02_LeistungenArbeitsrapportGruppiertNachDatum
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.5902778F;
            this.PageSettings.Margins.Left = 0.7875F;
            this.PageSettings.Margins.Right = 0.7875F;
            this.PageSettings.Margins.Top = 0.5902778F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 10.485F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfDatum);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussDatum);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
                        "; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle" +
                        "", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
                        "; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186" +
                        "", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
                        "; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186" +
                        "", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
                        "; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186" +
                        "", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
                        "; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186" +
                        "", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
                        "; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeic" +
                        "hner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
                        "; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
                        "; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
                        "; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBeze" +
                        "ichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
                        "; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
                        "; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxProjektname1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxDetail22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer222)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxProjektname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeitLe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTSZAbsenzZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFehlermeldungTSZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerTotalZe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDiffZELE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalLe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKostenstelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAuftragstext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDifferenz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelLe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDiffTSZLE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerZe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungZuDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzDifferenz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

    #region ActiveReport Interop

    /// <summary>
    /// Runs the report through the base class, so callers holding only IBericht can start it.
    /// </summary>
    void IBericht.Run()
    {
      // Explicit interface implementation that forwards to SectionReport.Run.
      base.Run();
    }

    void IBericht.Run(bool syncDocument)
    {
      // syncDocument is passed through to the base class unchanged.
      base.Run(syncDocument);
    }

    #endregion

	}
}
