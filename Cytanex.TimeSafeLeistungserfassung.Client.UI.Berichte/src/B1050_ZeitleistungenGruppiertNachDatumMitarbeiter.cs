/*
 * Builds a landscape A4 time-entry report: a header that shows every applied filter, one detail
 * subreport and four summary subreports, each grouped a different way. A caller first creates the
 * decorator with ErzeugeDecorator and then calls Initialisiere. ZeigeAnMitFilter fills the filter
 * criteria and opens the filter dialog. SetzeDatenquelle can also hand criteria straight to the
 * decorator. When the report starts, the start handler builds the subreports from those criteria
 * and writes the header texts. Fetching rows and the no-data case are passed on to the decorator.
 * mDecorator is the shared state: it carries the context, the criteria and the current record, so
 * almost every member needs ErzeugeDecorator to have run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Summary description for B1050_ZeitleistungenGruppiertNachDatumMitarbeiter.
    /// </summary>
    public class B1050_ZeitleistungenGruppiertNachDatumMitarbeiter : SectionReport, IBericht, IBerichtEreignisse
    {
        #region Felder

        /// <summary>
        /// Enthält den Pivot des Berichts, mit dem Sub- und Hauptbericht auf einheitliche Weise angesteuert werden können.
        /// </summary>
        public B1050_ZeitleistungenGruppiertNachDatumMitarbeiter mReport;

        /// <summary>
        /// Stays null until ErzeugeDecorator runs. Apart from the constant properties and the
        /// data-source accessors, every member that reads it throws NullReferenceException before
        /// then.
        /// </summary>
        private BerichtDecorator mDecorator = null;

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiterTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelVerrechnungsstatus;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelOrganisationseinheit;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        /// <summary>
        /// Each of the five group headers holds exactly one subreport control. The headers shrink
        /// when their subreport is short, and most of them force a page break after themselves.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterberichtDetails;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterberichtDetails;
        /// <summary>
        /// This is the only control that names the B0018_02 report. The other four subreport
        /// controls all name B0018_03 and differ only in the grouping that the start handler
        /// assigns at run time.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportZeitleistungenDetails;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnungsstatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrganisationseinheit;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterberichtMitarbeiterTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportMitarbeiterTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterberichtMitarbeiterTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterberichtTätigkeitMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterberichtTätigkeitMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportTätigkeitMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterberichtTätigkeitProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportTätigkeitProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterberichtTätigkeitProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterberichtProjektMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportProjektMitarbeiter;
        /// <summary>
        /// The only group footer that does not follow the Gruppen naming scheme. It is still added
        /// to Sections, between the two activity footers.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelKostenträger;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenträger;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelProjektstatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektStatus;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// InitializeComponent has to run first, because the start handler and the decorator
        /// address controls by the Name strings that it sets.
        /// </summary>
        public B1050_ZeitleistungenGruppiertNachDatumMitarbeiter()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // mReport is the pivot that main report and subreports are driven through. For the
            // main report it points to itself.
            mReport = this;
        }

        #endregion

        #region IBericht Members

        public Bitmap SymbolKlein
        {
            // Both icon properties return resources from the project's own resource class. They do
            // no work of their own.
            get { return Properties.Resources.bericht_statistik_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_statistik_32; }
        }

        /// <summary>
        /// Excel export is not offered, so ExportiereInExcel always throws NotSupportedException.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// A second call replaces the stored decorator. The returned instance and the Decorator
        /// property then both refer to the new one, and the old criteria are lost.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// ErzeugeDecorator must run first. Without a decorator this throws instead of failing
        /// later on a null field.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            else
            {
                mDecorator.Initialisiere(this);
            }
        }

        /// <summary>
        /// Unlike Initialisiere, this does not check whether a decorator exists.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// The explicit implementations pass the calls on to SectionReport.Run, so callers that
        /// only hold IBericht can start the report.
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

        #region Berichtereignisse für Header

        /// <summary>
        /// This fills every filter value in the report header before any data is fetched. A
        /// criterion missing from Filterkriterien shows the "all" text. A criterion that is present
        /// but resolves to no record shows an empty string for customer and project, and "-" for
        /// organisational unit, employee and cost unit.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            ((BerichtDecorator)mDecorator).AktuellerDatensatz = null;

            // Unterberichte: die Zeitleistungen je Tag und Mitarbeiter und die Summen, je Control anders gruppiert.
            mDecorator.ErzeugeUnterbericht(mSubReportZeitleistungenDetails)?.SetzeDatenquelle(mDecorator.Filterkriterien);
            // Pairs each summary subreport control with the grouping it should print. Adding a
            // fifth summary needs a new control here and in InitializeComponent.
            foreach (var lSumme in new[] {
                Tuple.Create(mSubReportMitarbeiterTätigkeit, LeistungGruppiert.GruppiertUndSummiertNach.MitarbeiterTätigkeit),
                Tuple.Create(mSubReportTätigkeitMitarbeiter, LeistungGruppiert.GruppiertUndSummiertNach.TätigkeitMitarbeiter),
                Tuple.Create(mSubReportTätigkeitProjekt, LeistungGruppiert.GruppiertUndSummiertNach.TätigkeitsbezeichnungProjekt),
                Tuple.Create(mSubReportProjektMitarbeiter, LeistungGruppiert.GruppiertUndSummiertNach.ProjektMitarbeiter) })
            {
                // The pattern match skips a control whose decorator call returns null or any
                // report that is not B0018_03. Such a control gets neither a grouping nor a data
                // source and stays empty.
                if (mDecorator.ErzeugeUnterbericht(lSumme.Item1) is B0018_03_ZeitleistungenGruppiertSummiert lUnterbericht)
                {
                    // The grouping is assigned before the criteria are handed over, so the
                    // subreport already knows how to group when it receives its data source.
                    lUnterbericht.GruppierungSummierung = lSumme.Item2;
                    lUnterbericht.SetzeDatenquelle(mDecorator.Filterkriterien);
                }
            }

            //Kunden-Logo einstellen
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
            //Fusszeilentext einstellen
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            #region Filterkriterien

            //Bedeutung der Filterkriterien einblenden
            //--Kunde
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Kunde))
            {
                // The customer is the only criterion read as an object through LiefereWert with a
                // null default. The others are read as IDs through .Zahl and looked up through
                // their Bc class.
                IKunde lKunde = mDecorator.Filterkriterien.LiefereWert(
                    FilterkriteriumArt.Kunde, (IKunde)null);

                // The key is present here, but the value read came back null, so the box is
                // blanked rather than left showing its design-time placeholder.
                if (lKunde == null)
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, string.Empty);
                }
                else
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, lKunde.KundenName);
                }
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, Properties.Strings.ComboBoxAlle);
            }

            //--Projekt
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Projekt))
            {
                // The ContainsKey check above guards this indexer. The criterion stores the
                // project as a numeric ID in Zahl.
                int lProjektID = mDecorator.Filterkriterien[FilterkriteriumArt.Projekt].Zahl;
                // Looks the project up by ID in the current context. An ID with no matching
                // project yields null and leads to the empty-text branch.
                TProject lProjekt = BcProjekt.Liefere(mDecorator.Kontext, lProjektID);

                if (lProjekt == null)
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, string.Empty);
                }
                else
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, lProjekt.NameMitOptProjektNummer);
                }
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, Properties.Strings.ComboBoxAlle);
            }

            //Organisationseinheit
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Organisationseinheit))
            {
                // Read the same way as the project: an ID taken from Zahl and then resolved
                // through the context.
                int lOrgID = mDecorator.Filterkriterien[FilterkriteriumArt.Organisationseinheit].Zahl;
                TDepartment lOrgA = BcOrganisationseinheit.Liefere(mDecorator.Kontext, lOrgID);

                if (lOrgA == null)
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, "-");
                }
                else
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, lOrgA.StrDesignation);
                }
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, Properties.Strings.ComboBoxAlle);
            }
            
            //--Mitarbeiter
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Person))
            {
                // If ZeigeAnMitFilter ran without the read-others right, this ID is the logged-in
                // user's own ID, so the header names that user.
                int lPersonID = mDecorator.Filterkriterien[FilterkriteriumArt.Person].Zahl;
                TEmployee lPerson = BcMitarbeiter.Liefere(mDecorator.Kontext, lPersonID);

                if (lPerson == null)
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, "-");
                }
                else
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, lPerson.GanzerName);
                }
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMitarbeiter.Name, Properties.Strings.ComboBoxAlle);
            }

            //--Zeitraum
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));
 
            //--Verrechnungsstatus
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.LeistungenVerrechnungsstatus))
            {
                // A missing billing-status value falls back to 0 before the cast. Bezeichnung is
                // then built from that constant, even if no status with value 0 exists.
                Verrechnungsstatus.Konstanten lVerrechnungsstatusID = (Verrechnungsstatus.Konstanten)mDecorator.Filterkriterien.LiefereWert(
                    FilterkriteriumArt.LeistungenVerrechnungsstatus, 0);

                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxVerrechnungsstatus.Name, new Verrechnungsstatus(lVerrechnungsstatusID).Bezeichnung);
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxVerrechnungsstatus.Name, Properties.Strings.ComboBoxAlle);
            }

            //--Kostenträger
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Kostenträger))
            {
                int lKostenträgerID = mDecorator.Filterkriterien[FilterkriteriumArt.Kostenträger].Zahl;
                // An unknown ID gives null here and shows "-", the same as for employee and
                // organisational unit.
                TCostUnit lKostenträger = BcKostenträger.Liefere(mDecorator.Kontext, lKostenträgerID);

                if (lKostenträger == null)
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKostenträger.Name, "-");
                }
                else
                {
                    // The cost unit is shown as number and designation joined by " - ". For
                    // example, "4711 - Wartung".
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKostenträger.Name,
                        string.Format("{0} - {1}", lKostenträger.StrCostUnitNo, lKostenträger.StrDesignation));
                }
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKostenträger.Name, Properties.Strings.ComboBoxAlle);
            }
            //--Projektstatus
            string lProjektStatusFilterAusgabe = mDecorator.BildeProjektStatusFilterAusgabe(", ", Properties.Strings.ComboBoxAlle);
            // The decorator receives ", " as the separator for several selected statuses and the
            // "all" text as its fallback. This box is the last one written before any data is
            // fetched.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektStatus.Name, lProjektStatusFilterAusgabe);
            
            #endregion
        }

        #endregion
        #region Berichtsereignisse für Sektionen

        /// <summary>
        /// The section handlers are empty because every header text is set once in the start
        /// handler and the Detail section has zero height. They exist only to satisfy
        /// IBerichtEreignisse.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Each fetch step is handed to the decorator, which also tracks the current record reset
        /// in ReportStart.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        #endregion

        /// <summary>
        /// An empty result cancels the run through the decorator's report instead of producing an
        /// empty document.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            mDecorator.Report.Cancel();
        }

        #endregion

        #region IBericht Members

        /// <summary>
        /// Accepts any criteria without checking them. Rights are handled by ZeigeAnMitFilter
        /// instead.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Always true, independent of the criteria. The restriction for users without the
        /// read-others right comes from the forced person filter in ZeigeAnMitFilter.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public System.Collections.IList DatenQuelle
        {
            // The as-cast returns null when DataSource holds something that is not an IList, for
            // example a single element set through SetzeDatenquelle<T>(T).
            get { return this.DataSource as System.Collections.IList; }
            set { this.DataSource = value; }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            // Stores the element as it is. After this, DatenQuelle returns null unless the element
            // itself implements IList.
            this.DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        #endregion

        #region IBericht Members

        /// <summary>
        /// This only stores the criteria. The data itself is fetched through the decorator's
        /// FetchData handling.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
        }

        #endregion

        #region IBericht Members

        /// <summary>
        /// The report can only be opened from employee objects, which matches DatenquelleTyp.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Equals compares exact types, so a subclass of TEmployee is rejected. pObjektTyp must
            // not be null, or the call throws NullReferenceException.
            return pObjektTyp.Equals(typeof(TEmployee));
        }

        #endregion

        #region IBericht Members

        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        #endregion

        #region IBericht Members

        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        #endregion

        #region IBericht Members

        public bool IstHauptbericht
        {
            get { return true; }
        }

        #endregion

        #region IBericht Members

        public Type DatenquelleTyp
        {
            get { return typeof(TEmployee); }
        }

        /// <summary>
        /// The base type is the same as DatenquelleTyp, because this report uses no broader source
        /// type.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return this.DatenquelleTyp; }
        }

        #endregion

        #region IBericht Members

        /// <summary>
        /// This starts from empty criteria, so only the rights restriction and the default period
        /// apply.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien()); 
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The criteria passed in become the decorator's criteria. The forced person filter and
            // the default dates below are then added to them, and the dialog later edits them.
            mDecorator.Filterkriterien = pFilterkriterien;

            //Ohne Leserecht auf fremde Daten nur eigene Leistungen
            if (!mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten)
            {
                // Without the right to read other people's data, the person filter is forced to
                // the logged-in user's ID. It is added after the caller's criteria are taken over,
                // so it covers any person the caller passed in. Its combo box is also made
                // read-only further down.
                mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Person, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.ID));
            }

            //Zeitlicher Stempelungsfilter
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.VonDatum, new Filterkriterium(DateTimeExtensions.ErsterTagDesMonats(DateTime.Today)));
            // The default period runs from the first day of the current month to today. For
            // example, on day 17 of a month, VonDatum is day 1 and BisDatum is day 17.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.BisDatum, new Filterkriterium(DateTime.Today));

            // The using block ends the dialog's lifetime once ShowDialog returns. Anything the
            // dialog needs, such as the report and the preview window, must be set before it is
            // shown.
            using (FilterDialogBasis lFilterDialog = new FilterDialogB1050())
            {
                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;
                // The standard logic works on the decorator's criteria, so whatever the user
                // chooses in the dialog ends up where the start handler reads it.
                IFilterControlsLogik lLogik = new FilterControlsStandardLogik(mDecorator.Kontext,
                    lFilterDialog.FilterControls, mDecorator.Filterkriterien);
                lFilterDialog.FilterControlsLogik = lLogik;

                // This repeats the rights check from above, so the department and person controls
                // cannot be changed in the dialog. If only the filter were forced, the user could
                // pick another person before the report runs.
                if (!mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten)
                {
                    lFilterDialog[FilterkriteriumArt.Abteilung]._Schreibgeschützt = true;
                    ((FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Person])._Schreibgeschützt = true;
                }

                // The cast requires the cost-unit filter control to be a FilterControlComboBox.
                // Any other control type throws InvalidCastException here.
                FilterControlComboBox lFilterControlKostenträger = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Kostenträger];
                List<TCostUnit> lKostenträgerListe = new List<TCostUnit>();
                // The "all" entry is put at index 0 with Common.Konstanten.AlleID so the combo box
                // offers no restriction as its first choice. Only cost units with the valid
                // master-data status follow it.
                lKostenträgerListe.Insert(0, new TCostUnit(Properties.Strings.ComboBoxAlle, Common.Konstanten.AlleID));
                lKostenträgerListe.AddRange(BcKostenträger.Liefere(mDecorator.Kontext, Common.Konstanten.StammdatenStatus.Aktiv, null));
                // The list replaces whatever data source the control had before. It always holds
                // at least the "all" entry, even when no active cost unit exists.
                lFilterControlKostenträger._Datenquelle = lKostenträgerListe;

                // The data source for the cost unit control has to be set before LadeDaten so the
                // dialog loads the prepared list. ShowDialog then blocks, and the dialog is
                // disposed once it closes.
                lFilterDialog.LadeDaten();
                lFilterDialog.ShowDialog();
            }
        }

        #endregion

        #region IBericht Members

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        public BerichtTyp Typ
        {
            // Returns a new BerichtTyp on every read, always of kind Leistung.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Leistung); }
        }

        public bool IstIndividuell
        {
            // Marks the report as individual. Like the other flags in this block it is a constant
            // and depends on no state.
            get { return true; }
        }


        #endregion

        #region ActiveReports Designer generated code

        /// <summary>
        /// Adds no cleanup of its own. It only passes disposal on to SectionReport.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and section and links controls to sections through
        /// Controls.AddRange. Sections are added in this order: report header, page header, the
        /// five group headers (details, employee-activity, activity-project, project-employee,
        /// activity-employee), the zero-height Detail, the footers in reverse order, page footer
        /// and report footer. All group headers except activity-employee break to a new page after
        /// themselves. The ?…? placeholder texts are overwritten in the start handler, which finds
        /// each box by its Name string, so renaming a control here also changes that lookup. The
        /// script text is loaded from the resource file. The paper is A4 set to landscape, with a
        /// print width of about 10.1 inches.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1050_ZeitleistungenGruppiertNachDatumMitarbeiter));
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelMitarbeiterTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitelVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitelOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mSubReportZeitleistungenDetails = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mSubReportMitarbeiterTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mSubReportTätigkeitMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mSubReportTätigkeitProjekt = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mSubReportProjektMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mLabelTitelKostenträger = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKostenträger = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTitelProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektStatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.GruppenKopfUnterberichtDetails = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussUnterberichtDetails = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfUnterberichtMitarbeiterTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussUnterberichtMitarbeiterTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfUnterberichtTätigkeitMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussUnterberichtTätigkeitMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfUnterberichtTätigkeitProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussUnterberichtTätigkeitProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfUnterberichtProjektMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiterTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelProjektstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            this.mLabelFuss.Top = 0.1299213F;
            this.mLabelFuss.Width = 5.91378F;
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Height = 0.1968504F;
            this.mReportInfoFuss.Left = 7.763389F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "text-align: right";
            this.mReportInfoFuss.Top = 0.1299213F;
            this.mReportInfoFuss.Width = 2.00748F;
            // 
            // mLineSeitenFuss
            // 
            this.mLineSeitenFuss.Height = 0F;
            this.mLineSeitenFuss.Left = 0F;
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.Top = 0.06299213F;
            this.mLineSeitenFuss.Width = 7.086618F;
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 7.086618F;
            this.mLineSeitenFuss.Y1 = 0.06299213F;
            this.mLineSeitenFuss.Y2 = 0.06299213F;
            // 
            // mKundenlogo
            // 
            this.mKundenlogo.Height = 1.228346F;
            this.mKundenlogo.HyperLink = null;
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Left = 0F;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopRight;
            this.mKundenlogo.Top = 3.72529E-09F;
            this.mKundenlogo.Width = 9.594489F;
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.2492126F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "";
            this.mLabelReportTitel.Text = "Stundenrapport detailliert mit Rekap";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 8.642127F;
            // 
            // mLabelMitarbeiterTitel
            // 
            this.mLabelMitarbeiterTitel.ClassName = "FilterkriteriumBezeichner";
            this.mLabelMitarbeiterTitel.Height = 0.2F;
            this.mLabelMitarbeiterTitel.HyperLink = null;
            this.mLabelMitarbeiterTitel.Left = 0F;
            this.mLabelMitarbeiterTitel.Name = "mLabelMitarbeiterTitel";
            this.mLabelMitarbeiterTitel.Style = "";
            this.mLabelMitarbeiterTitel.Text = "Mitarbeiter:";
            this.mLabelMitarbeiterTitel.Top = 1.32874F;
            this.mLabelMitarbeiterTitel.Width = 1.377953F;
            // 
            // mLabelTitelZeitraum
            // 
            this.mLabelTitelZeitraum.ClassName = "FilterkriteriumBezeichner";
            this.mLabelTitelZeitraum.Height = 0.2F;
            this.mLabelTitelZeitraum.HyperLink = null;
            this.mLabelTitelZeitraum.Left = 0F;
            this.mLabelTitelZeitraum.Name = "mLabelTitelZeitraum";
            this.mLabelTitelZeitraum.Style = "";
            this.mLabelTitelZeitraum.Text = "Zeitraum:";
            this.mLabelTitelZeitraum.Top = 0.8366143F;
            this.mLabelTitelZeitraum.Width = 1.377953F;
            // 
            // mLabelTitelProjekt
            // 
            this.mLabelTitelProjekt.ClassName = "FilterkriteriumBezeichner";
            this.mLabelTitelProjekt.Height = 0.2F;
            this.mLabelTitelProjekt.HyperLink = null;
            this.mLabelTitelProjekt.Left = 0F;
            this.mLabelTitelProjekt.Name = "mLabelTitelProjekt";
            this.mLabelTitelProjekt.Style = "";
            this.mLabelTitelProjekt.Text = "Projekt:";
            this.mLabelTitelProjekt.Top = 0.6267718F;
            this.mLabelTitelProjekt.Width = 1.377953F;
            // 
            // mLabelTitelKunde
            // 
            this.mLabelTitelKunde.ClassName = "FilterkriteriumBezeichner";
            this.mLabelTitelKunde.Height = 0.2F;
            this.mLabelTitelKunde.HyperLink = null;
            this.mLabelTitelKunde.Left = 0F;
            this.mLabelTitelKunde.Name = "mLabelTitelKunde";
            this.mLabelTitelKunde.Style = "";
            this.mLabelTitelKunde.Text = "Kunde:";
            this.mLabelTitelKunde.Top = 0.4267717F;
            this.mLabelTitelKunde.Width = 1.377953F;
            // 
            // mLabelTitelVerrechnungsstatus
            // 
            this.mLabelTitelVerrechnungsstatus.ClassName = "FilterkriteriumBezeichner";
            this.mLabelTitelVerrechnungsstatus.Height = 0.2F;
            this.mLabelTitelVerrechnungsstatus.HyperLink = null;
            this.mLabelTitelVerrechnungsstatus.Left = 0F;
            this.mLabelTitelVerrechnungsstatus.Name = "mLabelTitelVerrechnungsstatus";
            this.mLabelTitelVerrechnungsstatus.Style = "";
            this.mLabelTitelVerrechnungsstatus.Text = "Verrechnungsstatus:";
            this.mLabelTitelVerrechnungsstatus.Top = 1.036614F;
            this.mLabelTitelVerrechnungsstatus.Width = 1.377953F;
            // 
            // mLabelTitelOrganisationseinheit
            // 
            this.mLabelTitelOrganisationseinheit.ClassName = "FilterkriteriumBezeichner";
            this.mLabelTitelOrganisationseinheit.Height = 0.2F;
            this.mLabelTitelOrganisationseinheit.HyperLink = null;
            this.mLabelTitelOrganisationseinheit.Left = 0F;
            this.mLabelTitelOrganisationseinheit.Name = "mLabelTitelOrganisationseinheit";
            this.mLabelTitelOrganisationseinheit.Style = "";
            this.mLabelTitelOrganisationseinheit.Text = "Organisationseinheit:";
            this.mLabelTitelOrganisationseinheit.Top = 1.624016F;
            this.mLabelTitelOrganisationseinheit.Width = 1.377953F;
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.ClassName = "FilterkriteriumWert";
            this.mTextBoxMitarbeiter.Height = 0.2F;
            this.mTextBoxMitarbeiter.Left = 1.377953F;
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            this.mTextBoxMitarbeiter.Text = "?MITARBEITERNAME?";
            this.mTextBoxMitarbeiter.Top = 1.32874F;
            this.mTextBoxMitarbeiter.Width = 7.264174F;
            // 
            // mTextBoxProjekt
            // 
            this.mTextBoxProjekt.ClassName = "FilterkriteriumWert";
            this.mTextBoxProjekt.Height = 0.2F;
            this.mTextBoxProjekt.Left = 1.377953F;
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            this.mTextBoxProjekt.Text = "?PROJEKT?";
            this.mTextBoxProjekt.Top = 0.6267718F;
            this.mTextBoxProjekt.Width = 7.264174F;
            // 
            // mTextBoxZeitraum
            // 
            this.mTextBoxZeitraum.ClassName = "FilterkriteriumWert";
            this.mTextBoxZeitraum.Height = 0.2F;
            this.mTextBoxZeitraum.Left = 1.377953F;
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            this.mTextBoxZeitraum.Text = "?ZEITRAUM?";
            this.mTextBoxZeitraum.Top = 0.8366143F;
            this.mTextBoxZeitraum.Width = 7.264174F;
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.ClassName = "FilterkriteriumWert";
            this.mTextBoxKunde.Height = 0.2F;
            this.mTextBoxKunde.Left = 1.377953F;
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            this.mTextBoxKunde.Text = "?KUNDENNAME?";
            this.mTextBoxKunde.Top = 0.4267717F;
            this.mTextBoxKunde.Width = 7.264174F;
            // 
            // mTextBoxVerrechnungsstatus
            // 
            this.mTextBoxVerrechnungsstatus.ClassName = "FilterkriteriumWert";
            this.mTextBoxVerrechnungsstatus.Height = 0.2F;
            this.mTextBoxVerrechnungsstatus.Left = 1.377953F;
            this.mTextBoxVerrechnungsstatus.Name = "mTextBoxVerrechnungsstatus";
            this.mTextBoxVerrechnungsstatus.Text = "?VERRECHNUNGSSTATUS?";
            this.mTextBoxVerrechnungsstatus.Top = 1.036614F;
            this.mTextBoxVerrechnungsstatus.Width = 7.264174F;
            // 
            // mTextBoxOrganisationseinheit
            // 
            this.mTextBoxOrganisationseinheit.ClassName = "FilterkriteriumWert";
            this.mTextBoxOrganisationseinheit.Height = 0.2F;
            this.mTextBoxOrganisationseinheit.Left = 1.377953F;
            this.mTextBoxOrganisationseinheit.Name = "mTextBoxOrganisationseinheit";
            this.mTextBoxOrganisationseinheit.Text = "?ORGANISATIONSEINHEIT?";
            this.mTextBoxOrganisationseinheit.Top = 1.624016F;
            this.mTextBoxOrganisationseinheit.Width = 7.264175F;
            // 
            // mLineBerichtKopf
            // 
            this.mLineBerichtKopf.Height = 0F;
            this.mLineBerichtKopf.Left = 0F;
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.Top = 2.411417F;
            this.mLineBerichtKopf.Width = 7.086618F;
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 7.086618F;
            this.mLineBerichtKopf.Y1 = 2.411417F;
            this.mLineBerichtKopf.Y2 = 2.411417F;
            // 
            // mSubReportZeitleistungenDetails
            // 
            this.mSubReportZeitleistungenDetails.CloseBorder = false;
            this.mSubReportZeitleistungenDetails.Height = 0.6456693F;
            this.mSubReportZeitleistungenDetails.Left = 0F;
            this.mSubReportZeitleistungenDetails.Name = "mSubReportZeitleistungenDetails";
            this.mSubReportZeitleistungenDetails.Report = null;
            this.mSubReportZeitleistungenDetails.ReportName = "B0018_02_ZeitleistungenGruppiertNachDatumMitarbeiter";
            this.mSubReportZeitleistungenDetails.Top = 0F;
            this.mSubReportZeitleistungenDetails.Width = 10.47913F;
            // 
            // mSubReportMitarbeiterTätigkeit
            // 
            this.mSubReportMitarbeiterTätigkeit.CloseBorder = false;
            this.mSubReportMitarbeiterTätigkeit.Height = 0.6456693F;
            this.mSubReportMitarbeiterTätigkeit.Left = 0F;
            this.mSubReportMitarbeiterTätigkeit.Name = "mSubReportMitarbeiterTätigkeit";
            this.mSubReportMitarbeiterTätigkeit.Report = null;
            this.mSubReportMitarbeiterTätigkeit.ReportName = "B0018_03_ZeitleistungenGruppiertSummiert";
            this.mSubReportMitarbeiterTätigkeit.Top = 0F;
            this.mSubReportMitarbeiterTätigkeit.Width = 10.47913F;
            // 
            // mSubReportTätigkeitMitarbeiter
            // 
            this.mSubReportTätigkeitMitarbeiter.CloseBorder = false;
            this.mSubReportTätigkeitMitarbeiter.Height = 0.6456693F;
            this.mSubReportTätigkeitMitarbeiter.Left = 0F;
            this.mSubReportTätigkeitMitarbeiter.Name = "mSubReportTätigkeitMitarbeiter";
            this.mSubReportTätigkeitMitarbeiter.Report = null;
            this.mSubReportTätigkeitMitarbeiter.ReportName = "B0018_03_ZeitleistungenGruppiertSummiert";
            this.mSubReportTätigkeitMitarbeiter.Top = 0F;
            this.mSubReportTätigkeitMitarbeiter.Width = 10.47913F;
            // 
            // mSubReportTätigkeitProjekt
            // 
            this.mSubReportTätigkeitProjekt.CloseBorder = false;
            this.mSubReportTätigkeitProjekt.Height = 0.6456693F;
            this.mSubReportTätigkeitProjekt.Left = 0F;
            this.mSubReportTätigkeitProjekt.Name = "mSubReportTätigkeitProjekt";
            this.mSubReportTätigkeitProjekt.Report = null;
            this.mSubReportTätigkeitProjekt.ReportName = "B0018_03_ZeitleistungenGruppiertSummiert";
            this.mSubReportTätigkeitProjekt.Top = 0F;
            this.mSubReportTätigkeitProjekt.Width = 10.47913F;
            // 
            // mSubReportProjektMitarbeiter
            // 
            this.mSubReportProjektMitarbeiter.CloseBorder = false;
            this.mSubReportProjektMitarbeiter.Height = 0.6456693F;
            this.mSubReportProjektMitarbeiter.Left = 0F;
            this.mSubReportProjektMitarbeiter.Name = "mSubReportProjektMitarbeiter";
            this.mSubReportProjektMitarbeiter.Report = null;
            this.mSubReportProjektMitarbeiter.ReportName = "B0018_03_ZeitleistungenGruppiertSummiert";
            this.mSubReportProjektMitarbeiter.Top = 0F;
            this.mSubReportProjektMitarbeiter.Width = 10.47913F;
            // 
            // mLabelTitelKostenträger
            // 
            this.mLabelTitelKostenträger.ClassName = "FilterkriteriumBezeichner";
            this.mLabelTitelKostenträger.Height = 0.2F;
            this.mLabelTitelKostenträger.HyperLink = null;
            this.mLabelTitelKostenträger.Left = 0F;
            this.mLabelTitelKostenträger.Name = "mLabelTitelKostenträger";
            this.mLabelTitelKostenträger.Style = "";
            this.mLabelTitelKostenträger.Text = "Kostenträger:";
            this.mLabelTitelKostenträger.Top = 1.919291F;
            this.mLabelTitelKostenträger.Width = 1.377953F;
            // 
            // mTextBoxKostenträger
            // 
            this.mTextBoxKostenträger.ClassName = "FilterkriteriumWert";
            this.mTextBoxKostenträger.Height = 0.2F;
            this.mTextBoxKostenträger.Left = 1.377953F;
            this.mTextBoxKostenträger.Name = "mTextBoxKostenträger";
            this.mTextBoxKostenträger.Text = "?KOSTENTRÄGER?";
            this.mTextBoxKostenträger.Top = 1.919291F;
            this.mTextBoxKostenträger.Width = 7.264174F;
            // 
            // mLabelTitelProjektstatus
            // 
            this.mLabelTitelProjektstatus.ClassName = "FilterkriteriumBezeichner";
            this.mLabelTitelProjektstatus.Height = 0.2F;
            this.mLabelTitelProjektstatus.HyperLink = null;
            this.mLabelTitelProjektstatus.Left = 0F;
            this.mLabelTitelProjektstatus.Name = "mLabelTitelProjektstatus";
            this.mLabelTitelProjektstatus.Style = "";
            this.mLabelTitelProjektstatus.Text = "Projektstatus:";
            this.mLabelTitelProjektstatus.Top = 2.119292F;
            this.mLabelTitelProjektstatus.Width = 1.377953F;
            // 
            // mTextBoxProjektStatus
            // 
            this.mTextBoxProjektStatus.ClassName = "FilterkriteriumWert";
            this.mTextBoxProjektStatus.Height = 0.2F;
            this.mTextBoxProjektStatus.Left = 1.377953F;
            this.mTextBoxProjektStatus.Name = "mTextBoxProjektStatus";
            this.mTextBoxProjektStatus.Text = "?PROJEKTSTATUS?";
            this.mTextBoxProjektStatus.Top = 2.119292F;
            this.mTextBoxProjektStatus.Width = 7.264174F;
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
            this.mLabelMitarbeiterTitel,
            this.mLabelTitelZeitraum,
            this.mLabelTitelProjekt,
            this.mLabelTitelKunde,
            this.mLabelTitelVerrechnungsstatus,
            this.mLabelTitelOrganisationseinheit,
            this.mTextBoxMitarbeiter,
            this.mTextBoxProjekt,
            this.mTextBoxZeitraum,
            this.mTextBoxKunde,
            this.mTextBoxVerrechnungsstatus,
            this.mTextBoxOrganisationseinheit,
            this.mLineBerichtKopf,
            this.mLabelTitelKostenträger,
            this.mTextBoxKostenträger,
            this.mLabelTitelProjektstatus,
            this.mTextBoxProjektStatus});
            this.BerichtKopf.Height = 2.520013F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // GruppenKopfUnterberichtDetails
            // 
            this.GruppenKopfUnterberichtDetails.CanShrink = true;
            this.GruppenKopfUnterberichtDetails.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportZeitleistungenDetails});
            this.GruppenKopfUnterberichtDetails.Height = 0.6666666F;
            this.GruppenKopfUnterberichtDetails.Name = "GruppenKopfUnterberichtDetails";
            this.GruppenKopfUnterberichtDetails.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // GruppenFussUnterberichtDetails
            // 
            this.GruppenFussUnterberichtDetails.CanShrink = true;
            this.GruppenFussUnterberichtDetails.Height = 0F;
            this.GruppenFussUnterberichtDetails.KeepTogether = true;
            this.GruppenFussUnterberichtDetails.Name = "GruppenFussUnterberichtDetails";
            // 
            // GruppenKopfUnterberichtMitarbeiterTätigkeit
            // 
            this.GruppenKopfUnterberichtMitarbeiterTätigkeit.CanShrink = true;
            this.GruppenKopfUnterberichtMitarbeiterTätigkeit.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportMitarbeiterTätigkeit});
            this.GruppenKopfUnterberichtMitarbeiterTätigkeit.Height = 0.6456693F;
            this.GruppenKopfUnterberichtMitarbeiterTätigkeit.Name = "GruppenKopfUnterberichtMitarbeiterTätigkeit";
            this.GruppenKopfUnterberichtMitarbeiterTätigkeit.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // GruppenFussUnterberichtMitarbeiterTätigkeit
            // 
            this.GruppenFussUnterberichtMitarbeiterTätigkeit.Height = 0F;
            this.GruppenFussUnterberichtMitarbeiterTätigkeit.Name = "GruppenFussUnterberichtMitarbeiterTätigkeit";
            // 
            // GruppenKopfUnterberichtTätigkeitMitarbeiter
            // 
            this.GruppenKopfUnterberichtTätigkeitMitarbeiter.CanShrink = true;
            this.GruppenKopfUnterberichtTätigkeitMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportTätigkeitMitarbeiter});
            this.GruppenKopfUnterberichtTätigkeitMitarbeiter.Height = 0.6456693F;
            this.GruppenKopfUnterberichtTätigkeitMitarbeiter.Name = "GruppenKopfUnterberichtTätigkeitMitarbeiter";
            // 
            // GruppenFussUnterberichtTätigkeitMitarbeiter
            // 
            this.GruppenFussUnterberichtTätigkeitMitarbeiter.Height = 0F;
            this.GruppenFussUnterberichtTätigkeitMitarbeiter.Name = "GruppenFussUnterberichtTätigkeitMitarbeiter";
            // 
            // GruppenKopfUnterberichtTätigkeitProjekt
            // 
            this.GruppenKopfUnterberichtTätigkeitProjekt.CanShrink = true;
            this.GruppenKopfUnterberichtTätigkeitProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportTätigkeitProjekt});
            this.GruppenKopfUnterberichtTätigkeitProjekt.Height = 0.6456693F;
            this.GruppenKopfUnterberichtTätigkeitProjekt.Name = "GruppenKopfUnterberichtTätigkeitProjekt";
            this.GruppenKopfUnterberichtTätigkeitProjekt.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // GruppenFussUnterberichtTätigkeitProjekt
            // 
            this.GruppenFussUnterberichtTätigkeitProjekt.Height = 0F;
            this.GruppenFussUnterberichtTätigkeitProjekt.Name = "GruppenFussUnterberichtTätigkeitProjekt";
            // 
            // GruppenKopfUnterberichtProjektMitarbeiter
            // 
            this.GruppenKopfUnterberichtProjektMitarbeiter.CanShrink = true;
            this.GruppenKopfUnterberichtProjektMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportProjektMitarbeiter});
            this.GruppenKopfUnterberichtProjektMitarbeiter.Height = 0.6456693F;
            this.GruppenKopfUnterberichtProjektMitarbeiter.Name = "GruppenKopfUnterberichtProjektMitarbeiter";
            this.GruppenKopfUnterberichtProjektMitarbeiter.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Name = "groupFooter1";
            // 
            // B1050_ZeitleistungenGruppiertNachDatumMitarbeiter
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.11811F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfUnterberichtDetails);
            this.Sections.Add(this.GruppenKopfUnterberichtMitarbeiterTätigkeit);
            this.Sections.Add(this.GruppenKopfUnterberichtTätigkeitProjekt);
            this.Sections.Add(this.GruppenKopfUnterberichtProjektMitarbeiter);
            this.Sections.Add(this.GruppenKopfUnterberichtTätigkeitMitarbeiter);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussUnterberichtTätigkeitMitarbeiter);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.GruppenFussUnterberichtTätigkeitProjekt);
            this.Sections.Add(this.GruppenFussUnterberichtMitarbeiterTätigkeit);
            this.Sections.Add(this.GruppenFussUnterberichtDetails);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "SeitenKopf", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiterTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelProjektstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
