/*
 * An ActiveReports section report that lists time entries grouped by the TätigkeitsVaterStrukturID
 * field. Each entry shows its date, activity, employee, rate, invoiced duration and a converted
 * amount, with a subtotal per group and a grand total. ErzeugeDecorator must run before
 * Initialisiere, before SetzeDatenquelle(Filterkriterien) and before any non-empty event handler,
 * because all of them go through that decorator. The data source is a sorted list of TTimeService
 * entries, either passed in or fetched with filter criteria. During a run, ReportStart clears the
 * sums, each detail adds to the group and total sums, each group footer writes and then clears its
 * group sums, and the outer footer writes the totals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Linq;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
   //##########################################################################
   /// <summary>
   /// Zeitleistungen, gruppiert nach Projektgruppe
   /// </summary>
   public class B1030_02_ZeitleistungenGruppiertNachProjektgruppen : SectionReport, IBericht, IBerichtEreignisse
   {
      // Die aggregierten Felder macht es notwendig, dass die Summen extra berechnet werden und in der Gruppen-Fußzeile oder im Bericht/Seiten-Fuß ausgewiesen werden
      private long mDauerProProjektgruppeInSekunden;
      /// <summary>
      /// Added to in DetailFormat from LDurationInvoiced, shown and cleared in the group footer,
      /// and cleared again in ReportStart.
      /// </summary>
      private long mDauerVerrechenbarProProjektgruppeInSekunden;
      /// <summary>
      /// Sum of converted amounts for the current group; decimal keeps currency sums free of binary
      /// rounding error.
      /// </summary>
      private decimal mBetragProProjektgruppe;
      // Globale Summen (Total)
      private long mDauerTotalInSekunden;
      /// <summary>
      /// Unlike the group sums, this is only cleared in ReportStart, so it grows across all groups
      /// of one run.
      /// </summary>
      private long mDauerVerrechenbarTotalInSekunden;
      private decimal mBetragTotal;

      /// <summary>
      /// Reference to this instance, assigned in the constructor after the designer setup has run.
      /// </summary>
      public B1030_02_ZeitleistungenGruppiertNachProjektgruppen mReport;

      /// <summary>
      /// Null until ErzeugeDecorator runs; every member that dereferences it throws
      /// NullReferenceException before then.
      /// </summary>
      private BerichtDecorator mDecorator;

      public B1030_02_ZeitleistungenGruppiertNachProjektgruppen()
      {
         InitializeComponent();
         mReport = this;
      }

      #region 'IBericht - Members'
      public Bitmap SymbolKlein { get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; } }
      public Bitmap SymbolGross { get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; } }

      // Die Datenquelle wird von außen (über die Property 'DatenQuelle', s.u.) gesetzt
      public bool ExcelExportIstMöglich { get { return false; } }

      public void ExportiereInExcel()
      {
         // Matches ExcelExportIstMöglich returning false, so callers are expected to check that
         // flag first.
         throw new NotSupportedException();
      }

      public IBerichtDecorator Decorator { get { return mDecorator; } }

      public IBerichtDecorator ErzeugeDecorator(Common.Interfaces.IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
      {
         // Each call replaces the previous decorator, so Initialisiere must be called again for
         // the new one.
         mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
         return mDecorator;
      }

      public void Initialisiere()
      {
         // Guards the required order: ErzeugeDecorator before Initialisiere.
         if (mDecorator == null)
         {
            throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
         }
         mDecorator.Initialisiere(this);
      }

      public void ReInitialisiere()
      {
         // Has no null guard, unlike Initialisiere, so it requires an earlier ErzeugeDecorator.
         mDecorator.Reinitialisiere();
      }
      #endregion

      #region 'IBerichtEreignisse - Members'
      public void BerichtEreignis_ReportStart(SectionReport rpt)
      {
         mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
         // Cleared so no record from an earlier run is seen before the first fetch.
         mDecorator.AktuellerDatensatz = null;
         // Summen für jeden Lauf neu beginnen
         mDauerProProjektgruppeInSekunden = 0;
         mDauerVerrechenbarProProjektgruppeInSekunden = 0;
         mBetragProProjektgruppe = 0;
         mDauerTotalInSekunden = 0;
         mDauerVerrechenbarTotalInSekunden = 0;
         mBetragTotal = 0;
      }

      public void BerichtEreignis_BerichtKopf_Format()
      {
      }

      public void BerichtEreignis_SeitenKopf_Format()
      {
      }

      public void BerichtEreignis_GruppenKopfGruppierung_Format()
      {
      }

      public void BerichtEreignis_DetailFormat()
      {
         // Casts the record held by the decorator; if it is still null from ReportStart, the
         // member access below throws.
         TTimeService lDatensatz = ((TTimeService)(mDecorator.AktuellerDatensatz));

         // Example: two entries of one group with 1800 and 3600 invoiced seconds give a group sum
         // of 5400, which the group footer formats and then resets to 0.
         mDauerProProjektgruppeInSekunden += lDatensatz.LDuration;
         mDauerVerrechenbarProProjektgruppeInSekunden += lDatensatz.LDurationInvoiced;

         // Datensatz-Daten in die Textfelder laden
         mDecorator.SetzeControlText(Detail.Name, mTextBoxDatum.Name, lDatensatz.DatumOhneZeit.ToString(Konstanten.DatumsFormat.DatumKompakt));

         // The rounding type is taken from the entry itself and passed to the currency conversion.
         Rundungsart lRundungsart = Rundungsart.Liefere(lDatensatz);
         decimal lBetrag = mDecorator.Währungsrechner.Umrechnen(lDatensatz.NettoBetrag, lDatensatz.TMasterCurrency, lDatensatz.TInvoice, lRundungsart); // Der Zeiteintrag wird - je nach Einstellung - in die Bericht-Währung umgerechnet

         // The converted amount, not NettoBetrag, is summed, so group and total sums match the
         // amounts printed in the rows.
         mBetragProProjektgruppe += lBetrag; //Summe nach Gruppierung

         // The same switch is used in both footers, so rows and sums always share one duration
         // format.
         if (mDecorator.ZeitInIndustrieminuten)
         {
            double lDauerInIndustrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(lDatensatz.LDurationInvoiced);
            mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name, lDauerInIndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
         }
         else
         {
            mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name, KonvertierFunktionen.SekundenToString(lDatensatz.LDurationInvoiced));
         }

         // mTextBoxBetrag has no DataField, so this is the only source of its text.
         mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, lBetrag.ToString(mDecorator.BeträgeFormatString));

         // Aggregierte Felder (Total)
         mDauerTotalInSekunden += lDatensatz.LDuration;
         // The totals are built in the same pass as the group sums; with 5400 seconds in a first
         // group and 600 in a second, the total reaches 6000.
         mDauerVerrechenbarTotalInSekunden += lDatensatz.LDurationInvoiced;
         mBetragTotal += lBetrag;
      }

      /// <summary>
      /// Writes the group sums into the footer and then clears them; reversing that order would
      /// print zeros, and skipping the reset would carry one group's sums into the next.
      /// </summary>
      public void BerichtEreignis_GruppenFussGruppierung_Format()
      {
         if (mDecorator.ZeitInIndustrieminuten)
         {
            double lDauerInIndustrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarProProjektgruppeInSekunden);
            mDecorator.SetzeControlText(GruppenFussGruppierung.Name, mTextBoxDauerVerrechenbarSummeNachGruppierung.Name, lDauerInIndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
         }
         else
         {
            mDecorator.SetzeControlText(GruppenFussGruppierung.Name, mTextBoxDauerVerrechenbarSummeNachGruppierung.Name, KonvertierFunktionen.SekundenToString(mDauerVerrechenbarProProjektgruppeInSekunden));
         }

         mDecorator.SetzeControlText(GruppenFussGruppierung.Name, mTextBoxBetragSummeNachGruppierung.Name, mBetragProProjektgruppe.ToString(mDecorator.BeträgeFormatString));

         // Summen nach Gruppierung wieder auf 0 setzen
         mDauerProProjektgruppeInSekunden = 0;
         mDauerVerrechenbarProProjektgruppeInSekunden = 0;
         mBetragProProjektgruppe = 0;
      }

      /// <summary>
      /// Footer of the outer section pair, added after the group footer in Sections; it receives
      /// the running totals and does not reset them.
      /// </summary>
      public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
      {
         // Die Summen aller Datensätze auf die richtige Textbox push'en
         if (mDecorator.ZeitInIndustrieminuten)
         {
            double lDauerInIndustrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarTotalInSekunden);
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarSummeTotal.Name, lDauerInIndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
         }
         else
         {
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarSummeTotal.Name, KonvertierFunktionen.SekundenToString(mDauerVerrechenbarTotalInSekunden));
         }

         mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, mBetragTotal.ToString(mDecorator.BeträgeFormatString));
      }

      public void BerichtEreignis_SeitenFuss_Format()
      {
      }

      public void BerichtEreignis_BerichtFuss_Format()
      {
      }

      /// <summary>
      /// The decorator handles record fetching and receives the end-of-data flag unchanged.
      /// </summary>
      public void BerichtEreignis_FetchData(bool pEOF)
      {
         mDecorator.Behandle_FetchData_Ereignis(pEOF);
      }

      public void BerichtEreignis_NoData()
      {
         // Cancels through the decorator's Report reference rather than this instance.
         mDecorator.Report.Cancel(); //  Stoppt weitere Seitengenerierung (Fehler ActiveReports-Bug #9021 wird verhindert )
      }
      #endregion

      #region 'IBericht - (abhängig vom Typ des Berichtsinhaltes/der Datenquelle)
      public DateTime DatumVon { get; set; }
      public DateTime DatumBis { get; set; }

      /// <summary>
      /// ACHTUNG: Die von dieser Methode benötigten Properties müssen in der Methode SetzeDatenquelle ebenfalls gesetzt werden, wenn dort ein neuer Konstruktor zum Einsatz kommt
      /// </summary>
      public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
      {
         // The argument is ignored, so no filter criteria are rejected.
         return true; //Standard-Implementierung: Gib immer true zurück (nur bei Bedarf überschreiben)
      }

      /// <summary>
      /// ACHTUNG: Die von dieser Methode benötigten Properties müssen in der Methode SetzeDatenquelle ebenfalls gesetzt werden, wenn dort ein neuer Konstruktor zum Einsatz kommt
      /// </summary>
      public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
      {
         // The argument is ignored, so access is never denied here.
         return true; //Standard-Implementierung: Gib immer true zurück (nur bei Bedarf überschreiben)
      }

      public IList DatenQuelle
      {
         // Returns null when DataSource is not an IList, for example after SetzeDatenquelle<T>(T)
         // with a single object.
         get { return DataSource as IList; }
         set { DataSource = value; }
      }

      public void SetzeDatenquelle<T>(T pElement)
      {
         // Sets a single object directly; unlike the list overload, it neither sorts nor checks
         // the element type.
         DataSource = pElement;
      }

      public void SetzeDatenquelle<T>(IList<T> pElemente)
      {
         // Cast throws InvalidCastException for any element that is not a TTimeService; ToList
         // builds a new list, so sorting below leaves the caller's list unchanged.
         var lZeiteinträge = pElemente.Cast<TTimeService>().ToList();

         //Hier wird sichergestellt, das die Zeiteinträge nach Gruppierung sortiert sind
         Sortierungsfunktionen.ZeiteintragProjektgruppenSortierer lSorterer = new Sortierungsfunktionen.ZeiteintragProjektgruppenSortierer();
         // Grouping starts a new group whenever the group field changes between consecutive
         // records, so without this sort one group could be split into several blocks with
         // separate subtotals.
         lZeiteinträge.Sort(lSorterer);
         DataSource = lZeiteinträge;
      }

      public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
      {
         mDecorator.Filterkriterien = pFilterkriterien;   //Es reicht der Direktaufruf, ohne ein Zwischenergebnis zu speichern (erleichtert ggf. auch das Verwenden einer Profilerweiterung)
         // Fetches the entries with the criteria stored on the decorator just before, which
         // requires the decorator to exist.
         var lZeiteinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);
         SetzeDatenquelle<TTimeService>(lZeiteinträge);
      }

      /// <summary>
      /// Informiert, ob die Methode zur Anzeige des Berichtes MitZeitraumÜberlappung als übergabe-Parameter enthält. Wenn true, von ZeigeAnMitZeitraumÜberlappung aufrufen
      /// </summary>
      public bool IstAufrufbarFürObjekt(Type pObjektTyp)
      {
         // The argument is ignored, so the report is not offered for any object type.
         return false;
      }

      /// <summary>
      /// Gibt Auskunft, ob der Bericht bereits eine umfassende Vorschau bereitstellt und somit der generische Vorschaudialog überflüssig ist.
      /// </summary>
      public bool IstVorschauVerfügbar
      {
         get
         {
            return false;
         }
      }

      public bool LayoutImportExportMöglich
      {
         get
         {
            return true;
         }
      }

      public bool IstHauptbericht
      {
         get
         {
            return false;
         }
      }

      public Type DatenquelleTyp
      {
         get
         {
            return typeof(TTimeService);
         }
      }

      public Type DatenquelleTypBasis
      {
         get
         {
            // Same as DatenquelleTyp, so no separate base type is declared.
            return this.DatenquelleTyp;
         }
      }

      public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
      {
         // Delegates with empty filter criteria, which ends in the same info message.
         this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
      }

      public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
      {
         // Only shows an info message; the preview window and criteria are not used and no data
         // source is set.
         Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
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
            // Built from the zero value of BerichtTyp.Konstanten.
            return new BerichtTyp(default(BerichtTyp.Konstanten));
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

      #region 'Designer generated code'
      protected override void Dispose(bool disposing)
      {
         // Only delegates to the base class; the designer-created controls are not disposed
         // separately here.
         base.Dispose(disposing);
      }

      #region ActiveReport Designer generated code

      /// <summary>
      /// Its controls receive text from BerichtEreignis_DetailFormat through SetzeControlText,
      /// identified by section and control name.
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
      /// <summary>
      /// Inner group header: its DataField TätigkeitsVaterStrukturID is the grouping key that the
      /// sort in SetzeDatenquelle keeps contiguous.
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfGruppierung;
      private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussGruppierung;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektgruppe;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
      /// <summary>
      /// Outermost header in Sections, holding the column captions; its footer,
      /// GruppenFussSpaltenüberschriften, carries the report-wide totals.
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
      private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTätigkeit;
      private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundensatz;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStundensatz;
      /// <summary>
      /// Bound to LDurationInvoiced in the designer; DetailFormat also sets its text as a formatted
      /// duration.
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbar;
      /// <summary>
      /// Has no DataField; it is filled only by the group footer handler from the per-group
      /// seconds.
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarSummeNachGruppierung;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDauerVerrechenbar;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachGruppierung;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
      /// <summary>
      /// Has no DataField; it is filled only by the outer footer handler from the total seconds.
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarSummeTotal;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
      private GrapeCity.ActiveReports.SectionReportModel.Line mLineProjektgruppeTotal1;
      private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
      private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;

      // NOTE: The following procedure is required by the ActiveReports Designer
      // It can be modified using the ActiveReports Designer.
      // Do not modify it using the code editor.
      private void InitializeComponent()
      {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1030_02_ZeitleistungenGruppiertNachProjektgruppen));
			this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxStundensatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektgruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerVerrechenbarSummeNachGruppierung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragSummeNachGruppierung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineProjektgruppeTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelSpaltenüberschriftTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftStundensatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxDauerVerrechenbarSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfGruppierung = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussGruppierung = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektgruppe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeNachGruppierung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachGruppierung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerVerrechenbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.mTextBoxText.CanShrink = true;
			this.mTextBoxText.DataField = "StrRemarks";
			resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
			this.mTextBoxText.Name = "mTextBoxText";
			this.mTextBoxTätigkeit.CanShrink = true;
			this.mTextBoxTätigkeit.DataField = "TätigkeitName";
			resources.ApplyResources(this.mTextBoxTätigkeit, "mTextBoxTätigkeit");
			this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
			this.mTextBoxDatum.CanShrink = true;
			this.mTextBoxDatum.DataField = "DatumOhneZeit";
			resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
			this.mTextBoxDatum.Name = "mTextBoxDatum";
			this.mTextBoxStundensatz.CanShrink = true;
			this.mTextBoxStundensatz.DataField = "DecHourlyRate";
			resources.ApplyResources(this.mTextBoxStundensatz, "mTextBoxStundensatz");
			this.mTextBoxStundensatz.Name = "mTextBoxStundensatz";
			this.mTextBoxDauerVerrechenbar.CanShrink = true;
			this.mTextBoxDauerVerrechenbar.DataField = "LDurationInvoiced";
			resources.ApplyResources(this.mTextBoxDauerVerrechenbar, "mTextBoxDauerVerrechenbar");
			this.mTextBoxDauerVerrechenbar.Name = "mTextBoxDauerVerrechenbar";
			this.mTextBoxBetrag.CanShrink = true;
			resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
			this.mTextBoxBetrag.Name = "mTextBoxBetrag";
			this.mTextBoxMitarbeiter.CanShrink = true;
			this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
			resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
			this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
			this.mTextBoxProjektgruppe.CanShrink = true;
			resources.ApplyResources(this.mTextBoxProjektgruppe, "mTextBoxProjektgruppe");
			this.mTextBoxProjektgruppe.DataField = "ProjektGruppenNameInklusiveGruppen";
			this.mTextBoxProjektgruppe.Name = "mTextBoxProjektgruppe";
			resources.ApplyResources(this.mTextBoxDauerVerrechenbarSummeNachGruppierung, "mTextBoxDauerVerrechenbarSummeNachGruppierung");
			this.mTextBoxDauerVerrechenbarSummeNachGruppierung.Name = "mTextBoxDauerVerrechenbarSummeNachGruppierung";
			resources.ApplyResources(this.mTextBoxBetragSummeNachGruppierung, "mTextBoxBetragSummeNachGruppierung");
			this.mTextBoxBetragSummeNachGruppierung.Name = "mTextBoxBetragSummeNachGruppierung";
			resources.ApplyResources(this.mLineProjektgruppeTotal1, "mLineProjektgruppeTotal1");
			this.mLineProjektgruppeTotal1.LineWeight = 1F;
			this.mLineProjektgruppeTotal1.Name = "mLineProjektgruppeTotal1";
			this.mLineProjektgruppeTotal1.X1 = 8.070867F;
			this.mLineProjektgruppeTotal1.X2 = 9.282285F;
			this.mLineProjektgruppeTotal1.Y1 = 0F;
			this.mLineProjektgruppeTotal1.Y2 = 0F;
			resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
			this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
			resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
			this.mLineSpaltenüberschriften.LineWeight = 1F;
			this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
			this.mLineSpaltenüberschriften.X1 = 0F;
			this.mLineSpaltenüberschriften.X2 = 7.086618F;
			this.mLineSpaltenüberschriften.Y1 = 0.2102362F;
			this.mLineSpaltenüberschriften.Y2 = 0.2102362F;
			resources.ApplyResources(this.mLabelSpaltenüberschriftTätigkeit, "mLabelSpaltenüberschriftTätigkeit");
			this.mLabelSpaltenüberschriftTätigkeit.Name = "mLabelSpaltenüberschriftTätigkeit";
			resources.ApplyResources(this.mLabelSpaltenüberschriftStundensatz, "mLabelSpaltenüberschriftStundensatz");
			this.mLabelSpaltenüberschriftStundensatz.Name = "mLabelSpaltenüberschriftStundensatz";
			resources.ApplyResources(this.mLabelSpaltenüberschriftDauerVerrechenbar, "mLabelSpaltenüberschriftDauerVerrechenbar");
			this.mLabelSpaltenüberschriftDauerVerrechenbar.Name = "mLabelSpaltenüberschriftDauerVerrechenbar";
			resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
			this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
			resources.ApplyResources(this.mLabelSpaltenüberschriftMitarbeiter, "mLabelSpaltenüberschriftMitarbeiter");
			this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
			resources.ApplyResources(this.mTextBoxDauerVerrechenbarSummeTotal, "mTextBoxDauerVerrechenbarSummeTotal");
			this.mTextBoxDauerVerrechenbarSummeTotal.Name = "mTextBoxDauerVerrechenbarSummeTotal";
			resources.ApplyResources(this.mTextBoxBetragSummeTotal, "mTextBoxBetragSummeTotal");
			this.mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
			resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
			this.mLabelTotal.Name = "mLabelTotal";
			resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
			this.mLineTotal1.LineWeight = 1F;
			this.mLineTotal1.Name = "mLineTotal1";
			this.mLineTotal1.X1 = 0F;
			this.mLineTotal1.X2 = 9.282284F;
			this.mLineTotal1.Y1 = 0F;
			this.mLineTotal1.Y2 = 0F;
			resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
			this.mLineTotal2.LineWeight = 1F;
			this.mLineTotal2.Name = "mLineTotal2";
			this.mLineTotal2.X1 = 0F;
			this.mLineTotal2.X2 = 9.282286F;
			this.mLineTotal2.Y1 = 0.2F;
			this.mLineTotal2.Y2 = 0.2F;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxText,
            this.mTextBoxTätigkeit,
            this.mTextBoxDatum,
            this.mTextBoxStundensatz,
            this.mTextBoxDauerVerrechenbar,
            this.mTextBoxBetrag,
            this.mTextBoxMitarbeiter});
			this.Detail.Height = 0.5341207F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfGruppierung
			// 
			this.GruppenKopfGruppierung.BackColor = System.Drawing.Color.Gainsboro;
			this.GruppenKopfGruppierung.CanShrink = true;
			this.GruppenKopfGruppierung.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektgruppe});
			this.GruppenKopfGruppierung.DataField = "TätigkeitsVaterStrukturID";
			this.GruppenKopfGruppierung.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.GruppenKopfGruppierung.Height = 0.2007874F;
			this.GruppenKopfGruppierung.Name = "GruppenKopfGruppierung";
			// 
			// GruppenFussGruppierung
			// 
			this.GruppenFussGruppierung.CanShrink = true;
			this.GruppenFussGruppierung.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauerVerrechenbarSummeNachGruppierung,
            this.mTextBoxBetragSummeNachGruppierung,
            this.mLineProjektgruppeTotal1});
			this.GruppenFussGruppierung.Height = 0.25F;
			this.GruppenFussGruppierung.Name = "GruppenFussGruppierung";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftDatum,
            this.mLineSpaltenüberschriften,
            this.mLabelSpaltenüberschriftTätigkeit,
            this.mLabelSpaltenüberschriftStundensatz,
            this.mLabelSpaltenüberschriftDauerVerrechenbar,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelSpaltenüberschriftMitarbeiter});
			this.GruppenKopfSpaltenüberschriften.Height = 0.25F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.CanShrink = true;
			this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauerVerrechenbarSummeTotal,
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal1,
            this.mLineTotal2});
			this.GruppenFussSpaltenüberschriften.Height = 0.28125F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// B1030_02_ZeitleistungenGruppiertNachProjektgruppen
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 9.448819F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.GruppenKopfGruppierung);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussGruppierung);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"C" +
                        "alibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"C" +
                        "alibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"C" +
                        "alibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBez" +
                        "eichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeich" +
                        "ner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektgruppe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeNachGruppierung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachGruppierung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerVerrechenbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

      }
      #endregion
      #endregion
   }
//##########################################################################
}
