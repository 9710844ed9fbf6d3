/*
 * Builds an expense report grouped by employee on an ActiveReports section report. Expense entries
 * are either loaded or handed in, then sorted by employee. Each entry becomes one detail row with
 * an internal, an external and a billed amount, all converted into the invoice currency. The
 * report engine drives the work through the BerichtEreignis handlers, which leave record fetching
 * and the writing of control text to a BerichtDecorator. Detail rows add to three per-employee
 * sums, and each employee footer adds those sums into three grand totals and then clears them. The
 * outermost footer prints the grand totals. ErzeugeDecorator must run before Initialisiere and
 * before any event handler, because all of them use the decorator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using static Cytanex.TimeSafeLeistungserfassung.Sortierungsfunktionen;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
   /// <summary>
   /// Sections are nested as column-heading group, then employee group, then detail. The
   /// column-heading header repeats on each page, and its footer closes the whole report with the
   /// totals.
   /// </summary>
   public class B0005_02_SpesenGruppiertNachMitarbeiter : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
   {
      /// <summary>
      /// Running sums for the current employee, in invoice currency. The Detail handler fills them,
      /// and the employee footer prints them and clears them. Each one holds the sum of row values
      /// that were already converted and rounded.
      /// </summary>
      private decimal mBetragIntern = 0;
      private decimal mBetragExtern = 0;
      private decimal mBetragVerrechenbar = 0;

      /// <summary>
      /// Grand totals over all employees. They grow only in the employee footer, so a row counts
      /// toward them once its employee group has closed and not before.
      /// </summary>
      private decimal mBetragInternTotal = 0;
      private decimal mBetragExternTotal = 0;
      private decimal mBetragVerrechenbarTotal = 0;

      /// <summary>
      /// Report selbst
      /// </summary>
      public B0005_02_SpesenGruppiertNachMitarbeiter mReport = null;

      /// <summary>
      /// Berichtsdecorator
      /// </summary>
      private BerichtDecorator mDecorator = null;

      /// <summary>
      /// Quelle: Detail
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;

      /// <summary>
      /// Quelle: GruppenKopf1, GruppenKopfMitarbeiter
      /// Content: MitarbeiterID
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfMitarbeiter;

      /// <summary>
      /// Quelle: GruppenFuss1, GruppenFussMitarbeiter
      /// Content: MitarbeiterID
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussMitarbeiter;

      /// <summary>
      /// Quelle: Detail
      /// Content: MitarbeiterName
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
      /// <summary>
      /// Quelle: Detail
      /// Content: StrRemarks
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
      /// <summary>
      /// Quelle: Detail
      /// Content: Spesenart
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArt;
      /// <summary>
      /// Quelle: Detail
      /// Content: Menge
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMenge;
      /// <summary>
      /// Quelle: Detail
      /// Content: Datum
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
      /// <summary>
      /// Quelle: GruppenKopf2, GruppenKopfSpaltenüberschriften
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
      /// <summary>
      /// Quelle: GruppenKopf2, GruppenKopfSpaltenüberschriften
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
      /// <summary>
      /// Quelle: GruppenFuss2, GruppenFussSpaltenüberschriften
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
      /// <summary>
      /// Quelle: GruppenKopf2, GruppenKopfSpaltenüberschriften
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
      /// <summary>
      /// Quelle: GruppenKopf2, GruppenKopfSpaltenüberschriften
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftArt;
      /// <summary>
      /// Quelle: GruppenKopf2, GruppenKopfSpaltenüberschriften
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMenge;
      /// <summary>
      /// Quelle: GruppenFuss2, GruppenFussSpaltenüberschriften
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
      /// <summary>
      /// Quelle: Detail
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnet;
      /// <summary>
      /// Quelle: Detail
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxExtern;
      /// <summary>
      /// Quelle: Detail
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIntern;

      /// <summary>
      /// Quelle: GruppenFuss1, GruppenFussMitarbeiter
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachMitarbeiterIntern;
      /// <summary>
      /// Quelle: GruppenFuss1, GruppenFussMitarbeiter
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.Line mLineMitarbeiterTotal1;
      /// <summary>
      /// Quelle: GruppenFuss1, GruppenFussMitarbeiter
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachMitarbeiterExtern;
      /// <summary>
      /// Quelle: GruppenFuss1, GruppenFussMitarbeiter
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeNachMitarbeiterVerrechnet;
      /// <summary>
      /// Quelle: GruppenKopf2, GruppenKopfSpaltenüberschriften
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftIntern;
      /// <summary>
      /// Quelle: GruppenKopf2, GruppenKopfSpaltenüberschriften
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechnet;
      /// <summary>
      /// Quelle: GruppenKopf2, GruppenKopfSpaltenüberschriften
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftExtern;
      /// <summary>
      /// Quelle: GruppenFuss2, GruppenFussSpaltenüberschriften
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxInternTotal;
      /// <summary>
      /// Quelle: GruppenFuss2, GruppenFussSpaltenüberschriften
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxExternTotal;
      /// <summary>
      /// Quelle: GruppenFuss2, GruppenFussSpaltenüberschriften
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetTotal;
      /// <summary>
      /// Quelle: GruppenFuss2, GruppenFussSpaltenüberschriften
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
      /// <summary>
      /// Quelle: GruppenFuss2, GruppenFussSpaltenüberschriften
      /// Content: 
      /// </summary>
      private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;

      #region Konstruktoren, Destruktoren

      /// <summary>
      /// InitializeComponent must come first, because it creates every section and control field;
      /// until then they are null and the event handlers could not use them.
      /// </summary>
      public B0005_02_SpesenGruppiertNachMitarbeiter()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();

         // Exposes the instance through a public field so that code holding the report can reach
         // it by that field.
         mReport = this;
      }

      #endregion

      #region IBericht Member

      public Bitmap SymbolKlein
      {
         // Icons come from the shared resources. Every report using the same resources gets the
         // same symbol.
         get { return Resources.bericht_16; }
      }

      public Bitmap SymbolGross
      {
         get { return Resources.bericht_32; }
      }

      public bool ExcelExportIstMöglich
      {
         // Kept false. ExportiereInExcel throws NotSupportedException, so callers learn from this
         // flag that Excel export is unavailable.
         get { return false; }
      }

      /// <summary>
      /// Matches ExcelExportIstMöglich returning false. Callers must check that property before
      /// calling this.
      /// </summary>
      public void ExportiereInExcel()
      {
         throw new NotSupportedException();
      }

      public IBerichtDecorator Decorator
      {
         // Stays null until ErzeugeDecorator has run.
         get { return (mDecorator); }
      }

      /// <summary>
      /// Each call replaces the previous decorator. The current record and the filter criteria set
      /// on the earlier instance are then no longer used by this report.
      /// </summary>
      public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
      {
         mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
         return (mDecorator);
      }

      /// <summary>
      /// ErzeugeDecorator must be called first. Every event handler dereferences mDecorator.
      /// </summary>
      public void Initialisiere()
      {
         // The null check turns a wrong call order into a clear exception here, rather than a
         // NullReferenceException later inside an event handler.
         if (mDecorator == null)
            throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

         mDecorator.Initialisiere(this);
      }

      public void ReInitialisiere()
      {
         // Needs the decorator created by ErzeugeDecorator, just like Initialisiere.
         mDecorator.Reinitialisiere();
      }

      /// <summary>
      /// Runs once at report start. It clears the current record so the first FetchData starts
      /// fresh and does not see a record left over from an earlier run.
      /// </summary>
      public void BerichtEreignis_ReportStart(SectionReport rpt)
      {
         // Datensatzrückstelldefinitionen
         mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
         mDecorator.AktuellerDatensatz = null;

         // All six sums start at zero on every run. Running the same report instance a second time
         // therefore carries no amounts over from the previous output.
         mBetragIntern = 0;
         mBetragExtern = 0;
         mBetragVerrechenbar = 0;
         mBetragInternTotal = 0;
         mBetragExternTotal = 0;
         mBetragVerrechenbarTotal = 0;
      }

      public void BerichtEreignis_BerichtKopf_Format()
      {
      }

      public void BerichtEreignis_SeitenKopf_Format()
      {
      }

      /// <summary>
      /// Nothing is set in code here, so the employee name comes from the MitarbeiterName DataField
      /// binding of the text box in this header.
      /// </summary>
      public void BerichtEreignis_GruppenKopfMitarbeiter_Format()
      {
      }

      /// <summary>
      /// Formats one expense row. AktuellerDatensatz must hold a TExpenseService, or the cast
      /// throws. All three amounts are converted from the master currency into the invoice currency
      /// before they are shown and added up.
      /// </summary>
      public void BerichtEreignis_DetailFormat()
      {
         // The date is formatted here in code, so the DataField binding of the text box does not
         // decide the shown format.
         TExpenseService spesen = (TExpenseService)mDecorator.AktuellerDatensatz;
         mDecorator.SetzeControlText(Detail.Name, mTextBoxDatum.Name, spesen.Datum.ToString(DatumsFormat.DatumKompakt));

         // --- intern ---
         decimal wert;
         // Internal amount = quantity × unit internal cost. A missing cost counts as 0, so the row
         // still prints and still adds to the totals. Example: Menge 2.5 × 40.00 = 100.00 before
         // conversion.
         if (spesen.DecInternallyCosts != null)
            wert = (spesen.Menge) * (spesen.DecInternallyCosts.Value);
         else
            wert = 0.0M;
         
         // Internal amounts always use commercial rounding in the invoice currency. They never use
         // the per-entry rounding that the external and billed amounts use.
         wert = mDecorator.Währungsrechner.Umrechnen(wert, spesen.TMasterCurrency, spesen.TInvoice, new Rundungsart(Rundungsart.Konstanten.Mathematisch0_01));

         // The text is set explicitly. The control therefore shows the converted and rounded
         // amount, not the raw DecInternallyCosts value named by its DataField.
         mDecorator.SetzeControlText(Detail.Name, mTextBoxIntern.Name, KonvertierFunktionen.FormatiereDezimalWert(wert));
         // The running sum adds the converted, rounded value. That keeps the employee subtotal
         // equal to the sum of the printed lines.
         mBetragIntern += wert;

         // --- extern ---
         if (spesen.DecExternallyCosts != null)
            wert = (spesen.Menge) * (spesen.DecExternallyCosts.Value);
         else
            wert = 0.0M;

         // The rounding is taken from the entry itself. The same rounding is used for both the
         // external and the billed amount.
         var distanzrundung = Rundungsart.Liefere(spesen);
         // Each row is converted with its own TMasterCurrency and TInvoice. The sums then add the
         // results as plain decimals, with no further conversion.
         wert = mDecorator.Währungsrechner.Umrechnen(wert, spesen.TMasterCurrency, spesen.TInvoice, distanzrundung);

         mDecorator.SetzeControlText(Detail.Name, mTextBoxExtern.Name, KonvertierFunktionen.FormatiereDezimalWert(wert));
         // Example: two rows of one employee come to 37.50 and 12.00 after conversion, so
         // mBetragExtern is 49.50 when that employee's footer runs.
         mBetragExtern += wert;

         // --- Verrechenbar ---
         if (spesen.DecAmountInvoiced != null)
            wert = spesen.DecAmountInvoiced.Value;
         else
            wert = 0.0M;

         // Unlike the two cost columns, the billed amount is taken as stored and is not multiplied
         // by Menge. With Menge 3 and DecAmountInvoiced 40.00, the value before conversion is
         // 40.00, not 120.00.
         wert = mDecorator.Währungsrechner.Umrechnen(wert, spesen.TMasterCurrency, spesen.TInvoice, distanzrundung);

         mDecorator.SetzeControlText(Detail.Name, mTextBoxVerrechnet.Name, KonvertierFunktionen.FormatiereDezimalWert(wert));
         // After an employee's last row, the three sums hold exactly the amounts printed for that
         // employee, ready for GruppenFussMitarbeiter.
         mBetragVerrechenbar += wert;
      }

      /// <summary>
      /// Runs at the end of each employee group. The group sums must be added to the grand totals
      /// before they are reset below. If the two steps are swapped, each employee's amounts are
      /// lost from the grand total.
      /// </summary>
      public void BerichtEreignis_GruppenFussMitarbeiter_Format()
      {
         // Berechnung der Totals
         mBetragInternTotal += mBetragIntern;
         // Example: employee A closes with Intern 100.00 and employee B with 60.00. After B's
         // footer, mBetragInternTotal is 160.00, which the outermost footer then prints.
         mBetragExternTotal += mBetragExtern;
         mBetragVerrechenbarTotal += mBetragVerrechenbar;

         // These footer text boxes have no DataField, so these calls are what put the subtotals
         // into them. They must run before the reset below, while the sums still hold this
         // employee's values.
         mDecorator.SetzeControlText(GruppenFussMitarbeiter.Name, mTextBoxBetragSummeNachMitarbeiterIntern.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragIntern));
         mDecorator.SetzeControlText(GruppenFussMitarbeiter.Name, mTextBoxBetragSummeNachMitarbeiterExtern.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragExtern));
         mDecorator.SetzeControlText(GruppenFussMitarbeiter.Name, mTextBoxBetragSummeNachMitarbeiterVerrechnet.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbar));

         // These are reset so the next employee's subtotal starts at zero. The Detail handler
         // relies on this, since it only ever adds.
         mBetragIntern = 0;
         mBetragExtern = 0;
         mBetragVerrechenbar = 0;
      }

      /// <summary>
      /// This footer belongs to the outermost group, which has no DataField. It therefore prints
      /// once, after the last employee, and shows the grand totals built up by the employee
      /// footers.
      /// </summary>
      public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
      {
         // Every employee footer must already have run. The printed totals then equal the sum of
         // all subtotals shown above them.
         mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxInternTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragInternTotal));
         mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxExternTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragExternTotal));
         mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxVerrechnetTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarTotal));
      }

      public void BerichtEreignis_SeitenFuss_Format()
      {
      }

      public void BerichtEreignis_BerichtFuss_Format()
      {
      }

      /// <summary>
      /// Record fetching is left to the decorator. The Detail handler reads whatever the decorator
      /// stores in AktuellerDatensatz.
      /// </summary>
      public void BerichtEreignis_FetchData(bool pEOF)
      {
         mDecorator.Behandle_FetchData_Ereignis(pEOF);
      }

      /// <summary>
      /// Without data the report is cancelled, so an empty report with only headings and zero
      /// totals is never produced.
      /// </summary>
      public void BerichtEreignis_NoData()
      {
         // Abbruch wenn keine Daten vorhanden sind
         mDecorator.Report.Cancel();
      }

      public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
      {
         // Any filter criteria are accepted without checking.
         return (true);
      }

      public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
      {
         // No permission check is made for the given criteria.
         return (true);
      }

      public System.Collections.IList DatenQuelle
      {
         // Returns null if the data source was set to something that is not an IList, for example
         // through the single-element SetzeDatenquelle.
         get { return DataSource as IList; }
         // Any value is accepted on set. Only the getter narrows the result to IList.
         set { DataSource = value; }
      }

      /// <summary>
      /// The element is used as the data source unchanged: no cast and no sorting. Grouping by
      /// employee then relies on the caller's order.
      /// </summary>
      public void SetzeDatenquelle<T>(T pElement)
      {
         DataSource = pElement;
      }

      /// <summary>
      /// The rows are sorted by employee so that rows sharing a MitarbeiterID are contiguous.
      /// GruppenKopfMitarbeiter starts a new group whenever the ID changes. Unsorted input would
      /// split one employee into several groups, each with its own subtotal. Every element must be
      /// a TExpenseService, or Cast throws while the list is built.
      /// </summary>
      public void SetzeDatenquelle<T>(IList<T> pElemente)
      {
         // Cast and ToList build a new list. Sorting it below does not reorder the caller's list.
         List<TExpenseService> elemente = pElemente.Cast<TExpenseService>().ToList();
         var sortierer = new SpesenMitarbeiterSortierer();
         // SpesenMitarbeiterSortierer decides the order. List.Sort is not stable, so rows that
         // compare as equal may come out in any order within their employee.
         elemente.Sort(sortierer);
         DataSource = elemente;
      }

      /// <summary>
      /// The filter criteria are stored on the decorator before loading, because the data is
      /// fetched with the decorator's criteria, not the argument directly.
      /// </summary>
      public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
      {
         mDecorator.Filterkriterien = pFilterkriterien;
         var daten = BcSpeseneintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);

         // The loaded rows go through the list overload, so they are sorted by employee just like
         // a list passed in directly.
         SetzeDatenquelle<TExpenseService>(daten);
      }

      public bool IstAufrufbarFürObjekt(Type pObjektTyp)
      {
         // Returns false for every type.
         return (false);
      }

      public bool IstVorschauVerfügbar
      {
         // No preview is offered. ZeigeAnMitFilter likewise only shows a message.
         get { return (false); }
      }

      public bool LayoutImportExportMöglich
      {
         get { return (true); }
      }

      public bool IstHauptbericht
      {
         get { return (false); }
      }

      public Type DatenquelleTyp
      {
         // Matches the casts in SetzeDatenquelle and in the Detail handler: every record is
         // expected to be a TExpenseService.
         get { return (typeof (TExpenseService)); }
      }

      public Type DatenquelleTypBasis
      {
         // There is no separate base type; the base is the same TExpenseService.
         get { return (DatenquelleTyp); }
      }

      public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
      {
         // Passes new, empty criteria. The overload ignores them anyway and only shows a message.
         ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
      }

      /// <summary>
      /// This report cannot be shown on its own. The call only shows an information message and
      /// renders nothing.
      /// </summary>
      public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
      {
         Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
      }

      public bool IstFürProgammVarianteVerfügbar => true;

      /// <summary>
      /// Both checks always answer true here, so no permission or program-variant restriction
      /// applies to this report.
      /// </summary>
      public bool HatBenutzerGenügendRechte => true;

      /// <summary>
      /// Marks the report as a list type. It is not a main report and is not offered for a specific
      /// object type.
      /// </summary>
      public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Liste);

      public bool IstIndividuell => false;

      #endregion IBericht Member

      #region ActiveReports Designer generated code
#pragma warning disable 0169, 0414
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // The class adds nothing of its own to release, so only the base class is disposed.
         base.Dispose(disposing);
      }

      #region ActiveReport Designer generated code

      /// <summary>
      /// Creates every control and section and adds the sections to Sections in printing order:
      /// column-heading header, employee header, detail, employee footer, column-heading footer.
      /// Only the employee header has a DataField, MitarbeiterID. Paper is A4 given in inches (8.27
      /// by 11.69) and turned to landscape. PrintWidth 10.12 therefore fits inside the 11.69-inch
      /// landscape width.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof (B0005_02_SpesenGruppiertNachMitarbeiter));
         this.mTextBoxVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxExtern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxIntern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxMenge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxBetragSummeNachMitarbeiterIntern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxBetragSummeNachMitarbeiterExtern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxBetragSummeNachMitarbeiterVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mLineMitarbeiterTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLabelSpaltenüberschriftIntern = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLabelSpaltenüberschriftArt = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLabelSpaltenüberschriftMenge = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLabelSpaltenüberschriftVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLabelSpaltenüberschriftExtern = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mTextBoxInternTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxExternTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mTextBoxVerrechnetTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
         this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
         this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
         this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
         this.GruppenKopfMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
         this.GruppenFussMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
         this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
         this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxVerrechnet)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxExtern)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxIntern)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxText)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxArt)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxMenge)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxDatum)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxMitarbeiter)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)
            (this.mTextBoxBetragSummeNachMitarbeiterIntern)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)
            (this.mTextBoxBetragSummeNachMitarbeiterExtern)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)
            (this.mTextBoxBetragSummeNachMitarbeiterVerrechnet)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.mLabelSpaltenüberschriftDatum)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.mLabelSpaltenüberschriftIntern)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.mLabelSpaltenüberschriftArt)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.mLabelSpaltenüberschriftMenge)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.mLabelSpaltenüberschriftVerrechnet)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.mLabelSpaltenüberschriftExtern)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxInternTotal)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxExternTotal)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxVerrechnetTotal)).BeginInit();
         ((System.ComponentModel.ISupportInitialize) (this.mLabelTotal)).BeginInit();
         // 
         // mTextBoxVerrechnet
         // 
         this.mTextBoxVerrechnet.CanShrink = true;
         this.mTextBoxVerrechnet.DataField = "DecAmountInvoiced";
         this.mTextBoxVerrechnet.Height = 0.2F;
         this.mTextBoxVerrechnet.Left = 9.026378F;
         this.mTextBoxVerrechnet.Name = "mTextBoxVerrechnet";
         this.mTextBoxVerrechnet.Style = "text-align: right";
         this.mTextBoxVerrechnet.Text = "250'000.00";
         this.mTextBoxVerrechnet.Top = 0F;
         this.mTextBoxVerrechnet.Width = 0.729F;
         // 
         // mTextBoxExtern
         // 
         this.mTextBoxExtern.CanShrink = true;
         this.mTextBoxExtern.DataField = "DecExternallyCosts";
         this.mTextBoxExtern.Height = 0.2F;
         this.mTextBoxExtern.Left = 8.241378F;
         this.mTextBoxExtern.Name = "mTextBoxExtern";
         this.mTextBoxExtern.Style = "text-align: right";
         this.mTextBoxExtern.Text = "250'000.00";
         this.mTextBoxExtern.Top = 0F;
         this.mTextBoxExtern.Width = 0.729F;
         // 
         // mTextBoxIntern
         // 
         this.mTextBoxIntern.CanShrink = true;
         this.mTextBoxIntern.DataField = "DecInternallyCosts";
         this.mTextBoxIntern.Height = 0.2F;
         this.mTextBoxIntern.Left = 7.467378F;
         this.mTextBoxIntern.Name = "mTextBoxIntern";
         this.mTextBoxIntern.Style = "text-align: right";
         this.mTextBoxIntern.Text = "250'000.00";
         this.mTextBoxIntern.Top = 0F;
         this.mTextBoxIntern.Width = 0.729F;
         // 
         // mTextBoxText
         // 
         this.mTextBoxText.CanShrink = true;
         this.mTextBoxText.DataField = "StrRemarks";
         this.mTextBoxText.Height = 0.2F;
         this.mTextBoxText.Left = 1.369685F;
         this.mTextBoxText.Name = "mTextBoxText";
         this.mTextBoxText.Text = "Mustertext";
         this.mTextBoxText.Top = 0.2F;
         this.mTextBoxText.Width = 6.010236F;
         // 
         // mTextBoxArt
         // 
         this.mTextBoxArt.CanShrink = true;
         this.mTextBoxArt.DataField = "Spesenart";
         this.mTextBoxArt.Height = 0.2F;
         this.mTextBoxArt.Left = 1.369685F;
         this.mTextBoxArt.Name = "mTextBoxArt";
         this.mTextBoxArt.Text = "Testspesenart für Vorlage";
         this.mTextBoxArt.Top = 0.001F;
         this.mTextBoxArt.Width = 6.010236F;
         // 
         // mTextBoxMenge
         // 
         this.mTextBoxMenge.CanShrink = true;
         this.mTextBoxMenge.DataField = "_Menge";
         this.mTextBoxMenge.Height = 0.2F;
         this.mTextBoxMenge.Left = 0.6976378F;
         this.mTextBoxMenge.MultiLine = false;
         this.mTextBoxMenge.Name = "mTextBoxMenge";
         this.mTextBoxMenge.OutputFormat = resources.GetString("mTextBoxMenge.OutputFormat");
         this.mTextBoxMenge.Style = "text-align: right";
         this.mTextBoxMenge.Text = "1'000.00";
         this.mTextBoxMenge.Top = 0F;
         this.mTextBoxMenge.Width = 0.6135352F;
         // 
         // mTextBoxDatum
         // 
         this.mTextBoxDatum.CanShrink = true;
         this.mTextBoxDatum.DataField = "Datum";
         this.mTextBoxDatum.Height = 0.2F;
         this.mTextBoxDatum.Left = 0F;
         this.mTextBoxDatum.Name = "mTextBoxDatum";
         this.mTextBoxDatum.Text = "01.01.2000";
         this.mTextBoxDatum.Top = 0F;
         this.mTextBoxDatum.Width = 0.6972442F;
         // 
         // mTextBoxMitarbeiter
         // 
         this.mTextBoxMitarbeiter.CanShrink = true;
         this.mTextBoxMitarbeiter.ClassName = "GruppenKopf1";
         this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
         this.mTextBoxMitarbeiter.Height = 0.2F;
         this.mTextBoxMitarbeiter.Left = 0F;
         this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
         this.mTextBoxMitarbeiter.Text = "Moritz Mustermann";
         this.mTextBoxMitarbeiter.Top = 0F;
         this.mTextBoxMitarbeiter.Width = 7.379922F;
         // 
         // mTextBoxBetragSummeNachMitarbeiterIntern
         // 
         this.mTextBoxBetragSummeNachMitarbeiterIntern.ClassName = "GruppenFuss2";
         this.mTextBoxBetragSummeNachMitarbeiterIntern.Height = 0.2F;
         this.mTextBoxBetragSummeNachMitarbeiterIntern.Left = 7.467378F;
         this.mTextBoxBetragSummeNachMitarbeiterIntern.Name = "mTextBoxBetragSummeNachMitarbeiterIntern";
         this.mTextBoxBetragSummeNachMitarbeiterIntern.Style = "text-align: right";
         this.mTextBoxBetragSummeNachMitarbeiterIntern.SummaryGroup = "GruppenKopfDatum";
         this.mTextBoxBetragSummeNachMitarbeiterIntern.Text = "250'000.00";
         this.mTextBoxBetragSummeNachMitarbeiterIntern.Top = 0F;
         this.mTextBoxBetragSummeNachMitarbeiterIntern.Width = 0.729F;
         // 
         // mTextBoxBetragSummeNachMitarbeiterExtern
         // 
         this.mTextBoxBetragSummeNachMitarbeiterExtern.ClassName = "GruppenFuss2";
         this.mTextBoxBetragSummeNachMitarbeiterExtern.Height = 0.2F;
         this.mTextBoxBetragSummeNachMitarbeiterExtern.Left = 8.241378F;
         this.mTextBoxBetragSummeNachMitarbeiterExtern.Name = "mTextBoxBetragSummeNachMitarbeiterExtern";
         this.mTextBoxBetragSummeNachMitarbeiterExtern.Style = "text-align: right";
         this.mTextBoxBetragSummeNachMitarbeiterExtern.SummaryGroup = "GruppenKopfDatum";
         this.mTextBoxBetragSummeNachMitarbeiterExtern.Text = "250'000.00";
         this.mTextBoxBetragSummeNachMitarbeiterExtern.Top = 0F;
         this.mTextBoxBetragSummeNachMitarbeiterExtern.Width = 0.729F;
         // 
         // mTextBoxBetragSummeNachMitarbeiterVerrechnet
         // 
         this.mTextBoxBetragSummeNachMitarbeiterVerrechnet.ClassName = "GruppenFuss2";
         this.mTextBoxBetragSummeNachMitarbeiterVerrechnet.Height = 0.2F;
         this.mTextBoxBetragSummeNachMitarbeiterVerrechnet.Left = 9.026378F;
         this.mTextBoxBetragSummeNachMitarbeiterVerrechnet.Name = "mTextBoxBetragSummeNachMitarbeiterVerrechnet";
         this.mTextBoxBetragSummeNachMitarbeiterVerrechnet.Style = "text-align: right";
         this.mTextBoxBetragSummeNachMitarbeiterVerrechnet.SummaryGroup = "GruppenKopfDatum";
         this.mTextBoxBetragSummeNachMitarbeiterVerrechnet.Text = "250'000.00";
         this.mTextBoxBetragSummeNachMitarbeiterVerrechnet.Top = 0F;
         this.mTextBoxBetragSummeNachMitarbeiterVerrechnet.Width = 0.729F;
         // 
         // mLineMitarbeiterTotal1
         // 
         this.mLineMitarbeiterTotal1.Height = 0F;
         this.mLineMitarbeiterTotal1.Left = 7.467205F;
         this.mLineMitarbeiterTotal1.LineWeight = 1F;
         this.mLineMitarbeiterTotal1.Name = "mLineMitarbeiterTotal1";
         this.mLineMitarbeiterTotal1.Top = 0F;
         this.mLineMitarbeiterTotal1.Width = 2.284172F;
         this.mLineMitarbeiterTotal1.X1 = 7.467205F;
         this.mLineMitarbeiterTotal1.X2 = 9.751377F;
         this.mLineMitarbeiterTotal1.Y1 = 0F;
         this.mLineMitarbeiterTotal1.Y2 = 0F;
         // 
         // mLineSpaltenüberschriften
         // 
         this.mLineSpaltenüberschriften.Height = 0F;
         this.mLineSpaltenüberschriften.Left = 0F;
         this.mLineSpaltenüberschriften.LineWeight = 1F;
         this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
         this.mLineSpaltenüberschriften.Top = 0.2102362F;
         this.mLineSpaltenüberschriften.Width = 7.086618F;
         this.mLineSpaltenüberschriften.X1 = 0F;
         this.mLineSpaltenüberschriften.X2 = 7.086618F;
         this.mLineSpaltenüberschriften.Y1 = 0.2102362F;
         this.mLineSpaltenüberschriften.Y2 = 0.2102362F;
         // 
         // mLabelSpaltenüberschriftDatum
         // 
         this.mLabelSpaltenüberschriftDatum.ClassName = "Spaltenüberschrift";
         this.mLabelSpaltenüberschriftDatum.Height = 0.2F;
         this.mLabelSpaltenüberschriftDatum.HyperLink = null;
         this.mLabelSpaltenüberschriftDatum.Left = 0F;
         this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
         this.mLabelSpaltenüberschriftDatum.Style = "";
         this.mLabelSpaltenüberschriftDatum.Text = "Datum";
         this.mLabelSpaltenüberschriftDatum.Top = 0F;
         this.mLabelSpaltenüberschriftDatum.Width = 0.6972441F;
         // 
         // mLabelSpaltenüberschriftIntern
         // 
         this.mLabelSpaltenüberschriftIntern.ClassName = "Spaltenüberschrift";
         this.mLabelSpaltenüberschriftIntern.Height = 0.2F;
         this.mLabelSpaltenüberschriftIntern.HyperLink = null;
         this.mLabelSpaltenüberschriftIntern.Left = 7.467772F;
         this.mLabelSpaltenüberschriftIntern.Name = "mLabelSpaltenüberschriftIntern";
         this.mLabelSpaltenüberschriftIntern.Style = "text-align: right";
         this.mLabelSpaltenüberschriftIntern.Text = "Intern";
         this.mLabelSpaltenüberschriftIntern.Top = 0F;
         this.mLabelSpaltenüberschriftIntern.Width = 0.729F;
         // 
         // mLabelSpaltenüberschriftArt
         // 
         this.mLabelSpaltenüberschriftArt.ClassName = "Spaltenüberschrift";
         this.mLabelSpaltenüberschriftArt.Height = 0.2F;
         this.mLabelSpaltenüberschriftArt.HyperLink = null;
         this.mLabelSpaltenüberschriftArt.Left = 1.369685F;
         this.mLabelSpaltenüberschriftArt.Name = "mLabelSpaltenüberschriftArt";
         this.mLabelSpaltenüberschriftArt.Style = "";
         this.mLabelSpaltenüberschriftArt.Text = "Spesenart / Text";
         this.mLabelSpaltenüberschriftArt.Top = 0F;
         this.mLabelSpaltenüberschriftArt.Width = 6.010236F;
         // 
         // mLabelSpaltenüberschriftMenge
         // 
         this.mLabelSpaltenüberschriftMenge.ClassName = "Spaltenüberschrift";
         this.mLabelSpaltenüberschriftMenge.Height = 0.2F;
         this.mLabelSpaltenüberschriftMenge.HyperLink = null;
         this.mLabelSpaltenüberschriftMenge.Left = 0.6971728F;
         this.mLabelSpaltenüberschriftMenge.Name = "mLabelSpaltenüberschriftMenge";
         this.mLabelSpaltenüberschriftMenge.Style = "text-align: right";
         this.mLabelSpaltenüberschriftMenge.Text = "Menge";
         this.mLabelSpaltenüberschriftMenge.Top = 0F;
         this.mLabelSpaltenüberschriftMenge.Width = 0.6141728F;
         // 
         // mLabelSpaltenüberschriftVerrechnet
         // 
         this.mLabelSpaltenüberschriftVerrechnet.ClassName = "Spaltenüberschrift";
         this.mLabelSpaltenüberschriftVerrechnet.Height = 0.2F;
         this.mLabelSpaltenüberschriftVerrechnet.HyperLink = null;
         this.mLabelSpaltenüberschriftVerrechnet.Left = 9.026772F;
         this.mLabelSpaltenüberschriftVerrechnet.Name = "mLabelSpaltenüberschriftVerrechnet";
         this.mLabelSpaltenüberschriftVerrechnet.Style = "text-align: right";
         this.mLabelSpaltenüberschriftVerrechnet.Text = "Verrechnet";
         this.mLabelSpaltenüberschriftVerrechnet.Top = 0F;
         this.mLabelSpaltenüberschriftVerrechnet.Width = 0.729F;
         // 
         // mLabelSpaltenüberschriftExtern
         // 
         this.mLabelSpaltenüberschriftExtern.ClassName = "Spaltenüberschrift";
         this.mLabelSpaltenüberschriftExtern.Height = 0.2F;
         this.mLabelSpaltenüberschriftExtern.HyperLink = null;
         this.mLabelSpaltenüberschriftExtern.Left = 8.241772F;
         this.mLabelSpaltenüberschriftExtern.Name = "mLabelSpaltenüberschriftExtern";
         this.mLabelSpaltenüberschriftExtern.Style = "text-align: right";
         this.mLabelSpaltenüberschriftExtern.Text = "Extern";
         this.mLabelSpaltenüberschriftExtern.Top = 0F;
         this.mLabelSpaltenüberschriftExtern.Width = 0.729F;
         // 
         // mTextBoxInternTotal
         // 
         this.mTextBoxInternTotal.ClassName = "GruppenFuss1";
         this.mTextBoxInternTotal.Height = 0.2F;
         this.mTextBoxInternTotal.Left = 7.467378F;
         this.mTextBoxInternTotal.Name = "mTextBoxInternTotal";
         this.mTextBoxInternTotal.Style = "text-align: right";
         this.mTextBoxInternTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
         this.mTextBoxInternTotal.Text = "250'000.00";
         this.mTextBoxInternTotal.Top = 0F;
         this.mTextBoxInternTotal.Width = 0.729F;
         // 
         // mTextBoxExternTotal
         // 
         this.mTextBoxExternTotal.ClassName = "GruppenFuss1";
         this.mTextBoxExternTotal.Height = 0.2F;
         this.mTextBoxExternTotal.Left = 8.241378F;
         this.mTextBoxExternTotal.Name = "mTextBoxExternTotal";
         this.mTextBoxExternTotal.Style = "text-align: right";
         this.mTextBoxExternTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
         this.mTextBoxExternTotal.Text = "250'000.00";
         this.mTextBoxExternTotal.Top = 0F;
         this.mTextBoxExternTotal.Width = 0.729F;
         // 
         // mTextBoxVerrechnetTotal
         // 
         this.mTextBoxVerrechnetTotal.ClassName = "GruppenFuss1";
         this.mTextBoxVerrechnetTotal.Height = 0.2F;
         this.mTextBoxVerrechnetTotal.Left = 9.026378F;
         this.mTextBoxVerrechnetTotal.Name = "mTextBoxVerrechnetTotal";
         this.mTextBoxVerrechnetTotal.Style = "text-align: right";
         this.mTextBoxVerrechnetTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
         this.mTextBoxVerrechnetTotal.Text = "250'000.00";
         this.mTextBoxVerrechnetTotal.Top = 0F;
         this.mTextBoxVerrechnetTotal.Width = 0.729F;
         // 
         // mLabelTotal
         // 
         this.mLabelTotal.ClassName = "GruppenFuss1";
         this.mLabelTotal.Height = 0.2F;
         this.mLabelTotal.HyperLink = null;
         this.mLabelTotal.Left = 0F;
         this.mLabelTotal.Name = "mLabelTotal";
         this.mLabelTotal.Style = "";
         this.mLabelTotal.Text = "Total";
         this.mLabelTotal.Top = 0F;
         this.mLabelTotal.Width = 2.872441F;
         // 
         // mLineTotal2
         // 
         this.mLineTotal2.Height = 0F;
         this.mLineTotal2.Left = 0F;
         this.mLineTotal2.LineWeight = 1F;
         this.mLineTotal2.Name = "mLineTotal2";
         this.mLineTotal2.Top = 0.2F;
         this.mLineTotal2.Width = 9.755793F;
         this.mLineTotal2.X1 = 0F;
         this.mLineTotal2.X2 = 9.755793F;
         this.mLineTotal2.Y1 = 0.2F;
         this.mLineTotal2.Y2 = 0.2F;
         // 
         // mLineTotal1
         // 
         this.mLineTotal1.Height = 0F;
         this.mLineTotal1.Left = 0F;
         this.mLineTotal1.LineWeight = 1F;
         this.mLineTotal1.Name = "mLineTotal1";
         this.mLineTotal1.Top = 0F;
         this.mLineTotal1.Width = 9.756134F;
         this.mLineTotal1.X1 = 0F;
         this.mLineTotal1.X2 = 9.756134F;
         this.mLineTotal1.Y1 = 0F;
         this.mLineTotal1.Y2 = 0F;
         // 
         // Detail
         // 
         this.Detail.CanShrink = true;
         this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[]
                                       {
                                          this.mTextBoxVerrechnet, this.mTextBoxExtern, this.mTextBoxIntern,
                                          this.mTextBoxText, this.mTextBoxArt, this.mTextBoxMenge,
                                          this.mTextBoxDatum
                                       });
         this.Detail.Height = 0.473F;
         this.Detail.KeepTogether = true;
         this.Detail.Name = "Detail";
         // 
         // GruppenKopfMitarbeiter
         // 
         this.GruppenKopfMitarbeiter.BackColor = System.Drawing.Color.WhiteSmoke;
         this.GruppenKopfMitarbeiter.CanShrink = true;
         this.GruppenKopfMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[]
                                                       {this.mTextBoxMitarbeiter});
         this.GruppenKopfMitarbeiter.DataField = "MitarbeiterID";
         this.GruppenKopfMitarbeiter.Height = 0.2007874F;
         this.GruppenKopfMitarbeiter.Name = "GruppenKopfMitarbeiter";
         // 
         // GruppenFussMitarbeiter
         // 
         this.GruppenFussMitarbeiter.CanShrink = true;
         this.GruppenFussMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[]
                                                       {
                                                          this.mTextBoxBetragSummeNachMitarbeiterIntern,
                                                          this.mTextBoxBetragSummeNachMitarbeiterExtern,
                                                          this.mTextBoxBetragSummeNachMitarbeiterVerrechnet,
                                                          this.mLineMitarbeiterTotal1
                                                       });
         this.GruppenFussMitarbeiter.Name = "GruppenFussMitarbeiter";
         // 
         // GruppenKopfSpaltenüberschriften
         // 
         this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[]
                                                                {
                                                                   this.mLineSpaltenüberschriften,
                                                                   this.mLabelSpaltenüberschriftDatum,
                                                                   this.mLabelSpaltenüberschriftIntern,
                                                                   this.mLabelSpaltenüberschriftArt,
                                                                   this.mLabelSpaltenüberschriftMenge,
                                                                   this.mLabelSpaltenüberschriftVerrechnet,
                                                                   this.mLabelSpaltenüberschriftExtern
                                                                });
         this.GruppenKopfSpaltenüberschriften.Height = 0.223F;
         this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
         this.GruppenKopfSpaltenüberschriften.RepeatStyle =
            GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
         // 
         // GruppenFussSpaltenüberschriften
         // 
         this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[]
                                                                {
                                                                   this.mTextBoxInternTotal, this.mTextBoxExternTotal,
                                                                   this.mTextBoxVerrechnetTotal, this.mLabelTotal,
                                                                   this.mLineTotal2, this.mLineTotal1
                                                                });
         this.GruppenFussSpaltenüberschriften.Height = 0.3228346F;
         this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
         // 
         // B0005_02_SpesenGruppiertNachMitarbeiter
         // 
         this.PageSettings.DefaultPaperSize = false;
         this.MasterReport = false;
         this.PageSettings.Orientation =
            GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
         this.PageSettings.PaperHeight = 11.69291F;
         this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
         this.PageSettings.PaperWidth = 8.267716F;
         this.PrintWidth = 10.11811F;
         this.Script = resources.GetString("$this.Script");
         this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
         this.Sections.Add(this.GruppenKopfMitarbeiter);
         this.Sections.Add(this.Detail);
         this.Sections.Add(this.GruppenFussMitarbeiter);
         this.Sections.Add(this.GruppenFussSpaltenüberschriften);
         this.StyleSheet.Add(
            new DDCssLib.StyleSheetRule(
               "font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
               "color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
         this.StyleSheet.Add(
            new DDCssLib.StyleSheetRule(
               "font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: " +
               "10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
         this.StyleSheet.Add(
            new DDCssLib.StyleSheetRule(
               "font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
               "color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
         this.StyleSheet.Add(
            new DDCssLib.StyleSheetRule(
               "font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: " +
               "10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
         this.StyleSheet.Add(
            new DDCssLib.StyleSheetRule(
               "font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: " +
               "10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
         this.StyleSheet.Add(
            new DDCssLib.StyleSheetRule(
               "font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: " +
               "10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
         this.StyleSheet.Add(
            new DDCssLib.StyleSheetRule(
               "font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: " +
               "10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
         this.StyleSheet.Add(
            new DDCssLib.StyleSheetRule(
               "font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: " +
               "10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
         this.StyleSheet.Add(
            new DDCssLib.StyleSheetRule(
               "font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: " +
               "10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
         this.StyleSheet.Add(
            new DDCssLib.StyleSheetRule(
               "font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: " +
               "12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
         this.StyleSheet.Add(
            new DDCssLib.StyleSheetRule(
               "font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
               "color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
         this.StyleSheet.Add(
            new DDCssLib.StyleSheetRule(
               "font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: " +
               "10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
         this.StyleSheet.Add(
            new DDCssLib.StyleSheetRule(
               "font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: " +
               "10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
         this.StyleSheet.Add(
            new DDCssLib.StyleSheetRule(
               "font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: " +
               "10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxVerrechnet)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxExtern)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxIntern)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxText)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxArt)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxMenge)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxDatum)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxMitarbeiter)).EndInit();
         ((System.ComponentModel.ISupportInitialize)
            (this.mTextBoxBetragSummeNachMitarbeiterIntern)).EndInit();
         ((System.ComponentModel.ISupportInitialize)
            (this.mTextBoxBetragSummeNachMitarbeiterExtern)).EndInit();
         ((System.ComponentModel.ISupportInitialize)
            (this.mTextBoxBetragSummeNachMitarbeiterVerrechnet)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.mLabelSpaltenüberschriftDatum)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.mLabelSpaltenüberschriftIntern)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.mLabelSpaltenüberschriftArt)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.mLabelSpaltenüberschriftMenge)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.mLabelSpaltenüberschriftVerrechnet)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.mLabelSpaltenüberschriftExtern)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxInternTotal)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxExternTotal)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.mTextBoxVerrechnetTotal)).EndInit();
         ((System.ComponentModel.ISupportInitialize) (this.mLabelTotal)).EndInit();
      }

      #endregion

      /// <summary>
      /// The explicit interface members forward to SectionReport.Run, so callers holding only
      /// IBericht can start rendering.
      /// </summary>
      void IBericht.Run()
      {
         base.Run();
      }

      void IBericht.Run(bool syncDocument)
      {
         // syncDocument is handed to SectionReport.Run unchanged.
         base.Run(syncDocument);
      }

#pragma warning restore 0169, 0414
      #endregion ActiveReports Designer generated code
   }
}
