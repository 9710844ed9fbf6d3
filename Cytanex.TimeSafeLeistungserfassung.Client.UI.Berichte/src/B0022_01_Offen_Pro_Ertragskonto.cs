/*
 * Builds a subreport listing, per currency and revenue account, the gross invoice amount, the
 * amount paid by a payment cutoff and the amounts still open at two cutoff dates. A caller creates
 * the decorator with ErzeugeDecorator, calls Initialisiere, then supplies records through
 * SetzeDatenquelle. The report engine then raises the event methods, which hand row fetching and
 * the currency header text to the decorator. SetzeDatenquelle splits each input invoice into gross
 * amounts per account, groups them by currency and account into BerichtsDaten rows, drops rows
 * with nothing open and sorts the rest. The cutoff dates and context sit in static fields of
 * BerichtsDaten, whose amounts are recomputed from them each time the engine reads a field.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte{

  /// <summary>Summary description for B0022_01_Offen_Pro_Ertragskonto.</summary>
  public class B0022_01_Offen_Pro_Ertragskonto : SectionReport,IBericht,IBerichtEreignisse{

    /// <summary>
    /// Public alias set to this in the constructor; SetzeDatenquelle reaches the decorator through
    /// it.
    /// </summary>
    public B0022_01_Offen_Pro_Ertragskonto mReport;
    /// <summary>
    /// Created by ErzeugeDecorator and replaced on each call; it supplies the context, the current
    /// record and the control text setter used throughout.
    /// </summary>
    private BerichtDecorator                    mDecorator;

    /// <summary>
    /// InitializeComponent builds every section and control before the self reference is stored.
    /// </summary>
    public B0022_01_Offen_Pro_Ertragskonto(){
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      mReport = this;
    }

    #region IBericht Members

    public Bitmap SymbolKlein => Properties.Resources.bericht_16;

    public Bitmap SymbolGross => Properties.Resources.bericht_32;

    public bool ExcelExportIstMöglich{
      get{
        return false;
      }
    }

    public void ExportiereInExcel(){
    }

    public IBerichtDecorator Decorator{
      get{
        return mDecorator;
      }
    }

    /// <summary>
    /// Each call replaces the stored decorator with a new one for the given context and definition,
    /// so Decorator afterwards returns this same instance.
    /// </summary>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext,BerichtsDefinition pBerichtsDefinition){
      mDecorator = new BerichtDecorator(pKontext,pBerichtsDefinition);
      return mDecorator;
    }

    /// <summary>
    /// ErzeugeDecorator must run first; every other member here uses the decorator without a null
    /// check.
    /// </summary>
    public void Initialisiere(){
      if (mDecorator == null){
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      }
      // Passes this report to the decorator's own initialisation.
      mDecorator.Initialisiere(this);
    }

    public void ReInitialisiere(){
      mDecorator.Reinitialisiere();
    }

    #endregion

    #region IBerichtEreignisse Members

    /// <summary>
    /// Clearing the current record at report start keeps a record from an earlier run out of the
    /// first currency header.
    /// </summary>
    public void BerichtEreignis_ReportStart(SectionReport rpt){
      mDecorator.Report          = rpt;
      mDecorator.AktuellerDatensatz = null;
    }

    /// <summary>
    /// Before the first row is fetched the current record is still null, so the header falls back
    /// to the base currency symbol.
    /// </summary>
    public void BerichtEreignis_GruppenKopfWährung_Format(){
      BerichtsDaten lDatensatz = (BerichtsDaten)mDecorator.AktuellerDatensatz;
      var           lString = mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency;
      if (lDatensatz != null){
        lString = string.Format(Strings.B0022_01InWährung,lDatensatz.Währungssymbol);
      }
      // The header text is written through the decorator by section and control name, not on the
      // label object directly.
      mDecorator.SetzeControlText(GruppenKopfWährung.Name, mLabelGruppierungWährungTitel.Name,lString);
    }

    public void BerichtEreignis_SeitenKopf_Format(){}

    public void BerichtEreignis_DetailFormat(){}

    public void BerichtEreignis_GruppenFussSummen_Format(){}

    public void BerichtEreignis_SeitenFuss_Format(){}

    /// <summary>
    /// Row fetching is left to the decorator, which receives the end-of-data flag unchanged.
    /// </summary>
    public void BerichtEreignis_FetchData(bool pEOF){
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    public void BerichtEreignis_NoData(){}

    /// <summary>
    /// Accepts any filter criteria, and PrüfeBerechtigung below accepts any caller; no check is
    /// made in this class.
    /// </summary>
    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien){
      return true;
    }

    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien){
      return true;
    }

    #endregion

    #region IBericht Members

    /// <summary>
    /// The getter casts the engine's DataSource, so a non-null source that is not an IList throws
    /// InvalidCastException, while null is returned as null.
    /// </summary>
    public IList DatenQuelle{
      get{
        return (IList)DataSource;
      }
      set{
        DataSource = value;
      }
    }

    /// <summary>
    /// A single element is wrapped in a list so both entry points share the same grouping and
    /// filtering. Any other element type is rejected with the report data type error.
    /// </summary>
    public void SetzeDatenquelle<T>(T pElement){
      var lBerichtsDaten                     = pElement as B0022_Offene_Posten.BerichtsDaten;
      if (lBerichtsDaten == null){
        throw new AllgemeineException(AllgemeineException.ExDetail.B3110_ZugewieseneDatenTypNichtBerichtskonform,"Falscher Datentyp");
      }
      var lElemente = new List<B0022_Offene_Posten.BerichtsDaten>{lBerichtsDaten};
      // The explicit type argument selects the list overload; without it, T would be inferred as
      // the list type and this single-element overload would be chosen again.
      SetzeDatenquelle<B0022_Offene_Posten.BerichtsDaten>(lElemente);
    }

    /// <summary>
    /// Every element must be a B0022_Offene_Posten.BerichtsDaten, since Cast throws
    /// InvalidCastException on any other, and a null list throws in Any before DataSource is
    /// touched.
    /// </summary>
    public void SetzeDatenquelle<T>(IList<T> pElemente){
      // With no elements the data source is set to an empty list, so the report still runs and
      // shows no rows.
      if (pElemente.Any()){
        var lBerichtsDaten =
          pElemente.Cast<B0022_Offene_Posten.BerichtsDaten>().ToList();
        // Zuerst alle Rechnungen nach Ertragskonto gruppieren
        var lRechnungenGruppiertNachErtragskonto = new List<RechnungGruppiertNachErtragskonto>();
        foreach (B0022_Offene_Posten.BerichtsDaten lBerichtsDatensatz in lBerichtsDaten){
          // One view model is built per input invoice; its VAT data, grouped by rate and revenue
          // account, is the only source of the per-account amounts.
          var lRechnung =
            BcRechnungswesen.ErzeugeRechnungViewModel(mDecorator.Kontext, lBerichtsDatensatz.Rechnung, true);
          // Each invoice's VAT lines are folded into one gross amount (revenue plus VAT) per
          // revenue account, so an account hit at several VAT rates gives one amount per invoice.
          var lGruppierungNachErtragskonto =
            from lDatensatz in lRechnung.MWStDatenGruppiertNachProzentsatzUndErtragskonto
            group lDatensatz by new {lBerichtsDatensatz.Rechnung, lDatensatz.Ertragskonto} into lGruppe select new RechnungGruppiertNachErtragskonto(
        lGruppe.Key.Rechnung, lGruppe.Key.Ertragskonto, lGruppe.Sum(x => x.Ertrag + x.MWStBetrag));
          // Entries from all invoices go into one flat list before any currency grouping.
          lRechnungenGruppiertNachErtragskonto.AddRange(lGruppierungNachErtragskonto);
        }
        // Nun in Währung gruppieren

        var lDatenListe = new List<BerichtsDaten>();

        // These values are static and shared by every row, so they must be set before the report
        // reads any row, and a second run overwrites them for all rows.
        BerichtsDaten.AbgrenzungZahlungenPer = B0022_Offene_Posten.BerichtsDaten.AbgrenzungZahlungenPer;
        BerichtsDaten.AbgrenzungOffenPer     = B0022_Offene_Posten.BerichtsDaten.AbgrenzungOffenPer;
        // Kontext must be set here because Runde reads the rounding mode from it whenever a paid
        // or open amount is read.
        BerichtsDaten.Kontext                = mDecorator.Kontext;

        // The paid column and the first open column are both labelled with the payment cutoff,
        // since both are computed against that date; only the second open column uses the other
        // date.
        mReport.Decorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name,
                                           mTextBoxSpaltenüberschriftBezahltPer.Name, B0022_Offene_Posten.BerichtsDaten.AbgrenzungZahlungenPer.ToShortDateString());
        mReport.Decorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name,
                                           mTextBoxSpaltenüberschriftOffenPerDatum1.Name, B0022_Offene_Posten.BerichtsDaten.AbgrenzungZahlungenPer.ToShortDateString());
        mReport.Decorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name,
                                           mTextBoxSpaltenüberschriftOffenPerDatum2.Name, B0022_Offene_Posten.BerichtsDaten.AbgrenzungOffenPer.ToShortDateString());



        // The currency comes from the invoice, so all rows in one BerichtsDaten share a single
        // currency and their amounts can be summed.
        var lRechnungenNachWährungGruppiert =
          from lDatensatz in
            lRechnungenGruppiertNachErtragskonto group lDatensatz by lDatensatz.Rechnung.TMasterCurrency;
        // GroupBy keeps the order in which currencies and accounts first appear; the sort further
        // down replaces that order.
        foreach (var lRechnungGruppiert in lRechnungenNachWährungGruppiert){
          var lRechnungenNachErtragskontoGruppiert =
            from lDatensatz in
              lRechnungGruppiert group lDatensatz by lDatensatz.Ertragskonto;
          // One report row per currency and revenue account; the same account in two currencies
          // gives two rows.
          foreach (var lRechnungenNachErtragskonto in lRechnungenNachErtragskontoGruppiert){
            // Each row keeps the currency key and its list of per-invoice entries, from which
            // every amount is computed on read.
            var lRechnung =
              new BerichtsDaten(lRechnungGruppiert.Key,lRechnungenNachErtragskonto.ToList());
            lDatenListe.Add(lRechnung);
          }
        }

        // Alle mit einem OP gleich 0 filtern
        
        lDatenListe.RemoveAll(x => Math.Abs(x.OPPerStichtag).Equals(0));


        // Danach sortieren
        lDatenListe = lDatenListe.OrderBy(lDatensatz => lDatensatz.Währungssymbol).ThenBy(lDatensatz => lDatensatz.ErtragskontoBezeichnung).ToList();
        // Rows whose open amount at the payment cutoff is zero are removed first, so each row's
        // payments are computed once here and again when the engine binds the fields; sorting by
        // currency symbol then account label keeps each currency's rows together, as the currency
        // group header breaks on Währungssymbol.
        DataSource  = lDatenListe;
      }else{
        // The empty list is typed by T, not by the row class.
        DataSource = new List<T>();
      }
    }
    
    /// <summary>
    /// Loading by filter criteria does nothing; rows arrive only through the two overloads above.
    /// </summary>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien){}

    #endregion

    #region IBericht Members

    public bool IstAufrufbarFürObjekt(Type pObjektTyp){
      return false;
    }


    #endregion

    /// <summary>Eine Gruppierung von Rechnungen nach Ertragskonto.</summary>
    public class RechnungGruppiertNachErtragskonto{

      /// <summary>
      /// Holds one invoice's gross amount on one revenue account, as produced by the grouping in
      /// SetzeDatenquelle.
      /// </summary>
      public RechnungGruppiertNachErtragskonto(TInvoice pRechnung,TMasterAccount pErtragskonto,decimal pBruttoBetrag){
        Rechnung     = pRechnung;
        Ertragskonto = pErtragskonto;
        BruttoBetrag = pBruttoBetrag;
      }

      public TInvoice        Rechnung{get; private set;}
      public TMasterAccount  Ertragskonto{get; private set;}
      public decimal         BruttoBetrag{get; private set;}
    }

    /// <summary>
    /// One report row: the invoices of one currency booked on one revenue account, with amounts
    /// derived on read from the shared cutoff dates.
    /// </summary>
    public class BerichtsDaten{

      /// <summary>Zahlungen werden bis zu diesem Datum für die Gruppe angeschaut resp. Abgrenzung gemacht.</summary>
      public static DateTime AbgrenzungZahlungenPer;
      /// <summary>
      /// Second cutoff: payments up to this date feed BezahltBisOffenPer and so OffenPerStichtag.
      /// </summary>
      public static DateTime AbgrenzungOffenPer;
      /// <summary>
      /// Used only by Runde for the rounding mode; reading any paid or open amount before it is set
      /// fails on null.
      /// </summary>
      public static IKontext Kontext;

      /// <summary>
      /// The list is stored as given, without copying or checking; the row's account and every
      /// amount come from it.
      /// </summary>
      public BerichtsDaten(TMasterCurrency pWährung,List<RechnungGruppiertNachErtragskonto> pRechnungenGruppiertNachErtragskonto){
        Währung         = pWährung;
        RechnungenGruppiertNachErtragskonto = pRechnungenGruppiertNachErtragskonto;
      }

      /// <summary>
      /// Exposes the row object itself as a bindable field.
      /// </summary>
      public BerichtsDaten Instanz => this;

      public TMasterCurrency                                           Währung{get; private set;}
      public string                                         Währungssymbol => Währung.StrCurrency;
      /// <summary>
      /// Every row is built from a non-empty group, so the first entry is always present and all
      /// entries share the same account.
      /// </summary>
      public TMasterAccount        Ertragskonto      => RechnungenGruppiertNachErtragskonto.FirstOrDefault().Ertragskonto;
      /// <summary>
      /// Reads the label through Ertragskonto, so it relies on the same non-empty list.
      /// </summary>
      public string                ErtragskontoBezeichnung => Ertragskonto._KontoNrBezeichnung;

      public List<RechnungGruppiertNachErtragskonto> RechnungenGruppiertNachErtragskonto{get; private set;}

      /// <summary>
      /// Recomputed on every read: each access sums the invoices' payments again, with no caching.
      /// </summary>
      public decimal BezahltPerStichtag => LiefereBetragBezahltPerStichtag(AbgrenzungZahlungenPer);
      public decimal BezahltBisOffenPer => LiefereBetragBezahltPerStichtag(AbgrenzungOffenPer);

      /// <summary>
      /// Unrounded sum of the gross amounts; only the paid amounts are rounded, so both open
      /// amounts subtract a rounded value from this unrounded total.
      /// </summary>
      public decimal Total => RechnungenGruppiertNachErtragskonto.Sum(x => x.BruttoBetrag);

      /// <summary>
      /// Amount open at the payment cutoff: gross total minus the prorated payments up to that
      /// date.
      /// </summary>
      public decimal OPPerStichtag => Total - BezahltPerStichtag;

      /// <summary>
      /// The same difference, but with payments counted up to the second cutoff date.
      /// </summary>
      public decimal OffenPerStichtag => Total - BezahltBisOffenPer;

      private decimal LiefereBetragBezahltPerStichtag(DateTime pStichtag){
        var lTotalBezahlt = 0M;
        // Rows are grouped by invoice first so each invoice's payments are read once and spread
        // only over the amounts this account carries on it.
        foreach (var lRechnungenCached in RechnungenGruppiertNachErtragskonto.GroupBy(x => x.Rechnung)){
          // The invoice object is the group key, so entries group together only when they hold the
          // same invoice instance.
          var lRechnung = lRechnungenCached.Key;
          // Payments dated on the cutoff day count as paid, since the comparison is inclusive.
          var lZahlungen = (from lZahlung in lRechnung.Zahlungen() where lZahlung.DtDate <= pStichtag select lZahlung.DecAmount).Sum();
          // Sums this account's gross entries on the invoice; after the grouping in
          // SetzeDatenquelle this is normally a single entry per invoice and account.
          var lInvoiceNet = lRechnungenCached.Sum(x => x.BruttoBetrag);
          // Paid share per invoice is prorated to this account's part of it: with DecAmount 1000,
          // payments 400 up to the cutoff and 250 booked on this account, paid is 400/1000*250 =
          // 100. An invoice amount of zero gives no prorated payment.
          var lBezahlt    = lRechnung.DecAmount == 0 ? 0M : lZahlungen/lRechnung.DecAmount*lInvoiceNet;
          lTotalBezahlt += lBezahlt;
        }
        // Rounding happens once on the account total, not per invoice, so per-invoice remainders
        // can add up before the rounding mode from the system settings is applied.
        return Runde(lTotalBezahlt);
      }

      private decimal Runde(decimal pBetrag){
        // A new Rundungsart is built on each call from the invoice rounding setting in the shared
        // context.
        return new Rundungsart(Kontext.SystemEinstellungen.RundungsartRechnungen).Runde(pBetrag);
      }

    } // End class BerichtsDaten

    /// <summary>
    /// No preview is offered; ZeigeAnMitFilter only shows a message.
    /// </summary>
    public bool IstVorschauVerfügbar{
      get{
        return false;
      }
    }

    public bool LayoutImportExportMöglich{
      get{
        return true;
      }
    }

    public bool IstHauptbericht{
      get{
        return false;
      }
    }

    /// <summary>
    /// Rows handed to the engine are of this type, and DatenquelleTypBasis returns the same type.
    /// </summary>
    public Type DatenquelleTyp{
      get{
        return typeof(BerichtsDaten);
      }
    }

    public Type DatenquelleTypBasis{
      get{
        return DatenquelleTyp;
      }
    }

    /// <summary>
    /// Delegates with empty criteria, which the overload below does not use.
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster){
      ZeigeAnMitFilter(pVorschaufenster,new Filterkriterien());
    }

    /// <summary>
    /// This report runs only as a subreport, so a standalone view shows an info message and nothing
    /// else.
    /// </summary>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster,Filterkriterien pFilterkriterien){
      UI.UserControls.Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
    }

#region IBericht Members


    public bool IstFürProgammVarianteVerfügbar => true;

    public bool HatBenutzerGenügendRechte => true;

    #region IBericht Members

    /// <summary>
    /// Classified as a list report.
    /// </summary>
    public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Liste);

    public bool IstIndividuell => false;

    #endregion

    #endregion

    public void BerichtEreignis_BerichtKopf_Format(){}

    public void BerichtEreignis_BerichtFuss_Format(){}

    /// <summary>Clean up any resources being used.</summary>
    protected override void Dispose(bool disposing){
      base.Dispose(disposing);
    }

    #region ActiveReports Designer generated code

    
/// <summary>
/// SetzeControlText addresses these sections and controls by their Name, so renaming one stops the
/// header and date texts from reaching it.
/// </summary>
private GrapeCity.ActiveReports.SectionReportModel.Detail Detail = null;
private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragskonto = null;
private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften = null;
private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften = null;
private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftEtragskonto = null;
private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften = null;
private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTotalInklMWST = null;
private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBezahlt = null;
private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOP = null;
private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalInklMWST = null;
private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBezahlt = null;
private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfWährung = null;
private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussWährung = null;
private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung = null;
private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal = null;
private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOPTotal = null;
private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBezahltTotal = null;
private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalInklMWSTTotal = null;
private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFuss = null;
private GrapeCity.ActiveReports.SectionReportModel.Label mLabelGruppierungWährungTitel = null;
private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel = null;
private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf = null;
private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftOffenPer2 = null;
private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOffen = null;
private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOffenTotal = null;
private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpaltenüberschriftOffenPerDatum2 = null;
private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpaltenüberschriftOffenPerDatum1 = null;
private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpaltenüberschriftBezahltPer = null;
private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftOffenPer1 = null;
/// <summary>
/// Builds the styles, sections and controls: detail text boxes bind by DataField to BerichtsDaten
/// property names, the currency footer sums the same fields per currency group, and sections run
/// column header, currency header, detail, currency footer, column footer on landscape A4.
/// </summary>
private void InitializeComponent()
{
			// NOTE: The following code is required by the ActiveReports Designer
			// 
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0022_01_Offen_Pro_Ertragskonto));
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.mTextBoxErtragskonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.mLabelSpaltenüberschriftEtragskonto = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelSpaltenüberschriftTotalInklMWST = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBezahlt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxOP = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTotalInklMWST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBezahlt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.GruppenKopfWährung = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussWährung = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxOPTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBezahltTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTotalInklMWSTTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieGruppenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelGruppierungWährungTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelSpaltenüberschriftOffenPer2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxOffen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxOffenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSpaltenüberschriftOffenPerDatum1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSpaltenüberschriftOffenPerDatum2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSpaltenüberschriftBezahltPer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelSpaltenüberschriftOffenPer1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragskonto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEtragskonto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotalInklMWST)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBezahlt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWST)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezahlt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOPTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezahltTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWSTTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelGruppierungWährungTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOffenPer2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpaltenüberschriftOffenPerDatum1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpaltenüberschriftOffenPerDatum2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpaltenüberschriftBezahltPer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOffenPer1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxErtragskonto,
            this.mTextBoxOP,
            this.mTextBoxTotalInklMWST,
            this.mTextBoxBezahlt,
            this.mTextBoxOffen});
			this.Detail.Height = 0.2625984F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// mTextBoxErtragskonto
			// 
			this.mTextBoxErtragskonto.CanShrink = true;
			this.mTextBoxErtragskonto.DataField = "ErtragskontoBezeichnung";
			resources.ApplyResources(this.mTextBoxErtragskonto, "mTextBoxErtragskonto");
			this.mTextBoxErtragskonto.Name = "mTextBoxErtragskonto";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxSpaltenüberschriftBezahltPer,
            this.mTextBoxSpaltenüberschriftOffenPerDatum2,
            this.mTextBoxSpaltenüberschriftOffenPerDatum1,
            this.mLabelSpaltenüberschriftEtragskonto,
            this.mLabelSpaltenüberschriftTotalInklMWST,
            this.mLabelSpaltenüberschriftBezahlt,
            this.mLabelReportTitel,
            this.mLinieBerichtKopf,
            this.mLabelSpaltenüberschriftOffenPer2,
            this.mLinieSpaltenüberschriften,
            this.mLabelSpaltenüberschriftOffenPer1});
			this.GruppenKopfSpaltenüberschriften.Height = 1.022474F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.CanShrink = true;
			this.GruppenFussSpaltenüberschriften.Height = 0F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// mLabelSpaltenüberschriftEtragskonto
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftEtragskonto, "mLabelSpaltenüberschriftEtragskonto");
			this.mLabelSpaltenüberschriftEtragskonto.Name = "mLabelSpaltenüberschriftEtragskonto";
			// 
			// mLinieSpaltenüberschriften
			// 
			resources.ApplyResources(this.mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
			this.mLinieSpaltenüberschriften.LineWeight = 1F;
			this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
			this.mLinieSpaltenüberschriften.X1 = 0F;
			this.mLinieSpaltenüberschriften.X2 = 5.800788F;
			this.mLinieSpaltenüberschriften.Y1 = 0.942F;
			this.mLinieSpaltenüberschriften.Y2 = 0.942126F;
			// 
			// mLabelSpaltenüberschriftTotalInklMWST
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftTotalInklMWST, "mLabelSpaltenüberschriftTotalInklMWST");
			this.mLabelSpaltenüberschriftTotalInklMWST.Name = "mLabelSpaltenüberschriftTotalInklMWST";
			// 
			// mLabelSpaltenüberschriftBezahlt
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftBezahlt, "mLabelSpaltenüberschriftBezahlt");
			this.mLabelSpaltenüberschriftBezahlt.Name = "mLabelSpaltenüberschriftBezahlt";
			// 
			// mTextBoxOP
			// 
			this.mTextBoxOP.DataField = "OPPerStichtag";
			resources.ApplyResources(this.mTextBoxOP, "mTextBoxOP");
			this.mTextBoxOP.Name = "mTextBoxOP";
			// 
			// mTextBoxTotalInklMWST
			// 
			this.mTextBoxTotalInklMWST.DataField = "Total";
			resources.ApplyResources(this.mTextBoxTotalInklMWST, "mTextBoxTotalInklMWST");
			this.mTextBoxTotalInklMWST.Name = "mTextBoxTotalInklMWST";
			// 
			// mTextBoxBezahlt
			// 
			this.mTextBoxBezahlt.DataField = "BezahltPerStichtag";
			resources.ApplyResources(this.mTextBoxBezahlt, "mTextBoxBezahlt");
			this.mTextBoxBezahlt.Name = "mTextBoxBezahlt";
			// 
			// GruppenKopfWährung
			// 
			this.GruppenKopfWährung.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelGruppierungWährungTitel});
			this.GruppenKopfWährung.Height = 0.2F;
			this.GruppenKopfWährung.Name = "GruppenKopfWährung";
			this.GruppenKopfWährung.DataField = "Währungssymbol";
			// 
			// GruppenFussWährung
			// 
			this.GruppenFussWährung.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxOffenTotal,
            this.mTextBoxWährung,
            this.mLabelTotal,
            this.mTextBoxOPTotal,
            this.mTextBoxBezahltTotal,
            this.mTextBoxTotalInklMWSTTotal,
            this.mLinieGruppenFuss});
			this.GruppenFussWährung.Height = 0.472441F;
			this.GruppenFussWährung.Name = "GruppenFussWährung";
			// 
			// mTextBoxWährung
			// 
			this.mTextBoxWährung.DataField = "Währungssymbol";
			resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
			this.mTextBoxWährung.Name = "mTextBoxWährung";
			// 
			// mLabelTotal
			// 
			resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
			this.mLabelTotal.Name = "mLabelTotal";
			// 
			// mTextBoxOPTotal
			// 
			this.mTextBoxOPTotal.DataField = "OPPerStichtag";
			resources.ApplyResources(this.mTextBoxOPTotal, "mTextBoxOPTotal");
			this.mTextBoxOPTotal.Name = "mTextBoxOPTotal";
			this.mTextBoxOPTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.mTextBoxOPTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxBezahltTotal
			// 
			this.mTextBoxBezahltTotal.DataField = "BezahltPerStichtag";
			resources.ApplyResources(this.mTextBoxBezahltTotal, "mTextBoxBezahltTotal");
			this.mTextBoxBezahltTotal.Name = "mTextBoxBezahltTotal";
			this.mTextBoxBezahltTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.mTextBoxBezahltTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxTotalInklMWSTTotal
			// 
			this.mTextBoxTotalInklMWSTTotal.DataField = "Total";
			resources.ApplyResources(this.mTextBoxTotalInklMWSTTotal, "mTextBoxTotalInklMWSTTotal");
			this.mTextBoxTotalInklMWSTTotal.Name = "mTextBoxTotalInklMWSTTotal";
			this.mTextBoxTotalInklMWSTTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.mTextBoxTotalInklMWSTTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mLinieGruppenFuss
			// 
			resources.ApplyResources(this.mLinieGruppenFuss, "mLinieGruppenFuss");
			this.mLinieGruppenFuss.LineWeight = 1F;
			this.mLinieGruppenFuss.Name = "mLinieGruppenFuss";
			this.mLinieGruppenFuss.X1 = 0F;
			this.mLinieGruppenFuss.X2 = 5.800788F;
			this.mLinieGruppenFuss.Y1 = 0.0519685F;
			this.mLinieGruppenFuss.Y2 = 0.05196851F;
			// 
			// mLabelGruppierungWährungTitel
			// 
			resources.ApplyResources(this.mLabelGruppierungWährungTitel, "mLabelGruppierungWährungTitel");
			this.mLabelGruppierungWährungTitel.Name = "mLabelGruppierungWährungTitel";
			// 
			// mLabelReportTitel
			// 
			resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
			this.mLabelReportTitel.Name = "mLabelReportTitel";
			// 
			// mLinieBerichtKopf
			// 
			resources.ApplyResources(this.mLinieBerichtKopf, "mLinieBerichtKopf");
			this.mLinieBerichtKopf.LineWeight = 3F;
			this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
			this.mLinieBerichtKopf.X1 = 0F;
			this.mLinieBerichtKopf.X2 = 5.738F;
			this.mLinieBerichtKopf.Y1 = 0.4397638F;
			this.mLinieBerichtKopf.Y2 = 0.44F;
			// 
			// mLabelSpaltenüberschriftOffenPer2
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftOffenPer2, "mLabelSpaltenüberschriftOffenPer2");
			this.mLabelSpaltenüberschriftOffenPer2.Name = "mLabelSpaltenüberschriftOffenPer2";
			// 
			// mTextBoxOffen
			// 
			this.mTextBoxOffen.DataField = "OffenPerStichtag";
			resources.ApplyResources(this.mTextBoxOffen, "mTextBoxOffen");
			this.mTextBoxOffen.Name = "mTextBoxOffen";
			// 
			// mTextBoxOffenTotal
			// 
			this.mTextBoxOffenTotal.DataField = "OffenPerStichtag";
			resources.ApplyResources(this.mTextBoxOffenTotal, "mTextBoxOffenTotal");
			this.mTextBoxOffenTotal.Name = "mTextBoxOffenTotal";
			this.mTextBoxOffenTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.mTextBoxOffenTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxSpaltenüberschriftOffenPerDatum1
			// 
			this.mTextBoxSpaltenüberschriftOffenPerDatum1.CanShrink = true;
			resources.ApplyResources(this.mTextBoxSpaltenüberschriftOffenPerDatum1, "mTextBoxSpaltenüberschriftOffenPerDatum1");
			this.mTextBoxSpaltenüberschriftOffenPerDatum1.Name = "mTextBoxSpaltenüberschriftOffenPerDatum1";
			// 
			// mTextBoxSpaltenüberschriftOffenPerDatum2
			// 
			this.mTextBoxSpaltenüberschriftOffenPerDatum2.CanShrink = true;
			resources.ApplyResources(this.mTextBoxSpaltenüberschriftOffenPerDatum2, "mTextBoxSpaltenüberschriftOffenPerDatum2");
			this.mTextBoxSpaltenüberschriftOffenPerDatum2.Name = "mTextBoxSpaltenüberschriftOffenPerDatum2";
			// 
			// mTextBoxSpaltenüberschriftBezahltPer
			// 
			this.mTextBoxSpaltenüberschriftBezahltPer.CanShrink = true;
			resources.ApplyResources(this.mTextBoxSpaltenüberschriftBezahltPer, "mTextBoxSpaltenüberschriftBezahltPer");
			this.mTextBoxSpaltenüberschriftBezahltPer.Name = "mTextBoxSpaltenüberschriftBezahltPer";
			// 
			// mLabelSpaltenüberschriftOffenPer1
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftOffenPer1, "mLabelSpaltenüberschriftOffenPer1");
			this.mLabelSpaltenüberschriftOffenPer1.Name = "mLabelSpaltenüberschriftOffenPer1";
			// 
			// B0022_01_Offen_Pro_Ertragskonto
			// 
			this.MasterReport = false;
			resources.ApplyResources(this, "$this");
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 10.41182F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.GruppenKopfWährung);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussWährung);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragskonto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEtragskonto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotalInklMWST)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBezahlt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWST)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezahlt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOPTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezahltTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWSTTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelGruppierungWährungTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOffenPer2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpaltenüberschriftOffenPerDatum1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpaltenüberschriftOffenPerDatum2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpaltenüberschriftBezahltPer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOffenPer1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
	}
}
