/*
 * Builds a one-project data report on ActiveReports. SetzeDatenquelle(Filterkriterien) loads the
 * project named by the ProjektId criterion, wraps it in a Projektdaten record and stores it as a
 * one-element list. The ReportStart handler then makes that record the decorator's current record
 * and fills the logo, the footer, the cost review period and the remarks. When the first group
 * header formats, eight sub report controls are tied to their report classes and handed either
 * that record or its invoice list. Context, filter and current record all live on the
 * BerichtDecorator, so ErzeugeDecorator has to run before any member that uses it. Access is
 * checked in layers: HatBenutzerGenügendRechte decides whether the report is offered, and
 * PrüfeFilterkriterien and PrüfeBerechtigung then check the chosen project.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Project data report. It prints one project record, with one group header per section
    /// (general data, team, billing, invoices, budget, time control, cost review, notes). The
    /// first section's Format handler links the sub reports.
    /// </summary>
    public class B0015_Projektdaten : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Felder

        public B0015_Projektdaten mReport;
        /// <summary>
        /// Holds the context, the filter criteria and the current record for every handler below.
        /// It stays null until ErzeugeDecorator runs, and is replaced on each later call.
        /// </summary>
        private BerichtDecorator mDecorator;

        #endregion Felder

        #region Konstruktoren

        public B0015_Projektdaten()
        {
            //
            // Erforderlich für die Windows-Formular-Designer-Unterstützung.
            //
            InitializeComponent();
            // Keeps a reference to itself under a public field, so code holding the report can
            // reach the concrete type.
            mReport = this;
        }

        #endregion Konstruktoren

        #region IBericht Members


        public Bitmap SymbolKlein
        {
            get { return Resources.bericht_projekt_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Resources.bericht_projekt_32; }
        }

        /// <summary>
        /// No Excel export; ExportiereInExcel throws if it is called anyway.
        /// </summary>
        public bool ExcelExportIstMöglich => false;

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns null until ErzeugeDecorator has run.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Replaces any earlier decorator. The report and its filter state then belong to the new
        /// one.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // ErzeugeDecorator must run before Initialisiere; every other member dereferences
            // mDecorator without a check.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            // The decorator receives this report instance. Later handlers address sections and
            // controls through the decorator by their Name strings (for example BerichtKopf.Name
            // and mKundenlogo.Name), not through the fields.
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Unlike Initialisiere, this has no guard, so calling it before ErzeugeDecorator
            // throws a NullReferenceException.
            mDecorator.Reinitialisiere();
            
        }

        #endregion IBericht Members

        #region IBerichtEreignisse-Implementation

        #region Berichtsebene

        #region Berichtsereignisse

        /// <summary>
        /// Runs before any section is formatted. The current record set here is read again by
        /// BerichtEreignis_GruppenKopfUnterberichtAllgemeines_Format, so the sub reports depend on
        /// this step. The logo and the footer text are set even when there is no record. Only the
        /// two header text boxes need the Projektdaten.
        /// </summary>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // setze aktuellen Datensatz
            if (DatenQuelle != null && DatenQuelle.Count > 0)
            {
                // Only the first record is used, because SetzeDatenquelle(Filterkriterien) always
                // builds a one-element list.
                mDecorator.AktuellerDatensatz = DatenQuelle[0];

                // Prefixes the document name with the project number. For example, project "P-100"
                // and document "Projektdaten" give "P-100 Projektdaten", which distinguishes
                // exports of different projects.
                this.Document.Name = ((Projektdaten) mDecorator.AktuellerDatensatz).Projekt.StrProjectNo +	" " + this.Document.Name;

            }
            else
            {
                // DatenQuelle is null when DataSource is not an IList, for example after
                // SetzeDatenquelle<T>(T) with a single object. That case also lands here.
                mDecorator.AktuellerDatensatz = null;
            }

            // setze bild
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
            // setze seitenfuss
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
            // setze Nachkalkulationszeitraum

            Projektdaten lProjektdaten = (Projektdaten) mDecorator.AktuellerDatensatz;
            // Without a record these two header texts stay as designed; with no data NoData cancels the run.
            if (lProjektdaten == null)
            {
                // The logo and the footer are already set at this point, so an empty run still has
                // a consistent page frame up to the NoData cancel.
                return;
            }
            // The cost review period is taken from the record's own filter, not from the report
            // filter.
            string lZeitraumNachkalkulation = LiefereZeitraumNachkalkulation(lProjektdaten.LiefereFilterkriterienNachkalkulation());
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraumNachkalkulation.Name, lZeitraumNachkalkulation);
            // setze Bemerkungen zu Ertrag, Pauschalen, Honararen als Zeit
            string lBemerkungen = LiefereBemerkungenErtragPauschalenHonorareAlsZeit(lProjektdaten);
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxBemerkungen.Name, lBemerkungen);
        }

        /// <summary>
        /// With a filled filter, the text comes from BildeZeitraumText with " - " as the separator
        /// between the bounds. With zero entries it is the fixed resource string. The method does
        /// not check for null, so a null filter throws.
        /// </summary>
        private static string LiefereZeitraumNachkalkulation(Filterkriterien pFilterkriterien)
        {
            // An empty filter means no period restriction, so the fixed "whole period" text is
            // shown instead of a date range.
            if (pFilterkriterien.Count > 0)
            {
                return pFilterkriterien.BildeZeitraumText(" - ");
            }
            else
            {
                // zeige Zeitraum " Gesamter Zeitraum " an
                return Strings.B0015NachkalkulationZeitraumGesamterZeitraum;
            }
        }

        /// <summary>
        /// For example, "   " or null gives "-", while "Pauschalen als Zeit" is returned unchanged,
        /// with no trimming.
        /// </summary>
        private static string LiefereBemerkungenErtragPauschalenHonorareAlsZeit(Projektdaten pProjektdaten)
        {
            string lBemerkungen = pProjektdaten.BemerkungenErtragPauschalenHonorareAlsZeit;
            // Blank or whitespace-only remarks print as "-", so the header field never appears
            // empty.
            if (string.IsNullOrWhiteSpace(lBemerkungen))
            {
                return "-";
            }
            return lBemerkungen;
        }

        /// <summary>
        /// Empty. All header content is set in ReportStart, which runs earlier.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        #endregion Berichtsereignisse

        #endregion Berichtsebene

        #region Seitenebene

        #region Seitenereignisse

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        #endregion Seitenereignisse
      
        #endregion Seitenebene

        #region Gruppenebene

        #region GruppenKopf

        #region Allgemeines


        /// <summary>
        /// Each ReportName is the simple class name of the matching B0015_0x report, so a renamed
        /// class changes the link automatically. Null results from ErzeugeUnterbericht are skipped
        /// by ?. and leave that section without data instead of failing.
        /// </summary>
        public void BerichtEreignis_GruppenKopfUnterberichtAllgemeines_Format()
        {
            // Unterberichte: jeder erhält den (einen) Datensatz des Projekts, die Rechnungen dessen Rechnungsliste.
            Projektdaten lProjektdaten = (Projektdaten) mDecorator.AktuellerDatensatz;
            mSubReportAllgemeines.ReportName = typeof(B0015_01_ProjektdatenAllgemeines).Name;
            mSubReportTeam.ReportName = typeof(B0015_02_ProjektTeam).Name;
            mSubReportVerrechnung.ReportName = typeof(B0015_03_ProjektdatenVerrechnung).Name;
            mSubReportRechnungen.ReportName = typeof(B0015_04_Rechnungen).Name;
            mSubReportBudgetierung.ReportName = typeof(B0015_05_ProjektBudgetierung).Name;
            mSubReportZeitkontrolle.ReportName = typeof(B0015_06_ProjektZeitkontrolle).Name;
            mSubReportNachkalkulation.ReportName = typeof(B0015_07_ProjektNachkalkulation).Name;
            mSubReportNachkalkulationErträgeDetails.ReportName = typeof(B0015_08_ProjektNachkalkulationErträgeDetails).Name;
            // Seven sub reports share the same single Projektdaten object. Each one works on its
            // own part of it, so a change to the record is seen by all of them.
            foreach (SubReport lSubReportControl in new[] { mSubReportAllgemeines, mSubReportTeam, mSubReportVerrechnung, mSubReportBudgetierung, mSubReportZeitkontrolle, mSubReportNachkalkulation, mSubReportNachkalkulationErträgeDetails })
            {
                mDecorator.ErzeugeUnterbericht(lSubReportControl)?.SetzeDatenquelle<Projektdaten>(lProjektdaten);
            }
            // The invoice sub report gets the record's invoice list as its rows, not the record
            // itself. This line needs a current record, because lProjektdaten is dereferenced
            // here.
            mDecorator.ErzeugeUnterbericht(mSubReportRechnungen)?.SetzeDatenquelle<Rechnungsdaten>(lProjektdaten.Rechnungsdaten);
        }
        #endregion Allgemeines

        
        #endregion GruppenKopf

        #region Gruppenereignisse

      
        /// <summary>
        /// The Detail section has zero height. All visible content sits in the group headers, so
        /// this handler has nothing to do.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
        }

        #endregion Gruppenereignisse

        #region GruppenFuss

        #region Allgemeines

      
        /// <summary>
        /// Empty, like every group footer. The footers have zero height in InitializeComponent.
        /// </summary>
        public void BerichtEreignis_GruppenFussUnterberichtAllgemeines_Format()
        {
        }
      
        #endregion Allgemeines

        #endregion GruppenFuss

        #endregion Gruppenebene

        #region Seitenebene

        #region Seitenereignisse

        /// <summary>
        /// Page numbers come from mReportInfoFuss with its format string. The footer text is set
        /// once in ReportStart, so nothing is done per page.
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }
      
        #endregion Seitenereignisse

        #endregion

        #region Berichtsebene

        #region Berichtsereignisse

        /// <summary>
        /// Empty. The report footer has zero height.
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// pEOF is passed on unchanged. Whether another record follows is decided entirely by the
        /// decorator.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Record fetching is left entirely to the decorator, which holds the current record.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Cancel goes through mDecorator.Report, so this handler depends on the decorator having a
        /// report to cancel.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            // Without data the report is cancelled instead of rendering empty sections.
            mDecorator.Report.Cancel();
        }

        #endregion Berichtsereignisse
      
        #region Filterkriterienereignisse

        /// <summary>
        /// prüfe Filterkriterien
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // prüfe ob ein Projekt selektiert wurde
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.ProjektId))
            {
                // The report cannot run without a project. The user is told why, and false stops
                // the run.
                Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(Strings.FilterkriterienKeinProjektSelektiert);
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// prüfe rolleninhaberrechte.
        /// - Administrator
        /// - Recht-Leseberechtigung auf "Statistik"
        /// - Leseberechtigung auf "Projekt"
        /// - inhaber der Rolle "Projektleiter" 
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // administrator 
            if (mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator)
            {
                return true;
            }
            // erlaubt da recht für statistikberechtigung
            if (mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen)
            {
                return true;
            }
            // erlaubt da leseberechtigung auf "Projekt"
            if (mDecorator.Kontext.AngemeldeterBenutzer.ZugriffProjekte.Lesen)
            {
                return true;
            }
            // Reached only when no general read right applies. The ProjektId entry must exist,
            // which PrüfeFilterkriterien ensures when it runs first. The checks go from the
            // broadest right down to the single project.
            TProject lProject = pFilterkriterien[FilterkriteriumArt.ProjektId].Projekt;
            // erlaubt da projektleiter auf aktuellem projekt
            if (mDecorator.Kontext.AngemeldeterBenutzer.IstProjektleiter(lProject))
            {
                return true;
            }
            // berechtigung nicht ausreichend
            Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(Strings.B0015MeldungBerechtigungsprüfung);
            return false;
        }

        #endregion
      
        #region Datenquellenerzeugung

        /// <summary>
        /// The setter takes any IList and writes it straight into DataSource. The getter only casts
        /// it back.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get
            {
                // Returns null rather than throwing when the data source is not a list.
                return this.DataSource as System.Collections.IList;
            }
            set { this.DataSource = value; }
        }

        /// <summary>
        /// A single object set here makes DatenQuelle null, so ReportStart then works without a
        /// current record.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        /// <summary>
        /// A list set here is visible through DatenQuelle. ReportStart uses only element 0, so any
        /// further elements are ignored for the header texts.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Path used by the main report: filter in, one loaded project out. Without a ProjektId a
        /// MissingFieldException is thrown after the filter has already been stored.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The filter is stored on the decorator before validation, so it is kept even when the
            // exception below is thrown.
            mDecorator.Filterkriterien = pFilterkriterien;

            if (!mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.ProjektId))
            {
                throw new MissingFieldException("Es muss eine Projekt ID übergeben werden!");
            }

            // The project id is carried in the criterion's number value.
            int lProjektId = mDecorator.Filterkriterien[FilterkriteriumArt.ProjektId].Zahl;
            // BcProjekt.Liefere is given the decorator's context, so the project is read with the
            // logged-in user's context.
            TProject lProjekt = BcProjekt.Liefere(mDecorator.Kontext, lProjektId);
            // The two revenue flags default to false and the dates default to null when their
            // criteria are absent. Null dates mean no period bound.
            Projektdaten lProjektdaten = new Projektdaten(lProjekt, Decorator)
                {
                    ErtragAufwandPauschalenZuZeitErtragAufwandZählen = pFilterkriterien.LiefereWert(FilterkriteriumArt.NachkalkulationErlösZuZeitZählenPauschalen, false),
                    ErtragAufwandHonorareZuZeitErtragAufwandZählen =
                        pFilterkriterien.LiefereWert(FilterkriteriumArt.NachkalkulationErlösZuZeitZählenHonorare, false),
                    NachkalkulationDatumVon = pFilterkriterien.LiefereWert(FilterkriteriumArt.Von, (DateTime?) null),
                    NachkalkulationDatumBis = pFilterkriterien.LiefereWert(FilterkriteriumArt.Bis, (DateTime?) null),
                };



            // Wrapped in a one-element list, so the report produces exactly one record and every
            // group header prints once.
            List<Projektdaten> lDatenquelle = new List<Projektdaten>() { lProjektdaten };

            DataSource = lDatenquelle;
        }

        #endregion Datenquellenerzeugung

        /// <summary>
        /// Compares the exact type. A type derived from TProject returns false.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Only project objects can open this report directly.
            return pObjektTyp.Equals(typeof(TProject));
        }

        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
            get { return true; }
        }

        /// <summary>
        /// The report's rows are Projektdaten records, built from the TProject that
        /// DatenquelleTypBasis names.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(Projektdaten); }
        }

        public Type DatenquelleTypBasis
        {
            get { return typeof(TProject); }
        }

        /// <summary>
        /// An empty Filterkriterien object is created for this call. The dialog and the decorator
        /// then share it.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts with an empty filter, so the dialog opens without preselection.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeige Projektdatenbericht an.
        /// Entferne zunächst die Datumsfiltrierung.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The caller's filter object is modified in place; it is not copied.
            mDecorator.Filterkriterien = pFilterkriterien;
            // The date range is cleared on every call, so the cost review period starts out as the
            // whole period until the user picks dates in the dialog.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Von);
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Bis);

            using (FilterDialogKundeProjektVonBisNachkalkulation lFilterdialog = new FilterDialogKundeProjektVonBisNachkalkulation())
            {
                lFilterdialog.Bericht = this;
                lFilterdialog.Vorschaufenster = pVorschaufenster;
                // The logic works on the same filter object held by the decorator, so choices made
                // in the dialog end up in mDecorator.Filterkriterien.
                FilterControlsStandardLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterdialog.FilterControls, mDecorator.Filterkriterien);
                lFilterdialog.FilterControlsLogik = lFilterControlsLogik;
                // LoadDaten runs after Bericht, Vorschaufenster and FilterControlsLogik are
                // assigned, because the dialog needs all three to fill its controls.
                lFilterdialog.LadeDaten();
                // Modal; the report runs from inside the dialog. The using block disposes the
                // dialog once it closes.
                lFilterdialog.ShowDialog();
            }
        }
        /// <summary>
        /// Always true, so the report is offered in every program variant.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }
        /// <summary>
        /// Decides whether the report is offered at all, before any project is known. That is why
        /// being project manager of any project is enough here. PrüfeBerechtigung later narrows
        /// this to the chosen project.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                if (mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator)
                {
                    return true;
                }
                // erlaubt da recht für statistikberechtigung
                if (mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen)
                {
                    return true;
                }
                // erlaubt da leseberechtigung auf "Projekt"
                if (mDecorator.Kontext.AngemeldeterBenutzer.ZugriffProjekte.Lesen)
                {
                    return true;
                }
                // erlaubt da projektleiter
                if (mDecorator.Kontext.AngemeldeterBenutzer.IstProjektleiter())
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Compare by value rather than by reference, because each access creates a new BerichtTyp.
        /// </summary>
        public BerichtTyp Typ
        {
            // A new instance is returned on every access.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Standard); }
        }
        /// <summary>
        /// Always false, so this report is never treated as an individual report.
        /// </summary>
        public bool IstIndividuell
        {
            get { return false; }
        }
        #endregion
        #endregion

        #region Active Reports Designer generated code

        /// <summary>
        /// Only forwards to the base class. The designer controls are not released here by name.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose( disposing );
        }

        #region ActiveReport Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterberichtAllgemeines;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterberichtAllgemeines; 
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportAllgemeines;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAllgemeines;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterberichtTeam;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTeam;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportTeam;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterberichtTeam;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterberichtVerrechnung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerrechnung;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportVerrechnung;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterberichtVerrechnung;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterberichtRechnungen; 
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRechnungen;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportRechnungen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterberichtRechnungen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterberichtBudgetierung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBudgetierung;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportBudgetierung;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterberichtBudgetierung;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterberichtZeitkontrolle;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitkontrolle;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportZeitkontrolle;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterberichtZeitkontrolle;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterberichtNachkalkulation;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelNachkalkulation;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportNachkalkulation;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterberichtNachkalkulation;
        /// <summary>
        /// The not-yet-invoiced block binds to OffeneLeistungenPerHeute fields of the Projektdaten
        /// record. Only the total and the two advance-payment boxes stay visible.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNochNichtVerrechnetAkontoschuld;
        /// <summary>
        /// label2 to label9, textBox1 and textBox3 to textBox6 are set invisible in
        /// InitializeComponent. Their data fields are still bound.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNochNichtVerrechnetAkontoguthaben;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNochNichtVerrechnetTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelNochNichtVerrechneteLeistungenTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelNochNichtVerrechnetTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelNochNichtVerrechnetAkontoguthaben;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelNochNichtVerrechnetAkontoschuld;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterberichtNachkalkulationErträgeDetails;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportNachkalkulationErträgeDetails;        
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterberichtNachkalkulationErträgeDetails;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelZeitraumNachkalkulation;
        /// <summary>
        /// The designer text is replaced in ReportStart when a record exists. The same holds for
        /// mTextBoxBemerkungen.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraumNachkalkulation;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBemerkungen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBemerkungen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAktuellesDatum;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfNotizen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelNotizen;
        /// <summary>
        /// The four note titles and texts bind directly to Projekt.StrNotice1 through
        /// Projekt.StrNotice4 of the record. CanShrink lets empty notes collapse.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNotizTitel1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussNotizen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNotiz1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNotizTitel2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNotiz2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNotizTitel3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNotiz3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNotizTitel4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNotiz4;    

        /// <summary>
        /// Group headers are added in section order and their footers in reverse order, so the
        /// headers nest around the zero-height Detail and each prints once for the single record.
        /// Headers use KeepTogether, and most use GroupKeepTogether.FirstDetail, to avoid splitting
        /// a section across pages. DataField paths resolve against the Projektdaten object, for
        /// example Projekt.StrNotice1 or OffeneLeistungenPerHeute.TotalErtragNetto. The page is A4
        /// portrait, 8.267716 by 11.69291 inches, with a print width of 7.951443.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0015_Projektdaten));
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelTitelZeitraumNachkalkulation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitraumNachkalkulation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelBemerkungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBemerkungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxAktuellesDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.GruppenKopfUnterberichtAllgemeines = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mSubReportAllgemeines = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mLabelAllgemeines = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussUnterberichtAllgemeines = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfUnterberichtTeam = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelTeam = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mSubReportTeam = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.GruppenFussUnterberichtTeam = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfUnterberichtVerrechnung = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelVerrechnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mSubReportVerrechnung = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.GruppenFussUnterberichtVerrechnung = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfUnterberichtRechnungen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelRechnungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mSubReportRechnungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mTextBoxNochNichtVerrechnetAkontoschuld = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxNochNichtVerrechnetAkontoguthaben = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxNochNichtVerrechnetTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelNochNichtVerrechneteLeistungenTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelNochNichtVerrechnetTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelNochNichtVerrechnetAkontoguthaben = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelNochNichtVerrechnetAkontoschuld = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenFussUnterberichtRechnungen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfUnterberichtBudgetierung = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelBudgetierung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mSubReportBudgetierung = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.GruppenFussUnterberichtBudgetierung = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfUnterberichtZeitkontrolle = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelZeitkontrolle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mSubReportZeitkontrolle = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.GruppenFussUnterberichtZeitkontrolle = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfUnterberichtNachkalkulation = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelNachkalkulation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mSubReportNachkalkulation = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.GruppenFussUnterberichtNachkalkulation = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfUnterberichtNachkalkulationErträgeDetails = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mSubReportNachkalkulationErträgeDetails = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.GruppenFussUnterberichtNachkalkulationErträgeDetails = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();            
            this.GruppenKopfNotizen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelNotizen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxNotizTitel1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNotiz1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNotizTitel2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNotiz2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNotizTitel3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNotiz3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNotizTitel4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNotiz4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenFussNotizen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraumNachkalkulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraumNachkalkulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBemerkungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBemerkungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAktuellesDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAllgemeines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNochNichtVerrechnetAkontoschuld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNochNichtVerrechnetAkontoguthaben)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNochNichtVerrechnetTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNochNichtVerrechneteLeistungenTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNochNichtVerrechnetTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNochNichtVerrechnetAkontoguthaben)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNochNichtVerrechnetAkontoschuld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBudgetierung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitkontrolle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNachkalkulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNotizen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizTitel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotiz1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizTitel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotiz2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizTitel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotiz3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizTitel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotiz4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
            this.mLabelFuss.Name = "mLabelFuss";
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mLineSeitenFuss
            // 
            resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 7.865355F;
            this.mLineSeitenFuss.Y1 = 0.06299213F;
            this.mLineSeitenFuss.Y2 = 0.06299213F;
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopRight;
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.Visible = false;
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 7.865355F;
            this.mLineBerichtKopf.Y1 = 1.157874F;
            this.mLineBerichtKopf.Y2 = 1.157874F;
            // 
            // mLabelTitelZeitraumNachkalkulation
            // 
            resources.ApplyResources(this.mLabelTitelZeitraumNachkalkulation, "mLabelTitelZeitraumNachkalkulation");
            this.mLabelTitelZeitraumNachkalkulation.Name = "mLabelTitelZeitraumNachkalkulation";
            // 
            // mTextBoxZeitraumNachkalkulation
            // 
            resources.ApplyResources(this.mTextBoxZeitraumNachkalkulation, "mTextBoxZeitraumNachkalkulation");
            this.mTextBoxZeitraumNachkalkulation.Name = "mTextBoxZeitraumNachkalkulation";
            // 
            // mLabelBemerkungen
            // 
            resources.ApplyResources(this.mLabelBemerkungen, "mLabelBemerkungen");
            this.mLabelBemerkungen.Name = "mLabelBemerkungen";
            // 
            // mTextBoxBemerkungen
            // 
            resources.ApplyResources(this.mTextBoxBemerkungen, "mTextBoxBemerkungen");
            this.mTextBoxBemerkungen.Name = "mTextBoxBemerkungen";
            // 
            // mLabelDatum
            // 
            resources.ApplyResources(this.mLabelDatum, "mLabelDatum");
            this.mLabelDatum.Name = "mLabelDatum";
            // 
            // mTextBoxAktuellesDatum
            // 
            resources.ApplyResources(this.mTextBoxAktuellesDatum, "mTextBoxAktuellesDatum");
            this.mTextBoxAktuellesDatum.Name = "mTextBoxAktuellesDatum";
            // 
            // mSubReportAllgemeines
            // 
            this.mSubReportAllgemeines.CloseBorder = false;
            resources.ApplyResources(this.mSubReportAllgemeines, "mSubReportAllgemeines");
            this.mSubReportAllgemeines.Name = "mSubReportAllgemeines";
            this.mSubReportAllgemeines.Report = null;
            // 
            // mLabelAllgemeines
            // 
            resources.ApplyResources(this.mLabelAllgemeines, "mLabelAllgemeines");
            this.mLabelAllgemeines.Name = "mLabelAllgemeines";
            // 
            // mLabelTeam
            // 
            resources.ApplyResources(this.mLabelTeam, "mLabelTeam");
            this.mLabelTeam.Name = "mLabelTeam";
            // 
            // mSubReportTeam
            // 
            this.mSubReportTeam.CloseBorder = false;
            resources.ApplyResources(this.mSubReportTeam, "mSubReportTeam");
            this.mSubReportTeam.Name = "mSubReportTeam";
            this.mSubReportTeam.Report = null;
            // 
            // mLabelVerrechnung
            // 
            resources.ApplyResources(this.mLabelVerrechnung, "mLabelVerrechnung");
            this.mLabelVerrechnung.Name = "mLabelVerrechnung";
            // 
            // mSubReportVerrechnung
            // 
            this.mSubReportVerrechnung.CloseBorder = false;
            resources.ApplyResources(this.mSubReportVerrechnung, "mSubReportVerrechnung");
            this.mSubReportVerrechnung.Name = "mSubReportVerrechnung";
            this.mSubReportVerrechnung.Report = null;
            // 
            // mLabelRechnungen
            // 
            resources.ApplyResources(this.mLabelRechnungen, "mLabelRechnungen");
            this.mLabelRechnungen.Name = "mLabelRechnungen";
            // 
            // mSubReportRechnungen
            // 
            this.mSubReportRechnungen.CloseBorder = false;
            resources.ApplyResources(this.mSubReportRechnungen, "mSubReportRechnungen");
            this.mSubReportRechnungen.Name = "mSubReportRechnungen";
            this.mSubReportRechnungen.Report = null;
            // 
            // mTextBoxNochNichtVerrechnetAkontoschuld
            // 
            this.mTextBoxNochNichtVerrechnetAkontoschuld.CanShrink = true;
            resources.ApplyResources(this.mTextBoxNochNichtVerrechnetAkontoschuld, "mTextBoxNochNichtVerrechnetAkontoschuld");
            this.mTextBoxNochNichtVerrechnetAkontoschuld.DataField = "OffeneLeistungenPerHeute.AkontoschuldNetto";
            this.mTextBoxNochNichtVerrechnetAkontoschuld.Name = "mTextBoxNochNichtVerrechnetAkontoschuld";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.label9.Visible = false;
            // 
            // mTextBoxNochNichtVerrechnetAkontoguthaben
            // 
            this.mTextBoxNochNichtVerrechnetAkontoguthaben.CanShrink = true;
            resources.ApplyResources(this.mTextBoxNochNichtVerrechnetAkontoguthaben, "mTextBoxNochNichtVerrechnetAkontoguthaben");
            this.mTextBoxNochNichtVerrechnetAkontoguthaben.DataField = "OffeneLeistungenPerHeute.AkontoguthabenNetto";
            this.mTextBoxNochNichtVerrechnetAkontoguthaben.Name = "mTextBoxNochNichtVerrechnetAkontoguthaben";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.label8.Visible = false;
            // 
            // textBox6
            // 
            this.textBox6.CanShrink = true;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.DataField = "OffeneLeistungenPerHeute.HonorarErtragNetto";
            this.textBox6.Name = "textBox6";
            this.textBox6.Visible = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.label7.Visible = false;
            // 
            // textBox5
            // 
            this.textBox5.CanShrink = true;
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.DataField = "OffeneLeistungenPerHeute.PauschalenErtragNetto";
            this.textBox5.Name = "textBox5";
            this.textBox5.Visible = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.label6.Visible = false;
            // 
            // textBox4
            // 
            this.textBox4.CanShrink = true;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.DataField = "OffeneLeistungenPerHeute.MaterialErtragNetto";
            this.textBox4.Name = "textBox4";
            this.textBox4.Visible = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.label5.Visible = false;
            // 
            // textBox3
            // 
            this.textBox3.CanShrink = true;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.DataField = "OffeneLeistungenPerHeute.SpesenErtragNetto";
            this.textBox3.Name = "textBox3";
            this.textBox3.Visible = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.label4.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.CanShrink = true;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.DataField = "OffeneLeistungenPerHeute.ZeitErtragNetto";
            this.textBox1.Name = "textBox1";
            this.textBox1.Visible = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.label3.Visible = false;
            // 
            // mTextBoxNochNichtVerrechnetTotal
            // 
            this.mTextBoxNochNichtVerrechnetTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxNochNichtVerrechnetTotal, "mTextBoxNochNichtVerrechnetTotal");
            this.mTextBoxNochNichtVerrechnetTotal.DataField = "OffeneLeistungenPerHeute.TotalErtragNetto";
            this.mTextBoxNochNichtVerrechnetTotal.Name = "mTextBoxNochNichtVerrechnetTotal";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.label2.Visible = false;
            // 
            // mLabelNochNichtVerrechneteLeistungenTitel
            // 
            resources.ApplyResources(this.mLabelNochNichtVerrechneteLeistungenTitel, "mLabelNochNichtVerrechneteLeistungenTitel");
            this.mLabelNochNichtVerrechneteLeistungenTitel.Name = "mLabelNochNichtVerrechneteLeistungenTitel";
            // 
            // mLabelNochNichtVerrechnetTotal
            // 
            resources.ApplyResources(this.mLabelNochNichtVerrechnetTotal, "mLabelNochNichtVerrechnetTotal");
            this.mLabelNochNichtVerrechnetTotal.Name = "mLabelNochNichtVerrechnetTotal";
            // 
            // mLabelNochNichtVerrechnetAkontoguthaben
            // 
            resources.ApplyResources(this.mLabelNochNichtVerrechnetAkontoguthaben, "mLabelNochNichtVerrechnetAkontoguthaben");
            this.mLabelNochNichtVerrechnetAkontoguthaben.Name = "mLabelNochNichtVerrechnetAkontoguthaben";
            // 
            // mLabelNochNichtVerrechnetAkontoschuld
            // 
            resources.ApplyResources(this.mLabelNochNichtVerrechnetAkontoschuld, "mLabelNochNichtVerrechnetAkontoschuld");
            this.mLabelNochNichtVerrechnetAkontoschuld.Name = "mLabelNochNichtVerrechnetAkontoschuld";
            // 
            // line1
            // 
            resources.ApplyResources(this.line1, "line1");
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 0F;
            this.line1.X2 = 4.176378F;
            this.line1.Y1 = 1.418898F;
            this.line1.Y2 = 1.418898F;
            // 
            // mLabelBudgetierung
            // 
            resources.ApplyResources(this.mLabelBudgetierung, "mLabelBudgetierung");
            this.mLabelBudgetierung.Name = "mLabelBudgetierung";
            // 
            // mSubReportBudgetierung
            // 
            this.mSubReportBudgetierung.CloseBorder = false;
            resources.ApplyResources(this.mSubReportBudgetierung, "mSubReportBudgetierung");
            this.mSubReportBudgetierung.Name = "mSubReportBudgetierung";
            this.mSubReportBudgetierung.Report = null;
            // 
            // mLabelZeitkontrolle
            // 
            resources.ApplyResources(this.mLabelZeitkontrolle, "mLabelZeitkontrolle");
            this.mLabelZeitkontrolle.Name = "mLabelZeitkontrolle";
            // 
            // mSubReportZeitkontrolle
            // 
            this.mSubReportZeitkontrolle.CloseBorder = false;
            resources.ApplyResources(this.mSubReportZeitkontrolle, "mSubReportZeitkontrolle");
            this.mSubReportZeitkontrolle.Name = "mSubReportZeitkontrolle";
            this.mSubReportZeitkontrolle.Report = null;
            // 
            // mLabelNachkalkulation
            // 
            resources.ApplyResources(this.mLabelNachkalkulation, "mLabelNachkalkulation");
            this.mLabelNachkalkulation.Name = "mLabelNachkalkulation";
            // 
            // mSubReportNachkalkulation
            // 
            this.mSubReportNachkalkulation.CloseBorder = false;
            resources.ApplyResources(this.mSubReportNachkalkulation, "mSubReportNachkalkulation");
            this.mSubReportNachkalkulation.Name = "mSubReportNachkalkulation";
            this.mSubReportNachkalkulation.Report = null;
            // 
            // mSubReportNachkalkulationErträgeDetails
            // 
            this.mSubReportNachkalkulationErträgeDetails.CloseBorder = false;
            resources.ApplyResources(this.mSubReportNachkalkulationErträgeDetails, "mSubReportNachkalkulationErträgeDetails");
            this.mSubReportNachkalkulationErträgeDetails.Name = "mSubReportNachkalkulationErträgeDetails";
            this.mSubReportNachkalkulationErträgeDetails.Report = null;            
            // 
            // mLabelNotizen
            // 
            resources.ApplyResources(this.mLabelNotizen, "mLabelNotizen");
            this.mLabelNotizen.Name = "mLabelNotizen";
            // 
            // mTextBoxNotizTitel1
            // 
            this.mTextBoxNotizTitel1.CanShrink = true;
            resources.ApplyResources(this.mTextBoxNotizTitel1, "mTextBoxNotizTitel1");
            this.mTextBoxNotizTitel1.DataField = "Projekt.StrNotice1Title";
            this.mTextBoxNotizTitel1.Name = "mTextBoxNotizTitel1";
            // 
            // mTextBoxNotiz1
            // 
            this.mTextBoxNotiz1.CanShrink = true;
            this.mTextBoxNotiz1.DataField = "Projekt.StrNotice1";
            resources.ApplyResources(this.mTextBoxNotiz1, "mTextBoxNotiz1");
            this.mTextBoxNotiz1.Name = "mTextBoxNotiz1";
            // 
            // mTextBoxNotizTitel2
            // 
            this.mTextBoxNotizTitel2.CanShrink = true;
            resources.ApplyResources(this.mTextBoxNotizTitel2, "mTextBoxNotizTitel2");
            this.mTextBoxNotizTitel2.DataField = "Projekt.StrNotice2Title";
            this.mTextBoxNotizTitel2.Name = "mTextBoxNotizTitel2";
            // 
            // mTextBoxNotiz2
            // 
            this.mTextBoxNotiz2.CanShrink = true;
            this.mTextBoxNotiz2.DataField = "Projekt.StrNotice2";
            resources.ApplyResources(this.mTextBoxNotiz2, "mTextBoxNotiz2");
            this.mTextBoxNotiz2.Name = "mTextBoxNotiz2";
            // 
            // mTextBoxNotizTitel3
            // 
            this.mTextBoxNotizTitel3.CanShrink = true;
            resources.ApplyResources(this.mTextBoxNotizTitel3, "mTextBoxNotizTitel3");
            this.mTextBoxNotizTitel3.DataField = "Projekt.StrNotice3Title";
            this.mTextBoxNotizTitel3.Name = "mTextBoxNotizTitel3";
            // 
            // mTextBoxNotiz3
            // 
            this.mTextBoxNotiz3.CanShrink = true;
            this.mTextBoxNotiz3.DataField = "Projekt.StrNotice3";
            resources.ApplyResources(this.mTextBoxNotiz3, "mTextBoxNotiz3");
            this.mTextBoxNotiz3.Name = "mTextBoxNotiz3";
            // 
            // mTextBoxNotizTitel4
            // 
            this.mTextBoxNotizTitel4.CanShrink = true;
            resources.ApplyResources(this.mTextBoxNotizTitel4, "mTextBoxNotizTitel4");
            this.mTextBoxNotizTitel4.DataField = "Projekt.StrNotice4Title";
            this.mTextBoxNotizTitel4.Name = "mTextBoxNotizTitel4";
            // 
            // mTextBoxNotiz4
            // 
            this.mTextBoxNotiz4.CanShrink = true;
            this.mTextBoxNotiz4.DataField = "Projekt.StrNotice4";
            resources.ApplyResources(this.mTextBoxNotiz4, "mTextBoxNotiz4");
            this.mTextBoxNotiz4.Name = "mTextBoxNotiz4";
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // Detail
            // 
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3307087F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLineBerichtKopf,
            this.mLabelTitelZeitraumNachkalkulation,
            this.mTextBoxZeitraumNachkalkulation,
            this.mLabelBemerkungen,
            this.mTextBoxBemerkungen,
            this.mLabelDatum,
            this.mTextBoxAktuellesDatum});
            this.BerichtKopf.Height = 1.228346F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // GruppenKopfUnterberichtAllgemeines
            // 
            this.GruppenKopfUnterberichtAllgemeines.CanShrink = true;
            this.GruppenKopfUnterberichtAllgemeines.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportAllgemeines,
            this.mLabelAllgemeines});
            this.GruppenKopfUnterberichtAllgemeines.Height = 0.9270833F;
            this.GruppenKopfUnterberichtAllgemeines.KeepTogether = true;
            this.GruppenKopfUnterberichtAllgemeines.Name = "GruppenKopfUnterberichtAllgemeines";
            // 
            // GruppenFussUnterberichtAllgemeines
            // 
            this.GruppenFussUnterberichtAllgemeines.Height = 0F;
            this.GruppenFussUnterberichtAllgemeines.Name = "GruppenFussUnterberichtAllgemeines";
            // 
            // GruppenKopfUnterberichtTeam
            // 
            this.GruppenKopfUnterberichtTeam.CanShrink = true;
            this.GruppenKopfUnterberichtTeam.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTeam,
            this.mSubReportTeam});
            this.GruppenKopfUnterberichtTeam.Height = 1.041732F;
            this.GruppenKopfUnterberichtTeam.KeepTogether = true;
            this.GruppenKopfUnterberichtTeam.Name = "GruppenKopfUnterberichtTeam";
            // 
            // GruppenFussUnterberichtTeam
            // 
            this.GruppenFussUnterberichtTeam.Height = 0F;
            this.GruppenFussUnterberichtTeam.Name = "GruppenFussUnterberichtTeam";
            // 
            // GruppenKopfUnterberichtVerrechnung
            // 
            this.GruppenKopfUnterberichtVerrechnung.CanShrink = true;
            this.GruppenKopfUnterberichtVerrechnung.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelVerrechnung,
            this.mSubReportVerrechnung});
            this.GruppenKopfUnterberichtVerrechnung.Height = 1.179003F;
            this.GruppenKopfUnterberichtVerrechnung.KeepTogether = true;
            this.GruppenKopfUnterberichtVerrechnung.Name = "GruppenKopfUnterberichtVerrechnung";
            // 
            // GruppenFussUnterberichtVerrechnung
            // 
            this.GruppenFussUnterberichtVerrechnung.Height = 0F;
            this.GruppenFussUnterberichtVerrechnung.Name = "GruppenFussUnterberichtVerrechnung";
            // 
            // GruppenKopfUnterberichtRechnungen
            // 
            this.GruppenKopfUnterberichtRechnungen.CanShrink = true;
            this.GruppenKopfUnterberichtRechnungen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelRechnungen,
            this.mSubReportRechnungen,
            this.mTextBoxNochNichtVerrechnetAkontoschuld,
            this.label9,
            this.mTextBoxNochNichtVerrechnetAkontoguthaben,
            this.label8,
            this.textBox6,
            this.label7,
            this.textBox5,
            this.label6,
            this.textBox4,
            this.label5,
            this.textBox3,
            this.label4,
            this.textBox1,
            this.label3,
            this.mTextBoxNochNichtVerrechnetTotal,
            this.label2,
            this.mLabelNochNichtVerrechneteLeistungenTitel,
            this.mLabelNochNichtVerrechnetTotal,
            this.mLabelNochNichtVerrechnetAkontoguthaben,
            this.mLabelNochNichtVerrechnetAkontoschuld,
            this.line1});
            this.GruppenKopfUnterberichtRechnungen.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfUnterberichtRechnungen.Height = 3.031381F;
            this.GruppenKopfUnterberichtRechnungen.KeepTogether = true;
            this.GruppenKopfUnterberichtRechnungen.Name = "GruppenKopfUnterberichtRechnungen";
            // 
            // GruppenFussUnterberichtRechnungen
            // 
            this.GruppenFussUnterberichtRechnungen.Height = 0F;
            this.GruppenFussUnterberichtRechnungen.Name = "GruppenFussUnterberichtRechnungen";
            // 
            // GruppenKopfUnterberichtBudgetierung
            // 
            this.GruppenKopfUnterberichtBudgetierung.CanShrink = true;
            this.GruppenKopfUnterberichtBudgetierung.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelBudgetierung,
            this.mSubReportBudgetierung});
            this.GruppenKopfUnterberichtBudgetierung.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfUnterberichtBudgetierung.Height = 1.177083F;
            this.GruppenKopfUnterberichtBudgetierung.KeepTogether = true;
            this.GruppenKopfUnterberichtBudgetierung.Name = "GruppenKopfUnterberichtBudgetierung";
            // 
            // GruppenFussUnterberichtBudgetierung
            // 
            this.GruppenFussUnterberichtBudgetierung.Height = 0F;
            this.GruppenFussUnterberichtBudgetierung.Name = "GruppenFussUnterberichtBudgetierung";
            // 
            // GruppenKopfUnterberichtZeitkontrolle
            // 
            this.GruppenKopfUnterberichtZeitkontrolle.CanShrink = true;
            this.GruppenKopfUnterberichtZeitkontrolle.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelZeitkontrolle,
            this.mSubReportZeitkontrolle});
            this.GruppenKopfUnterberichtZeitkontrolle.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfUnterberichtZeitkontrolle.Height = 1.272753F;
            this.GruppenKopfUnterberichtZeitkontrolle.KeepTogether = true;
            this.GruppenKopfUnterberichtZeitkontrolle.Name = "GruppenKopfUnterberichtZeitkontrolle";
            // 
            // GruppenFussUnterberichtZeitkontrolle
            // 
            this.GruppenFussUnterberichtZeitkontrolle.Height = 0F;
            this.GruppenFussUnterberichtZeitkontrolle.Name = "GruppenFussUnterberichtZeitkontrolle";
            // 
            // GruppenKopfUnterberichtNachkalkulation
            // 
            this.GruppenKopfUnterberichtNachkalkulation.CanShrink = true;
            this.GruppenKopfUnterberichtNachkalkulation.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelNachkalkulation,
            this.mSubReportNachkalkulation});
            this.GruppenKopfUnterberichtNachkalkulation.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfUnterberichtNachkalkulation.Height = 1.220669F;
            this.GruppenKopfUnterberichtNachkalkulation.KeepTogether = true;
            this.GruppenKopfUnterberichtNachkalkulation.Name = "GruppenKopfUnterberichtNachkalkulation";
            // 
            // GruppenFussUnterberichtNachkalkulation
            // 
            this.GruppenFussUnterberichtNachkalkulation.Height = 0F;
            this.GruppenFussUnterberichtNachkalkulation.Name = "GruppenFussUnterberichtNachkalkulation";            
            // 
            // GruppenKopfUnterberichtNachkalkulationErträgeDetails
            // 
            this.GruppenKopfUnterberichtNachkalkulationErträgeDetails.CanShrink = true;
            this.GruppenKopfUnterberichtNachkalkulationErträgeDetails.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportNachkalkulationErträgeDetails});
            this.GruppenKopfUnterberichtNachkalkulationErträgeDetails.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfUnterberichtNachkalkulationErträgeDetails.Height = 1.072917F;
            this.GruppenKopfUnterberichtNachkalkulationErträgeDetails.KeepTogether = true;
            this.GruppenKopfUnterberichtNachkalkulationErträgeDetails.Name = "GruppenKopfUnterberichtNachkalkulationErträgeDetails";            
            // 
            // GruppenFussUnterberichtNachkalkulationErträgeDetails
            // 
            this.GruppenFussUnterberichtNachkalkulationErträgeDetails.CanShrink = true;
            this.GruppenFussUnterberichtNachkalkulationErträgeDetails.Height = 0F;
            this.GruppenFussUnterberichtNachkalkulationErträgeDetails.KeepTogether = true;
            this.GruppenFussUnterberichtNachkalkulationErträgeDetails.Name = "GruppenFussUnterberichtNachkalkulationErträgeDetails";              
            // 
            // GruppenKopfNotizen
            // 
            this.GruppenKopfNotizen.CanShrink = true;
            this.GruppenKopfNotizen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelNotizen,
            this.mTextBoxNotizTitel1,
            this.mTextBoxNotiz1,
            this.mTextBoxNotizTitel2,
            this.mTextBoxNotiz2,
            this.mTextBoxNotizTitel3,
            this.mTextBoxNotiz3,
            this.mTextBoxNotizTitel4,
            this.mTextBoxNotiz4});
            this.GruppenKopfNotizen.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfNotizen.Height = 2.375F;
            this.GruppenKopfNotizen.KeepTogether = true;
            this.GruppenKopfNotizen.Name = "GruppenKopfNotizen";
            // 
            // GruppenFussNotizen
            // 
            this.GruppenFussNotizen.CanShrink = true;
            this.GruppenFussNotizen.Height = 0F;
            this.GruppenFussNotizen.Name = "GruppenFussNotizen";            
            // 
            // B0015_Projektdaten
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.951443F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfUnterberichtAllgemeines);
            this.Sections.Add(this.GruppenKopfUnterberichtTeam);
            this.Sections.Add(this.GruppenKopfUnterberichtVerrechnung);
            this.Sections.Add(this.GruppenKopfUnterberichtRechnungen);
            this.Sections.Add(this.GruppenKopfUnterberichtBudgetierung);
            this.Sections.Add(this.GruppenKopfUnterberichtZeitkontrolle);
            this.Sections.Add(this.GruppenKopfUnterberichtNachkalkulation);
            this.Sections.Add(this.GruppenKopfUnterberichtNachkalkulationErträgeDetails);
            this.Sections.Add(this.GruppenKopfNotizen);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussNotizen);
            this.Sections.Add(this.GruppenFussUnterberichtNachkalkulationErträgeDetails);
            this.Sections.Add(this.GruppenFussUnterberichtNachkalkulation);
            this.Sections.Add(this.GruppenFussUnterberichtZeitkontrolle);
            this.Sections.Add(this.GruppenFussUnterberichtBudgetierung);
            this.Sections.Add(this.GruppenFussUnterberichtRechnungen);
            this.Sections.Add(this.GruppenFussUnterberichtVerrechnung);
            this.Sections.Add(this.GruppenFussUnterberichtTeam);
            this.Sections.Add(this.GruppenFussUnterberichtAllgemeines);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; font-weight: bold; ddo-char-set: 186", "SeitenKopf", "Normal"));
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
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                        "size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraumNachkalkulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraumNachkalkulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBemerkungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBemerkungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAktuellesDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAllgemeines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNochNichtVerrechnetAkontoschuld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNochNichtVerrechnetAkontoguthaben)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNochNichtVerrechnetTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNochNichtVerrechneteLeistungenTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNochNichtVerrechnetTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNochNichtVerrechnetAkontoguthaben)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNochNichtVerrechnetAkontoschuld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBudgetierung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitkontrolle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNachkalkulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNotizen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizTitel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotiz1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizTitel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotiz2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizTitel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotiz3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizTitel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotiz4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #endregion Active Reports Designer generated code

        #region Active-Reports Designer - Support

        /// <summary>
        /// Explicit interface members pass straight through to the ActiveReports run methods.
        /// </summary>
        void IBericht.Run(Boolean syncDocument)
        {
            base.Run(syncDocument);
        }

        /// <summary>
        /// Same pass-through without the syncDocument argument, so the base class uses its own
        /// default.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        #endregion
    }
}
