/*
 * Builds a sub-report that prints one row per entry of a project's team. Its four detail text
 * boxes bind to the Name, Organisationseinheit, IstProjektleiterFormatiert and
 * StundensatzImProjektFormatiert fields of Mitarbeiterdaten rows, under a header of column labels.
 * A BerichtDecorator is the shared state: ErzeugeDecorator creates it, Initialisiere hands it the
 * report, and the start, fetch and no-data handlers forward to it. The decorator must exist before
 * any data is set, because every row receives it and the filter overload stores criteria on it and
 * loads the project through its Kontext. Every input form ends in the private SetzeDatenquelle,
 * which builds the list assigned to DataSource.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System.ComponentModel;
using System.Drawing.Printing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B0015_02_ProjektTeam : SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Always this instance once the constructor has run.
        /// </summary>
        public B0015_02_ProjektTeam mReport;
        /// <summary>
        /// Null until ErzeugeDecorator runs, and each later call replaces it. The report then works
        /// with the new decorator, and state set on the old one, such as Filterkriterien or
        /// AktuellerDatensatz, is no longer used.
        /// </summary>
        private BerichtDecorator mDecorator;
        private Detail Detail;
        /// <summary>
        /// The detail text boxes are bound by DataField strings in InitializeComponent, so those
        /// strings must match property names of the rows placed in DataSource.
        /// </summary>
        private TextBox mTextBoxName;
        /// <summary>
        /// Holds the four column labels and sits above Detail, with a zero-height footer below it.
        /// InitializeComponent adds the three sections in that order and sets no grouping field.
        /// </summary>
        private GroupHeader GruppenKopfSpaltenüberschriften;
        private GroupFooter GruppenFussSpaltenüberschriften;
        private Label mLabelSpaltenüberschriftName;
        private TextBox mTextBoxOrganisationseinheit;
        private Label mLabelSpaltenüberschriftOrganisationseinheit;
        private TextBox mTextBoxProjektleiter;
        private Label mLabelSpaltenüberschriftProjektleiter;
        private TextBox mTextBoxStundensatz;
        private Label mLabelStundensatz;

        public B0015_02_ProjektTeam()
            : base()
        {
            //
            // Erforderlich für die Unterstützung des Windows Form-Designers
            //
            InitializeComponent();

            // The public self-reference lets callers that handle several report types get at the
            // concrete instance.
            mReport = this;
        }


        #region IBericht Members

        public Bitmap SymbolKlein
        {
            get
            {
                return Resources.bericht_16;
            }
        }

        public Bitmap SymbolGross
        {
            get
            {
                return Resources.bericht_32;
            }
        }

        public bool ExcelExportIstMöglich
        {
            get
            {
                return false;
            }
        }

        public IBerichtDecorator Decorator
        {
            get
            {
                return mDecorator;
            }
        }

        /// <summary>
        /// Creates a decorator from the given context and report definition, stores it, and returns
        /// that same instance, which Decorator then exposes.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, Cytanex.TimeSafeLeistungserfassung.Daten.BerichtsDefinition pBerichtsDefinition)
        {

            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// ErzeugeDecorator must be called first; without a decorator this throws instead of
        /// failing later with a NullReferenceException.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            // Hands this report to the decorator. ReInitialisiere later calls the same decorator
            // without passing the report again.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Has no null guard, so it needs the same prior ErzeugeDecorator call as Initialisiere.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        #endregion

        #region IBerichtEreignisse Members
        /// <summary>
        /// Clearing the current record at report start keeps a rerun from beginning with the last
        /// record of the previous run.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            mDecorator.AktuellerDatensatz = null;
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppenFussSummen_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Row fetching is left entirely to the decorator, which receives the end-of-data flag
            // unchanged.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Cancelling on no data makes an empty team produce no output instead of a section with
        /// headers only.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            mDecorator.Report.Cancel();
        }

        #endregion


        /// <summary>
        /// Neither check reads its argument, so both accept any criteria, including null.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public IList DatenQuelle
        {
            set
            {
                // Stores the list as given, without wrapping entries in Mitarbeiterdaten the way
                // the SetzeDatenquelle overloads do.
                DataSource = value;
            }
            get
            {
                // The double cast makes reading this property throw InvalidCastException if
                // DataSource holds anything other than an IList<Mitarbeiterdaten>, such as a list
                // assigned through the setter.
                return (IList)(IList<Mitarbeiterdaten>)DataSource;
            }
        }

        /// <summary>
        /// Accepts either a Projektdaten wrapper or a TProject directly; any other type, including
        /// null, throws AllgemeineException.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            Projektdaten projektdaten = pElement as Projektdaten;
            TProject projekt;
            // Whichever branch runs, projekt ends up as the TProject whose ProjektTeam is listed.
            if (projektdaten == null)
            {
                TProject tProject = pElement as TProject;
                if (tProject == null)
                {
                    throw new AllgemeineException(AllgemeineException.ExDetail.FalscherDatentyp, "Falscher Datentyp");
                }
                projekt = tProject;
            }
            else
            {
                projekt = projektdaten.Projekt;
            }
            // Copying into a new List fixes the team entries at this moment before they are
            // wrapped.
            SetzeDatenquelle((IList<TProjectTeam>) new List<TProjectTeam>(projekt.ProjektTeam));
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // The cast fails with InvalidCastException unless T is TProjectTeam or the list object
            // also implements IList<TProjectTeam>.
            SetzeDatenquelle((IList<TProjectTeam>)pElemente);
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The criteria are stored on the decorator before the check, so they stay set even
            // when the project id is missing and the method throws.
            mDecorator.Filterkriterien = pFilterkriterien;

            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.ProjektId))
            {
                throw new MissingFieldException("Es muss eine Projekt ID übergeben werden!");
            }

            // The id is read back through the decorator, which now holds the same criteria object
            // as pFilterkriterien.
            int mProjektId = Decorator.Filterkriterien[FilterkriteriumArt.ProjektId].Zahl;
            // The project is loaded through the decorator's context with the id from the criteria.
            // Its team is then copied and wrapped the same way as in the generic overload, so both
            // paths give DataSource the same shape.
            TProject mProjekt = BcProjekt.Liefere(mDecorator.Kontext, mProjektId);

            SetzeDatenquelle((IList<TProjectTeam>) new List<TProjectTeam>(mProjekt.ProjektTeam));
        }

        /// <summary>
        /// All public SetzeDatenquelle overloads end here, so DataSource always ends up as a
        /// List&lt;Mitarbeiterdaten&gt;, one entry per team entry in the same order; an empty team
        /// yields an empty list and the NoData handler then cancels the run.
        /// </summary>
        private void SetzeDatenquelle(IList<TProjectTeam> pProjektTeam)
        {
            // The list is created fresh on each call, so setting a new source replaces the
            // previous rows instead of appending to them.
            List<Mitarbeiterdaten> mMitarbeiterdaten = new List<Mitarbeiterdaten>();

            foreach (TProjectTeam mProjektTeam in pProjektTeam)
            {
                // Each row gets the decorator, so a decorator must already exist when the data
                // source is set.
                mMitarbeiterdaten.Add(new Mitarbeiterdaten(mProjektTeam, Decorator));
            }

            // DataSource is assigned only after all rows are built, so an exception while wrapping
            // an entry leaves the previous DataSource in place.
            DataSource = mMitarbeiterdaten;
        }

        /// <summary>
        /// Returns false for every type passed in, like the constant false of IstVorschauVerfügbar
        /// and IstHauptbericht below.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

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
                // The only capability flag here that is true, apart from the program-variant and
                // rights checks further down.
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

        /// <summary>
        /// Names the wrapper type actually placed in DataSource, while DatenquelleTypBasis names
        /// TEmployee. Neither is read inside this class.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                return typeof(Mitarbeiterdaten);
            }
        }

        public Type DatenquelleTypBasis
        {
            get
            {
                return typeof(TEmployee);
            }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Delegates with a new, empty Filterkriterien. The second overload ignores both
            // arguments, so the same notice appears either way.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// The report is only meant to run embedded in a main report, so opening it on its own just
        /// shows a notice and the preview window and criteria are not used.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                // Together with HatBenutzerGenügendRechte, this returns true without any check, so
                // neither variant nor user is considered here.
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
                // A new BerichtTyp is created on every read, so two reads return separate
                // instances with the same Normal constant.
                return new BerichtTyp(BerichtTyp.Konstanten.Normal);
            }
        }

        public bool IstIndividuell
        {
            get
            {
                return false;
            }
        }
        #region IBerichtEreignisse Members


        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only forwards the same flag to the base class. No other cleanup is done here for the
            // controls created in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0015_02_ProjektTeam));
            this.mTextBoxName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundensatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelStundensatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxName
            // 
            this.mTextBoxName.CanShrink = true;
            this.mTextBoxName.DataField = "Name";
            resources.ApplyResources(this.mTextBoxName, "mTextBoxName");
            this.mTextBoxName.Name = "mTextBoxName";
            // 
            // mTextBoxOrganisationseinheit
            // 
            this.mTextBoxOrganisationseinheit.CanShrink = true;
            this.mTextBoxOrganisationseinheit.DataField = "Organisationseinheit";
            resources.ApplyResources(this.mTextBoxOrganisationseinheit, "mTextBoxOrganisationseinheit");
            this.mTextBoxOrganisationseinheit.Name = "mTextBoxOrganisationseinheit";
            // 
            // mTextBoxProjektleiter
            // 
            this.mTextBoxProjektleiter.CanShrink = true;
            this.mTextBoxProjektleiter.DataField = "IstProjektleiterFormatiert";
            resources.ApplyResources(this.mTextBoxProjektleiter, "mTextBoxProjektleiter");
            this.mTextBoxProjektleiter.Name = "mTextBoxProjektleiter";
            // 
            // mTextBoxStundensatz
            // 
            this.mTextBoxStundensatz.CanShrink = true;
            this.mTextBoxStundensatz.DataField = "StundensatzImProjektFormatiert";
            resources.ApplyResources(this.mTextBoxStundensatz, "mTextBoxStundensatz");
            this.mTextBoxStundensatz.Name = "mTextBoxStundensatz";
            // 
            // mLabelSpaltenüberschriftName
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftName, "mLabelSpaltenüberschriftName");
            this.mLabelSpaltenüberschriftName.Name = "mLabelSpaltenüberschriftName";
            // 
            // mLabelSpaltenüberschriftOrganisationseinheit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftOrganisationseinheit, "mLabelSpaltenüberschriftOrganisationseinheit");
            this.mLabelSpaltenüberschriftOrganisationseinheit.Name = "mLabelSpaltenüberschriftOrganisationseinheit";
            // 
            // mLabelSpaltenüberschriftProjektleiter
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProjektleiter, "mLabelSpaltenüberschriftProjektleiter");
            this.mLabelSpaltenüberschriftProjektleiter.Name = "mLabelSpaltenüberschriftProjektleiter";
            // 
            // mLabelStundensatz
            // 
            resources.ApplyResources(this.mLabelStundensatz, "mLabelStundensatz");
            this.mLabelStundensatz.Name = "mLabelStundensatz";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxName,
            this.mTextBoxOrganisationseinheit,
            this.mTextBoxProjektleiter,
            this.mTextBoxStundensatz});
            this.Detail.Height = 0.329167F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftName,
            this.mLabelSpaltenüberschriftOrganisationseinheit,
            this.mLabelSpaltenüberschriftProjektleiter,
            this.mLabelStundensatz});
            this.GruppenKopfSpaltenüberschriften.Height = 0.2395833F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.CanShrink = true;
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B0015_02_ProjektTeam
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.594882F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: " +
            "\"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
            "ack; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: " +
            "\"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
            "ack; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
            "ack; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
            "ack; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
            "ack; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
            "ack; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
            "ack; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
            "ack; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: " +
            "\"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
            "ack; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
            "ack; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Bl" +
            "ack; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Explicit implementations pass IBericht calls straight to SectionReport.Run.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            // The flag is passed to the base overload unchanged, so its handling is entirely
            // SectionReport's.
            base.Run(syncDocument);
        }

    }
}
