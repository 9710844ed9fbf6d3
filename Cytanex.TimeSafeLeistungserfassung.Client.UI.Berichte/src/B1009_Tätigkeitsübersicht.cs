/*
 * Defines an ActiveReports section report for an activity overview that hands most of its work to
 * a BerichtDecorator held in mDecorator. ErzeugeDecorator must run before Initialisiere and before
 * any member that uses mDecorator, because only Initialisiere checks for null. ZeigeAnMitFilter
 * fills in the default period, stores the filter criteria on the decorator, and fills the lists of
 * the FilterDialogB1009 combo boxes for grouping, sorting and cost unit before it shows the dialog
 * modally. At ReportStart, the two subreport controls get subreports built by the decorator from
 * those same criteria. The header text boxes then get the customer, cost unit and period.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class B1009_Tätigkeitsübersicht : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Set to this in the constructor, so mReport.Decorator in BerichtEreignis_ReportStart is
        /// the same object as mDecorator.
        /// </summary>
        public B1009_Tätigkeitsübersicht mReport;

        /// <summary>
        /// ZeigeAnMitFilter uses these two ids as the values of the "Mitarbeiter, Tätigkeit" and
        /// "Tätigkeit, Mitarbeiter" entries in the grouping combo box.
        /// </summary>
        public const int mGruppierungMitarbeiterTätigkeit = 1000;
        public const int mGruppierungTätigkeitMitarbeiter = 1001;

        /// <summary>
        /// Stays null until ErzeugeDecorator runs. Every member except Initialisiere dereferences
        /// it without a check.
        /// </summary>
        protected BerichtDecorator mDecorator;

        /// <summary>
        /// Designer-created sections and controls. BerichtEreignis_ReportStart passes their Name
        /// strings to the decorator as keys, so renaming a control in the designer changes which
        /// control the decorator addresses.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterOrganisationseinheit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterKostenträger;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterKostenträger;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppierungKopfZeitleistungenGruppiert;
        /// <summary>
        /// Both subreport controls carry the same ReportName and a null Report at design time.
        /// BerichtEreignis_ReportStart supplies the actual subreport.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlZeitGruppiert;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppierungFussZeitleistungenGruppiert;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfAuflistungNachTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlZeitNachTätigkeit;
        /// <summary>
        /// Title label "Auflistung nach Tätigkeit" placed above the second subreport in its group
        /// header.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussAuflistungNachTätigkeit;


        #region Konstruktor, Finalizer

        /// <summary>
        /// Konstruktor
        /// </summary>
        public B1009_Tätigkeitsübersicht()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Platz des "Geerbten" Reference
            mReport = this;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Liefert das kleine Symbol für den Bericht
        /// </summary>
        public Bitmap SymbolKlein => Resources.bericht_statistik_16;

        /// <summary>
        /// Liefert das grosse Symbol für den Bericht
        /// </summary>
        public Bitmap SymbolGross => Resources.bericht_statistik_32;

        /// <summary>
        /// Liefert einen Wert, ob ein Excel Export möglich ist
        /// </summary>
        public bool ExcelExportIstMöglich => false;

        #endregion

        #region Methoden

        /// <summary>
        /// Export der Leistungsübersicht in eine Excel Datei.
        /// </summary>
        public void ExportiereInExcel()
        {
            // Raise an Exception
            throw new NotSupportedException();
        }

        #endregion

        #region IBericht

        /// <summary>
        /// Der verwendete Bericht Decorator
        /// </summary>
        public IBerichtDecorator Decorator => mDecorator;

        /// <summary>
        /// Each call replaces any earlier decorator. The returned instance is the one later exposed
        /// through Decorator.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Decorator erzeugen
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            // wieder liefern
            return mDecorator;
        }

        public void Initialisiere()
        {
            // Guards against calling Initialisiere before ErzeugeDecorator.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Has no null check, so it fails with a NullReferenceException if ErzeugeDecorator was
            // never called.
            mDecorator.Reinitialisiere();
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Accepts any criteria, including null, because the check is not evaluated.
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// The getter yields null whenever DataSource holds something that is not an IList, because
        /// of the as cast.
        /// </summary>
        public IList DatenQuelle
        {
            get => DataSource as IList;
            set => DataSource = value;
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            // Both generic overloads assign the argument unchanged, so it makes no difference
            // which one the compiler picks for a list argument.
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Does not touch DataSource. It only stores the criteria, which
            // BerichtEreignis_ReportStart later passes to both subreports and reads for the header
            // texts.
            mDecorator.Filterkriterien = pFilterkriterien;
        }

        public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp) => false;


        /// <summary>
        /// Liefert einen Wert, ob die Vorschau (per Grid anzeigbare Ansicht) verfügbar ist.
        /// </summary>
        public bool IstVorschauVerfügbar => true;


        /// <summary>
        /// Liefert einen Wert, ob der Layout Import und Export möglich ist
        /// </summary>
        public bool LayoutImportExportMöglich => true;

        /// <summary>
        /// Liefert einen Wert, ob es sich um einen Hauptbericht handelt
        /// </summary>
        public bool IstHauptbericht => true;

        /// <summary>
        /// Liefert den Typ der Datenquelle
        /// </summary>
        public Type DatenquelleTyp => typeof(object);

        public Type DatenquelleTypBasis => DatenquelleTyp;

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from an empty criteria set, so the call gets only the defaults added by
            // ErgänzeFilterkriterienVorgaben.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// The ref parameter is never reassigned, and a null argument is left as it is. For a call
        /// on any day in year Y, the added range runs from 1 January of Y to today.
        /// </summary>
        protected virtual void ErgänzeFilterkriterienVorgaben(ref Filterkriterien pFilterkriterien)
        {
            if (pFilterkriterien != null)
            {
                // DateTime.Today carries no time of day, so both bounds fall on midnight.
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.ZeitraumBeginn, new Filterkriterium(new DateTime(DateTime.Today.Year, 1, 1)));
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.ZeitraumEnde, new Filterkriterium(DateTime.Today));
            }
        }

        /// <summary>
        /// Zeigt die Vorschau des Berichts im Teilgrid an (Mit Filtern).
        /// </summary>
        /// <param name="pVorschaufenster">Das Vorschaufenster mit dem Grid in welchem die Vorschau angezeigt wird.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Die initial zu ladenden Filterkriterien
            // ggf. angeben (z.B.Gleich dem offenen Zeitbereich)

            ErgänzeFilterkriterienVorgaben(ref pFilterkriterien);
            // Die voreingestellte Logik der FilterControls des Filter Dialogen zuweisen.
            this.mDecorator.Filterkriterien = pFilterkriterien;
            // The using block disposes the dialog once ShowDialog returns.
            using (var v = new FilterDialogB1009())
            {

                v.Bericht = this;
                v.Vorschaufenster = pVorschaufenster;
                // The logic receives the same criteria object that was just stored on the
                // decorator, so the controls read the defaults added above.
                IFilterControlsLogik l = new FilterControlsStandardLogik(this.mDecorator.Kontext, v.FilterControls, this.mDecorator.Filterkriterien);
                v.FilterControlsLogik = l;
                List<BerichtGruppierung> direktGruppierungen = new List<BerichtGruppierung>();
                // Index 0 holds the "no grouping" entry. The two entries after it carry the ids
                // 1000 and 1001 from this class.
                direktGruppierungen.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.Keine));
                direktGruppierungen.Add(new BerichtGruppierung("Mitarbeiter, Tätigkeit", B1009_Tätigkeitsübersicht.mGruppierungMitarbeiterTätigkeit));
                direktGruppierungen.Add(new BerichtGruppierung("Tätigkeit, Mitarbeiter", B1009_Tätigkeitsübersicht.mGruppierungTätigkeitMitarbeiter));
                ((FilterControlComboBox)v[FilterkriteriumArt.BerichtGruppierung1])
                    ._Datenquelle = direktGruppierungen;
                List<BerichtSortierung> sortierungen = new List<BerichtSortierung>();
                // Offers only two sort choices: none and by customer.
                sortierungen.Add(new BerichtSortierung(BerichtSortierung.Konstanten.Keine));
                sortierungen.Add(new BerichtSortierung(BerichtSortierung.Konstanten.Kunde));
                ((FilterControlComboBox)v[FilterkriteriumArt.BerichtSortierung1])
                    ._Datenquelle = sortierungen;

                // The direct cast throws an InvalidCastException if the dialog returns a control
                // of another type for this criterion.
                FilterControlComboBox kostenträgerControlBox = (FilterControlComboBox)v[FilterkriteriumArt.Kostenträger];
                List<TCostUnit> kostenträger = new List<TCostUnit>();
                // The "all" entry carries Konstanten.AlleID. BerichtEreignis_ReportStart maps that
                // id back to the "all" text instead of looking up a cost unit.
                kostenträger.Insert(0, new TCostUnit(Strings.ComboBoxAlle, Konstanten.AlleID));
                // Only cost units with active master-data status are offered, after the "all"
                // entry.
                kostenträger.AddRange(collection: BcKostenträger.Liefere(mDecorator.Kontext, Konstanten.StammdatenStatus.Aktiv));
                kostenträgerControlBox._Datenquelle = kostenträger;

                // Die Daten für die einzelnen Filter Komponenten laden
                // Die im mDecorator.Filterkriterien vorhandenen Einstellungen
                // verwenden, falls dort vorhanden
                v.LadeDaten();

                // Der Berichtsfilterdialog
                v.ShowDialog();
            }
        }

        public bool IstFürProgammVarianteVerfügbar => true;

        public virtual bool HatBenutzerGenügendRechte => true;

        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Statistik);

        public bool IstIndividuell => true;

        /// <summary>
        /// Explicit interface implementations that forward to SectionReport.Run, so callers that
        /// hold only an IBericht can start the report.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion


        #region IBerichtEreignisse Members

        /// <summary>
        /// Reaktion auf das Event "ReportStart" (Rapportstart)
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Rücksetzen des gelesenen Datensatzes
            mDecorator.AktuellerDatensatz = null;
            // Unterberichte (B1009_01): laden ihre Zeilen aus den Filterkriterien.
            foreach (SubReport lSubReportControl in new[] { mSubReportControlZeitGruppiert, mSubReportControlZeitNachTätigkeit })
            {
                // The null-conditional skips a control for which the decorator returns no
                // subreport. Both subreports receive the same criteria object.
                mDecorator.ErzeugeUnterbericht(lSubReportControl)?.SetzeDatenquelle(mDecorator.Filterkriterien);
            }
            // Puts the configured system logo into mKundenlogo in the report header, addressed by
            // section and control name.
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name,
                mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
            // Overwrites the design-time placeholder "Firma, User, Datum" with the text built by
            // BerichtDecorator.BildeBerichtFussText.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name,
                BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            IKunde k = mReport.Decorator.Filterkriterien.LiefereWert<IKunde>(FilterkriteriumArt.Kunde);
            // A missing customer criterion is shown as "all".
            if (k == null)
            {
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKunde.Name, Strings.ComboBoxAlle);
            }
            else
            {
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKunde.Name, k.KundenName);
            }
            int? kostenTrägerID =
                mDecorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.Kostenträger);
            // Both a missing cost-unit criterion and the AlleID entry from the combo box produce
            // the "all" text.
            if (!kostenTrägerID.HasValue || kostenTrägerID.Value == Konstanten.AlleID)
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKostenträger.Name, Strings.ComboBoxAlle);
            }
            else
            {
                // Loads the cost unit by id. The header shows its number and designation separated
                // by one space; for example, number "100" and designation "Verwaltung" give "100
                // Verwaltung".
                TCostUnit kostenträger = BcKostenträger.Liefere(mDecorator.Kontext, kostenTrägerID.Value);
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKostenträger.Name,
                    string.Format("{0} {1}",kostenträger.StrCostUnitNo, kostenträger.StrDesignation));
            }
            // Replaces the "XXXXXXXXXXXXX" placeholder with the period text, using " - " between
            // start and end.
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterZeitraum.Name, mReport.Decorator.Filterkriterien.BildeZeitraumText(" - "));
        }

        /// <summary>
        /// Reaktion auf das Event "Report_BerichtKopf" (Berichtskopf Zeichnen)
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Reaktion auf das Event "Report_SeitenKopf" (Seitenkopf Zeichnen)
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Reaktion auf das Event "Report_GruppenFuss" (Gruppenfuss Unterbericht Zeichnen)
        /// </summary>
        public void BerichtEreignis_GruppenFussUnterbericht_Format()
        {
        }

        /// <summary>
        /// Reaktion auf das Event "Report_GruppenKopf" (Gruppenkopf Unterbericht Zeichnen)
        /// </summary>
        public void BerichtEreignis_GruppenKopfUnterbericht_Format()
        {
        }

        /// <summary>
        /// Reaktion auf das Event "Report_Detail" (Detail Zeichnen)
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
        }

        /// <summary>
        /// Reaktion auf das Event "Report_SeitenFuss" (Seitenfuss Zeichnen)
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// Reaktion auf das Event "Report_BerichtFuss" (Berichtsfuss Zeichnen)
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Datensatz liest Daten
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Behandlung des Datenquelle-abfragt-NextRecord-Ereignis
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// NoData wird aufgerufen wenn kein Datensatzgefunden wurde
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only forwards to the base class. No resources of its own are released here.
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        /// <summary>
        /// Designer-generated layout on A4 portrait. The order of Sections.Add nests the groups:
        /// the header of the first grouped section comes first, then the activity listing. The
        /// zero-height Detail sits in between, followed by the footers in reverse order. The
        /// "XXXXXXXXXXXXX" texts are placeholders that BerichtEreignis_ReportStart fills. Script is
        /// loaded from the class resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1009_Tätigkeitsübersicht));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.GruppierungKopfZeitleistungenGruppiert = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppierungFussZeitleistungenGruppiert = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfAuflistungNachTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussAuflistungNachTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFilterKostenträger = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterKostenträger = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mSubReportControlZeitGruppiert = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mSubReportControlZeitNachTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Height = 0F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLineBerichtKopf,
            this.mLabelFilterZeitraum,
            this.mTextBoxFilterZeitraum,
            this.mLabelFilterOrganisationseinheit,
            this.mTextBoxFilterKunde,
            this.mTextBoxFilterKostenträger,
            this.mLabelFilterKostenträger});
            this.BerichtKopf.Height = 1.574803F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mReportInfoFuss,
            this.mLabelFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3893701F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // GruppierungKopfZeitleistungenGruppiert
            // 
            this.GruppierungKopfZeitleistungenGruppiert.CanShrink = true;
            this.GruppierungKopfZeitleistungenGruppiert.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlZeitGruppiert});
            this.GruppierungKopfZeitleistungenGruppiert.Height = 0.3956693F;
            this.GruppierungKopfZeitleistungenGruppiert.Name = "GruppierungKopfZeitleistungenGruppiert";
            this.GruppierungKopfZeitleistungenGruppiert.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // GruppierungFussZeitleistungenGruppiert
            // 
            this.GruppierungFussZeitleistungenGruppiert.Height = 0F;
            this.GruppierungFussZeitleistungenGruppiert.Name = "GruppierungFussZeitleistungenGruppiert";
            // 
            // GruppenKopfAuflistungNachTätigkeit
            // 
            this.GruppenKopfAuflistungNachTätigkeit.CanShrink = true;
            this.GruppenKopfAuflistungNachTätigkeit.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlZeitNachTätigkeit,
            this.label1});
            this.GruppenKopfAuflistungNachTätigkeit.Height = 0.8956695F;
            this.GruppenKopfAuflistungNachTätigkeit.Name = "GruppenKopfAuflistungNachTätigkeit";
            // 
            // GruppenFussAuflistungNachTätigkeit
            // 
            this.GruppenFussAuflistungNachTätigkeit.Height = 0F;
            this.GruppenFussAuflistungNachTätigkeit.Name = "GruppenFussAuflistungNachTätigkeit";
            // 
            // mKundenlogo
            // 
            this.mKundenlogo.Height = 1.220472F;
            this.mKundenlogo.HyperLink = null;
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Left = 0F;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopRight;
            this.mKundenlogo.Top = 0F;
            this.mKundenlogo.Width = 7.865355F;
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.6866142F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "";
            this.mLabelReportTitel.Text = "Tätigkeitsübersicht";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 6.74252F;
            // 
            // mLineBerichtKopf
            // 
            this.mLineBerichtKopf.Height = 0F;
            this.mLineBerichtKopf.Left = 0F;
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.Top = 1.481102F;
            this.mLineBerichtKopf.Width = 6.919685F;
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 6.919685F;
            this.mLineBerichtKopf.Y1 = 1.481102F;
            this.mLineBerichtKopf.Y2 = 1.481102F;
            // 
            // mLabelFilterZeitraum
            // 
            this.mLabelFilterZeitraum.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterZeitraum.Height = 0.2F;
            this.mLabelFilterZeitraum.HyperLink = null;
            this.mLabelFilterZeitraum.Left = 0F;
            this.mLabelFilterZeitraum.Name = "mLabelFilterZeitraum";
            this.mLabelFilterZeitraum.Style = "";
            this.mLabelFilterZeitraum.Text = "Zeitraum:";
            this.mLabelFilterZeitraum.Top = 1.220472F;
            this.mLabelFilterZeitraum.Width = 1.364961F;
            // 
            // mTextBoxFilterZeitraum
            // 
            this.mTextBoxFilterZeitraum.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterZeitraum.Height = 0.2F;
            this.mTextBoxFilterZeitraum.Left = 1.36496F;
            this.mTextBoxFilterZeitraum.Name = "mTextBoxFilterZeitraum";
            this.mTextBoxFilterZeitraum.Text = "XXXXXXXXXXXXX";
            this.mTextBoxFilterZeitraum.Top = 1.218898F;
            this.mTextBoxFilterZeitraum.Width = 4.178F;
            // 
            // mLabelFilterOrganisationseinheit
            // 
            this.mLabelFilterOrganisationseinheit.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterOrganisationseinheit.Height = 0.2F;
            this.mLabelFilterOrganisationseinheit.HyperLink = null;
            this.mLabelFilterOrganisationseinheit.Left = 0F;
            this.mLabelFilterOrganisationseinheit.Name = "mLabelFilterOrganisationseinheit";
            this.mLabelFilterOrganisationseinheit.Style = "";
            this.mLabelFilterOrganisationseinheit.Text = "Kunde:";
            this.mLabelFilterOrganisationseinheit.Top = 0.818F;
            this.mLabelFilterOrganisationseinheit.Width = 1.364961F;
            // 
            // mTextBoxFilterKunde
            // 
            this.mTextBoxFilterKunde.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterKunde.Height = 0.2F;
            this.mTextBoxFilterKunde.Left = 1.365F;
            this.mTextBoxFilterKunde.Name = "mTextBoxFilterKunde";
            this.mTextBoxFilterKunde.Text = "XXXXXXXXXXXXX";
            this.mTextBoxFilterKunde.Top = 0.822F;
            this.mTextBoxFilterKunde.Width = 4.178F;
            // 
            // mTextBoxFilterKostenträger
            // 
            this.mTextBoxFilterKostenträger.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterKostenträger.Height = 0.2F;
            this.mTextBoxFilterKostenträger.Left = 1.36496F;
            this.mTextBoxFilterKostenträger.Name = "mTextBoxFilterKostenträger";
            this.mTextBoxFilterKostenträger.Text = "XXXXXXXXXXXXX";
            this.mTextBoxFilterKostenträger.Top = 1.022047F;
            this.mTextBoxFilterKostenträger.Width = 4.178F;
            // 
            // mLabelFilterKostenträger
            // 
            this.mLabelFilterKostenträger.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterKostenträger.Height = 0.2F;
            this.mLabelFilterKostenträger.HyperLink = null;
            this.mLabelFilterKostenträger.Left = 0F;
            this.mLabelFilterKostenträger.Name = "mLabelFilterKostenträger";
            this.mLabelFilterKostenträger.Style = "";
            this.mLabelFilterKostenträger.Text = "Kostenträger:";
            this.mLabelFilterKostenträger.Top = 1.01811F;
            this.mLabelFilterKostenträger.Width = 1.364961F;
            // 
            // mSubReportControlZeitGruppiert
            // 
            this.mSubReportControlZeitGruppiert.CloseBorder = false;
            this.mSubReportControlZeitGruppiert.Height = 0.2811024F;
            this.mSubReportControlZeitGruppiert.Left = 0F;
            this.mSubReportControlZeitGruppiert.Name = "mSubReportControlZeitGruppiert";
            this.mSubReportControlZeitGruppiert.Report = null;
            this.mSubReportControlZeitGruppiert.ReportName = "B1009_01_ZeitGeleistetGruppiert";
            this.mSubReportControlZeitGruppiert.Top = 0F;
            this.mSubReportControlZeitGruppiert.Width = 7.874014F;
            // 
            // mSubReportControlZeitNachTätigkeit
            // 
            this.mSubReportControlZeitNachTätigkeit.CloseBorder = false;
            this.mSubReportControlZeitNachTätigkeit.Height = 0.2811024F;
            this.mSubReportControlZeitNachTätigkeit.Left = 0F;
            this.mSubReportControlZeitNachTätigkeit.Name = "mSubReportControlZeitNachTätigkeit";
            this.mSubReportControlZeitNachTätigkeit.Report = null;
            this.mSubReportControlZeitNachTätigkeit.ReportName = "B1009_01_ZeitGeleistetGruppiert";
            this.mSubReportControlZeitNachTätigkeit.Top = 0.6145669F;
            this.mSubReportControlZeitNachTätigkeit.Width = 7.874014F;
            // 
            // label1
            // 
            this.label1.ClassName = "Titel";
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "";
            this.label1.Text = "Auflistung nach Tätigkeit";
            this.label1.Top = 0.2582677F;
            this.label1.Width = 7.865355F;
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Height = 0.1968504F;
            this.mReportInfoFuss.Left = 4.954725F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "text-align: right";
            this.mReportInfoFuss.Top = 0.06259843F;
            this.mReportInfoFuss.Width = 1.787796F;
            // 
            // mLabelFuss
            // 
            this.mLabelFuss.ClassName = "SeitenFuss";
            this.mLabelFuss.Height = 0.1968504F;
            this.mLabelFuss.HyperLink = null;
            this.mLabelFuss.Left = 0F;
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Style = "";
            this.mLabelFuss.Text = "Firma, User, Datum";
            this.mLabelFuss.Top = 0.06259842F;
            this.mLabelFuss.Width = 4.954725F;
            // 
            // mLineSeitenFuss
            // 
            this.mLineSeitenFuss.Height = 0F;
            this.mLineSeitenFuss.Left = 0F;
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.Top = 0.06259843F;
            this.mLineSeitenFuss.Width = 6.919685F;
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 6.919685F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259843F;
            // 
            // B1009_Tätigkeitsübersicht
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.5902778F;
            this.PageSettings.Margins.Left = 0.5902778F;
            this.PageSettings.Margins.Right = 0.5902778F;
            this.PageSettings.Margins.Top = 0.5902778F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69306F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 7.076612F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppierungKopfZeitleistungenGruppiert);
            this.Sections.Add(this.GruppenKopfAuflistungNachTätigkeit);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussAuflistungNachTätigkeit);
            this.Sections.Add(this.GruppierungFussZeitleistungenGruppiert);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
