/*
 * Fills the report's header, column headings and footer totals once, before any rows are printed,
 * from the filter criteria and the complete DataSource list. The header shows the cost unit, year
 * and payment status from the filters, and shows the shared "all" text when the cost-unit or
 * payment-status filter is unset. Column and total captions are built by inserting the year into
 * each control's current text. The rows are split into four lists by QuartalRechnungsDatum. Every
 * amount column is summed per quarter, over the whole list (Total1) and over the four quarter
 * lists combined (Total2), then formatted with the decorator's amount format string and written
 * into the group footer.
 */
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  public partial class B1063_RenroBex : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
  {
    /// <summary>
    /// Computes every footer total from the full data set here, at start time, so the footer shows
    /// fixed texts rather than running sums gathered while detail rows are printed; the sums
    /// therefore reflect DataSource exactly as it is when this runs.
    /// </summary>
    public void BerichtEreignis_ReportStart(SectionReport rpt) //rpt wird nicht verwendet, weil ich als Parameter-Objekt bereits den richtigen Typ mitgebe
    {
      // Clears the decorator's current record as the first step, so any code that reads
      // AktuellerDatensatz right after report start sees null rather than a record left over from
      // an earlier run.
      mDecorator.AktuellerDatensatz = null;

      // Passing (int?)null as the default means a missing cost-unit criterion and an explicitly
      // empty one look the same here: both lead to the "all" text, and neither triggers a database
      // lookup.
      int? lKostenträgerID = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.BerichtKostenträgerFilterID, (int?)null);
      if (lKostenträgerID == null)
      {
        // The shared ComboBoxAlle resource is used, so the header reads the same as the "all"
        // entry offered in selection lists.
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextKostenträger.Name, Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ComboBoxAlle);
      }
      else
      {
        // Loads the cost unit through the business-logic class with the decorator's context, only
        // to read its designation for the header; the ID taken from the filter is passed on
        // unchanged.
        TCostUnit lKostenträger = BcKostenträger.Liefere(mDecorator.Kontext, lKostenträgerID.Value);
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextKostenträger.Name, lKostenträger.StrDesignation);
      }
      // Unlike the two optional filters, the year is read through the indexer with no default
      // value, so the BerichtJahr criterion has to be present for the report to start.
      mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextJahr.Name, mDecorator.Filterkriterien[FilterkriteriumArt.BerichtJahr].Zahl.ToString());
      // Follows the same optional pattern as the cost unit: null means no payment-status filter,
      // and the header then shows the "all" text.
      int? lRechnungenZahlungsStatusID = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.BerichtRechnungenZahlungsStatusID, (int?)null);
      if (lRechnungenZahlungsStatusID == null)
      {
        // Same "all" resource as the cost-unit header field, so both unfiltered header fields read
        // alike.
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextZahlungsstatus.Name, Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ComboBoxAlle);
      }
      else
      {
        // Searches the in-memory list from LiefereAlleEinträge instead of querying by ID. First()
        // throws InvalidOperationException when no entry has this ID, so the filter value must
        // match one of the listed statuses.
        RechnungZahlungsStatus lZahlungsStatus = RechnungZahlungsStatus.LiefereAlleEinträge().Where(x => x.ID == lRechnungenZahlungsStatusID.Value).First();
        mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextZahlungsstatus.Name, lZahlungsStatus.Bezeichnung);
      }
      // Spaltenüberschriften einblenden und die Steuerelemente entsprechend platzieren
      if (mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.BerichtArtMTOhneSpaltenüberschriften, false) == true)
      {
        // With the flag set, the heading section is printed only once and is not repeated on later
        // pages, and the page footer is hidden. The layout becomes one continuous table with no
        // page furniture.
        GruppenKopfSpaltenüberschriften.RepeatStyle = RepeatStyle.None;
        mDecorator.SetzeSectionSichtbar(SeitenFuss.Name, false);
      }
      else
      {
        // OnPageIncludeNoDetail repeats the column headings on every page, including pages that
        // hold no detail rows, and the page footer is shown again. Both branches set both values,
        // so a flag value left from an earlier run cannot carry over.
        GruppenKopfSpaltenüberschriften.RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;
        mDecorator.SetzeSectionSichtbar(SeitenFuss.Name, true);
      }
      // The same year text feeds all eight caption templates below, so each heading and each total
      // label shows the filtered year.
      string lAktuellesJahr = mDecorator.Filterkriterien[FilterkriteriumArt.BerichtJahr].Zahl.ToString();
      //Setzt die korrekten Spaltenbeschriftungen dynamisch ein
      mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelBezahlteQ1MTLeistungen.Name,
                                  string.Format(mLabelBezahlteQ1MTLeistungen.Text, lAktuellesJahr));
      // Each label's existing Text serves as a string.Format template with the year as argument
      // {0}. For example, a template "Q2 {0}" becomes "Q2 " followed by the year. Text without a
      // placeholder is kept unchanged, and a placeholder with an index above {0} throws
      // FormatException.
      mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelBezahlteQ2MTLeistungen.Name,
                                  string.Format(mLabelBezahlteQ2MTLeistungen.Text, lAktuellesJahr));
      mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelBezahlteQ3MTLeistungen.Name,
                                  string.Format(mLabelBezahlteQ3MTLeistungen.Text, lAktuellesJahr));
      mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelBezahlteQ4MTLeistungen.Name,
                                  string.Format(mLabelBezahlteQ4MTLeistungen.Text, lAktuellesJahr));

      // Gruppenfußzeilen
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ1Text.Name,
                                  string.Format(mTextTotalQ1Text.Text, lAktuellesJahr));
      // The per-quarter total captions in the group footer are built the same way, so the year
      // appears in the labels of the Q1 to Q4 total rows.
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ2Text.Name,
                                  string.Format(mTextTotalQ2Text.Text, lAktuellesJahr));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ3Text.Name,
                                  string.Format(mTextTotalQ3Text.Text, lAktuellesJahr));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ4Text.Name,
                                  string.Format(mTextTotalQ4Text.Text, lAktuellesJahr));

      // The cast requires DataSource to be a List<BerichtsDaten> and throws InvalidCastException
      // for any other type. A null DataSource passes the cast but then fails at the first Where
      // call, so the data has to be assigned before the report starts.
      List<BerichtsDaten> lDaten = (List<BerichtsDaten>)DataSource;
      // Each bucket is built with ToList, so the many Sum calls below iterate a fixed list instead
      // of filtering lDaten again for every column. A row lands in a bucket only if
      // QuartalRechnungsDatum is exactly 1, 2, 3 or 4.
      var lQ1Daten = lDaten.Where(x => x.QuartalRechnungsDatum == 1).ToList();
      var lQ2Daten = lDaten.Where(x => x.QuartalRechnungsDatum == 2).ToList();
      var lQ3Daten = lDaten.Where(x => x.QuartalRechnungsDatum == 3).ToList();
      // A row whose quarter value is outside 1 to 4 ends up in none of the four buckets. It still
      // counts in the Total1 row, which sums lDaten directly, but not in the Total2 row, which is
      // built from the buckets.
      var lQ4Daten = lDaten.Where(x => x.QuartalRechnungsDatum == 4).ToList();

      // One format string, read once, is applied to every amount below, so all footer figures
      // share the same number format.
      string lBetragFormat = mReport.Decorator.BeträgeFormatString;

      // Jetzt die Formatierung der Fußzeilen
      #region Q1 Daten Formatieren

      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal1TotalLeistungen1.Name,
                                  BerichtsDaten.GibFormatierteZahl(lDaten.Sum(x => x.TotalLeistungen1),
                                                                   lBetragFormat));
      // Unlike TotalLeistungen1, this and the other amount columns are read with .Value, so a
      // single row holding null in any of them throws InvalidOperationException while the sum is
      // built. Every row must carry a value in each of these fields.
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal1Abrundung.Name,
                                  BerichtsDaten.GibFormatierteZahl(lDaten.Sum(x => x.Abrundung.Value), lBetragFormat));
      // The previous-year amount is summed over all rows, regardless of their quarter, like every
      // other field in the Total1 row.
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal1MTLeistungenVorjahr.Name,
                                  BerichtsDaten.GibFormatierteZahl(lDaten.Sum(x => x.MTLeistungenVorjahr.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal1TzALeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lDaten.Sum(x => x.TzALeistungen.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal1BezahlteQ1MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lDaten.Sum(x => x.BezahlteQ1MTLeistungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal1BezahlteQ2MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lDaten.Sum(x => x.BezahlteQ2MTLeistungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal1BezahlteQ3MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lDaten.Sum(x => x.BezahlteQ3MTLeistungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal1BezahlteQ4MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lDaten.Sum(x => x.BezahlteQ4MTLeistungen.Value),
                                                                   lBetragFormat));
      // The footer control's name is spelled "Eingangene" while the data field is
      // "EingegangeneZahlungen". Both names are used exactly as declared, and any rename must keep
      // the control name and the layout in step.
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal1EingangeneZahlungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lDaten.Sum(x => x.EingegangeneZahlungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal1UmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(lDaten.Sum(x => x.UmsatzAbgeltung.Value),
                                                                   lBetragFormat));
      // The four Q1 to Q4 honorarium columns are separate fields of each row. Here each is summed
      // over all rows, independently of the bucket that row falls into.
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal1Q1BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lDaten.Sum(x => x.Q1BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal1Q2BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lDaten.Sum(x => x.Q2BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal1Q3BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lDaten.Sum(x => x.Q3BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal1Q4BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lDaten.Sum(x => x.Q4BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));

      // The Q1 footer row uses the same thirteen columns as the Total1 row, in the same order, but
      // sums only rows whose QuartalRechnungsDatum is 1. An empty bucket shows a formatted 0 in
      // every column.
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ1TotalLeistungen1.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ1Daten.Sum(x => x.TotalLeistungen1),
                                                                   lBetragFormat));
      // When a Q1 row holds null in Abrundung, the exception is thrown here as well as in the
      // Total1 row; the .Value rule applies in every block.
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ1Abrundung.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ1Daten.Sum(x => x.Abrundung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ1MTLeistungenVorjahr.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ1Daten.Sum(x => x.MTLeistungenVorjahr.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ1TzALeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ1Daten.Sum(x => x.TzALeistungen.Value), lBetragFormat));
      // The bucket is chosen by the invoice-date quarter, not by the quarter number in the column
      // name. mTextTotalQ1BezahlteQ1MTLeistungen through mTextTotalQ1BezahlteQ4MTLeistungen
      // therefore split the Q1 invoices by the four paid-quarter fields.
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ1BezahlteQ1MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ1Daten.Sum(x => x.BezahlteQ1MTLeistungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ1BezahlteQ2MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ1Daten.Sum(x => x.BezahlteQ2MTLeistungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ1BezahlteQ3MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ1Daten.Sum(x => x.BezahlteQ3MTLeistungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ1BezahlteQ4MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ1Daten.Sum(x => x.BezahlteQ4MTLeistungen.Value),
                                                                   lBetragFormat));
      // The received payments of the Q1 bucket only; the matching Total1 and Total2 controls cover
      // all rows and all bucketed rows.
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ1EingangeneZahlungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ1Daten.Sum(x => x.EingegangeneZahlungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ1UmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ1Daten.Sum(x => x.UmsatzAbgeltung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ1Q1BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lQ1Daten.Sum(x => x.Q1BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ1Q2BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lQ1Daten.Sum(x => x.Q2BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ1Q3BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lQ1Daten.Sum(x => x.Q3BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ1Q4BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lQ1Daten.Sum(x => x.Q4BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));

      // Q2 block: the same column set and order as Q1, applied to rows with QuartalRechnungsDatum
      // 2. Adding a column means adding it to all six footer blocks.
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ2TotalLeistungen1.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ2Daten.Sum(x => x.TotalLeistungen1),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ2Abrundung.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ2Daten.Sum(x => x.Abrundung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ2MTLeistungenVorjahr.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ2Daten.Sum(x => x.MTLeistungenVorjahr.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ2TzALeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ2Daten.Sum(x => x.TzALeistungen.Value), lBetragFormat));
      // This sums BezahlteQ1MTLeistungen over rows invoiced in quarter 2. For example, two such
      // rows with 4 and 6 give 10 in mTextTotalQ2BezahlteQ1MTLeistungen.
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ2BezahlteQ1MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ2Daten.Sum(x => x.BezahlteQ1MTLeistungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ2BezahlteQ2MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ2Daten.Sum(x => x.BezahlteQ2MTLeistungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ2BezahlteQ3MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ2Daten.Sum(x => x.BezahlteQ3MTLeistungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ2BezahlteQ4MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ2Daten.Sum(x => x.BezahlteQ4MTLeistungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ2EingangeneZahlungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ2Daten.Sum(x => x.EingegangeneZahlungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ2UmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ2Daten.Sum(x => x.UmsatzAbgeltung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ2Q1BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lQ2Daten.Sum(x => x.Q1BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ2Q2BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lQ2Daten.Sum(x => x.Q2BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ2Q3BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lQ2Daten.Sum(x => x.Q3BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ2Q4BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lQ2Daten.Sum(x => x.Q4BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));

      // Q3 block: the same thirteen sums over lQ3Daten, each written into its own footer control
      // by name.
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ3TotalLeistungen1.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ3Daten.Sum(x => x.TotalLeistungen1), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ3Abrundung.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ3Daten.Sum(x => x.Abrundung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ3MTLeistungenVorjahr.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ3Daten.Sum(x => x.MTLeistungenVorjahr.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ3TzALeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ3Daten.Sum(x => x.TzALeistungen.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ3BezahlteQ1MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ3Daten.Sum(x => x.BezahlteQ1MTLeistungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ3BezahlteQ2MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ3Daten.Sum(x => x.BezahlteQ2MTLeistungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ3BezahlteQ3MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ3Daten.Sum(x => x.BezahlteQ3MTLeistungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ3BezahlteQ4MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ3Daten.Sum(x => x.BezahlteQ4MTLeistungen.Value),
                                                                   lBetragFormat));
      // Received payments for rows invoiced in quarter 3.
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ3EingangeneZahlungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ3Daten.Sum(x => x.EingegangeneZahlungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ3UmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ3Daten.Sum(x => x.UmsatzAbgeltung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ3Q1BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lQ3Daten.Sum(x => x.Q1BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ3Q2BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lQ3Daten.Sum(x => x.Q2BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ3Q3BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lQ3Daten.Sum(x => x.Q3BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ3Q4BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lQ3Daten.Sum(x => x.Q4BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));

      // Q4 block: the last of the four quarter rows, built from lQ4Daten in the same column order.
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ4TotalLeistungen1.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ4Daten.Sum(x => x.TotalLeistungen1), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ4Abrundung.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ4Daten.Sum(x => x.Abrundung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ4MTLeistungenVorjahr.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ4Daten.Sum(x => x.MTLeistungenVorjahr.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ4TzALeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ4Daten.Sum(x => x.TzALeistungen.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ4BezahlteQ1MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ4Daten.Sum(x => x.BezahlteQ1MTLeistungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ4BezahlteQ2MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ4Daten.Sum(x => x.BezahlteQ2MTLeistungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ4BezahlteQ3MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ4Daten.Sum(x => x.BezahlteQ3MTLeistungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ4BezahlteQ4MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ4Daten.Sum(x => x.BezahlteQ4MTLeistungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ4EingangeneZahlungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ4Daten.Sum(x => x.EingegangeneZahlungen.Value),
                                                                   lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ4UmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(lQ4Daten.Sum(x => x.UmsatzAbgeltung.Value), lBetragFormat));
      // The paid honorarium split by paid quarter, restricted to rows invoiced in quarter 4.
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ4Q1BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lQ4Daten.Sum(x => x.Q1BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ4Q2BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lQ4Daten.Sum(x => x.Q2BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ4Q3BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lQ4Daten.Sum(x => x.Q3BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));
      mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotalQ4Q4BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lQ4Daten.Sum(x => x.Q4BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));
      #endregion
      #region Total-Daten ausfüllen
      // Rebuilds one list from the four buckets. The order Q1 to Q4 does not change any sum. The
      // result holds exactly the rows of lDaten whose quarter is 1 to 4, so Total2 matches Total1
      // unless some rows fall outside that range.
      List<BerichtsDaten> lTotalAlle = new List<BerichtsDaten>();
      lTotalAlle.AddRange(lQ1Daten);
      lTotalAlle.AddRange(lQ2Daten);
      lTotalAlle.AddRange(lQ3Daten);
      // For example, buckets of 2, 0, 1 and 3 rows give lTotalAlle 6 rows. A 7th row with quarter
      // 0 in lDaten would appear only in Total1.
      lTotalAlle.AddRange(lQ4Daten);
      // The Total2 row is written through mReport.Decorator rather than mDecorator, as in the
      // header part; it targets the same group footer section by name as the blocks above.
      mReport.Decorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal2TotalLeistungen1.Name,
                                  BerichtsDaten.GibFormatierteZahl(lTotalAlle.Sum(x => x.TotalLeistungen1), lBetragFormat));
      mReport.Decorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal2Abrundung.Name,
                                  BerichtsDaten.GibFormatierteZahl(lTotalAlle.Sum(x => x.Abrundung.Value), lBetragFormat));
      mReport.Decorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal2MTLeistungenVorjahr.Name,
                                  BerichtsDaten.GibFormatierteZahl(lTotalAlle.Sum(x => x.MTLeistungenVorjahr.Value),
                                                                   lBetragFormat));
      mReport.Decorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal2TzALeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lTotalAlle.Sum(x => x.TzALeistungen.Value), lBetragFormat));
      mReport.Decorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal2BezahlteQ1MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lTotalAlle.Sum(x => x.BezahlteQ1MTLeistungen.Value),
                                                                   lBetragFormat));
      mReport.Decorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal2BezahlteQ2MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lTotalAlle.Sum(x => x.BezahlteQ2MTLeistungen.Value),
                                                                   lBetragFormat));
      mReport.Decorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal2BezahlteQ3MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lTotalAlle.Sum(x => x.BezahlteQ3MTLeistungen.Value),
                                                                   lBetragFormat));
      mReport.Decorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal2BezahlteQ4MTLeistungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lTotalAlle.Sum(x => x.BezahlteQ4MTLeistungen.Value),
                                                                   lBetragFormat));
      // Received payments over all bucketed rows; compare with mTextTotal1EingangeneZahlungen,
      // which sums the same field over the unfiltered list.
      mReport.Decorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal2EingangeneZahlungen.Name,
                                  BerichtsDaten.GibFormatierteZahl(lTotalAlle.Sum(x => x.EingegangeneZahlungen.Value),
                                                                   lBetragFormat));
      mReport.Decorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal2UmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(lTotalAlle.Sum(x => x.UmsatzAbgeltung.Value), lBetragFormat));
      mReport.Decorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal2Q1BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lTotalAlle.Sum(x => x.Q1BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));
      mReport.Decorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal2Q2BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lTotalAlle.Sum(x => x.Q2BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));
      mReport.Decorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal2Q3BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lTotalAlle.Sum(x => x.Q3BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));
      // Last Total2 column; after it every amount control in the group footer holds a formatted
      // text, and no totals are changed later by this method.
      mReport.Decorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextTotal2Q4BezahlteHonorarUmsatzAbgeltung.Name,
                                  BerichtsDaten.GibFormatierteZahl(
                                    lTotalAlle.Sum(x => x.Q4BezahlteHonorarUmsatzAbgeltung.Value), lBetragFormat));
      #endregion

      // The page footer text is built from the decorator's context and is set even when the page
      // footer was hidden above, so a later switch back to visible shows a filled footer.
      mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
    }
  }
}
