/*
 * Builds and runs a printable report of time and holiday figures for one organisational unit. It
 * is an ActiveReports section report with a header (logo, period, unit name), a page footer, and a
 * group header that holds a subreport. Callers must call ErzeugeDecorator first, because
 * Initialisiere, ZeigeAnMitFilter, the rights check, ReportStart and
 * SetzeDatenquelle(Filterkriterien) all use the decorator it creates. ZeigeAnMitFilter fills the
 * filter criteria and opens a modal filter dialog. When the report runs,
 * BerichtEreignis_ReportStart creates the subreport from those criteria and writes the header
 * texts. SetzeDatenquelle(Filterkriterien) stores the criteria and, when a unit is chosen, makes
 * that unit the report's only data row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DDCssLib;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zeit- und Ferienübersicht für eine Organisationseinheit.
    /// </summary>
    public class B0013_ZeitFerienÜbersicht : SectionReport, IBericht , IBerichtEreignisse
    {
        /// <summary>
        /// Points to this same instance, assigned once in the constructor after the layout is
        /// built.
        /// </summary>
        public B0013_ZeitFerienÜbersicht mReport;
        /// <summary>
        /// Stays null until ErzeugeDecorator runs. It holds the context, the filter criteria and
        /// the helpers that fill controls by section and control name.
        /// </summary>
        private BerichtDecorator mDecorator;
        /// <summary>
        /// Sections and controls that InitializeComponent creates. ReportStart addresses several of
        /// them through their Name strings, so a renamed Name must also match what the decorator
        /// looks up.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelOrganisationseinheit;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterbericht;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterbericht;
        /// <summary>
        /// Placeholder whose ReportName and data source are set only in ReportStart. Its Report
        /// stays null at design time.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControl;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrganisationseinheit;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;

        public B0013_ZeitFerienÜbersicht()
        {
            // Must run before anything touches the section or control fields, since it creates all
            // of them.
            InitializeComponent();

            mReport = this;
        }

        #region IBericht Members

        /// <summary>
        /// Gibt die 16x16 Pixel Bitmap zurück, die in der Berichte-Liste angezeigt wird.
        /// </summary>
        /// <returns></returns>
        public System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                return Properties.Resources.bericht_mitarbeiter_16;
            }
        }

        /// <summary>
        /// Gibt die 32x32 Pixel Bitmap zurück, die in der Berichte-Liste angezeigt wird.
        /// </summary>
        /// <returns></returns>
        public System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return Properties.Resources.bericht_mitarbeiter_32;
            }
        }
        
        /// <summary>
        /// Ob Export nach Excel möglich ist.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Exportiert diesen Bericht nach Excel.
        /// </summary>
        public void ExportiereInExcel()
        {
            // Matches ExcelExportIstMöglich returning false, so callers are expected to check that
            // flag first.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Der <see cref="IBerichtDecorator"/> dieses Berichts.
        /// </summary>
        public IBerichtDecorator Decorator { get { return mDecorator; } }

        /// <summary>
        /// Instanziert und liefert den Bericht-Decorator.
        /// </summary>
        /// <returns></returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Replaces any earlier decorator, together with its filter criteria and current
            // record.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return mDecorator;
        }

        /// <summary>
        /// Initialisiert den Bericht-User-Control.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                // A plain Exception stops initialisation when ErzeugeDecorator was never called.
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Reinitialisiert den Bericht-User-Control.
        /// </summary>
        public void ReInitialisiere()
        {
            // Has no null check, so calling this before ErzeugeDecorator throws a
            // NullReferenceException.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Zeigt diesen Bericht mit Filterdialog an.
        /// </summary>
        /// <param name="pVorschaufenster"><see cref="IBerichtVorschau"/></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from an empty criteria set, which the overload below then fills with default
            // dates.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt diesen Bericht an und übernimmt die bereits gesetzten Filterkriterien.
        /// </summary>
        /// <param name="pVorschaufenster"><see cref="IBerichtVorschau"/></param>
        /// <param name="pFilterkriterien"><see cref="Filterkriterien"/></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The date defaults are added after assignment, so they go into whatever
            // Decorator.Filterkriterien now holds.
            Decorator.Filterkriterien = pFilterkriterien;
            // Default period runs from ErsterTagDesMonats(today) to today.
            Decorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(DateTimeExtensions.ErsterTagDesMonats(DateTime.Today)));
            Decorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(DateTime.Today));

            // The using block disposes the dialog as soon as the modal ShowDialog call returns.
            using (FilterDialogBasis lFilterDialog = new FilterDialogOrganisationseinheitVonBis())
            {
                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;

                // The logic object links the dialog's controls to the decorator's criteria and
                // context, so the user's choices are kept in the same criteria the report later
                // reads.
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
                lFilterDialog.FilterControlsLogik = lFilterControlsLogik;

                // A user who can neither read other people's entries nor administer employees is
                // limited to their own department.
                if (!Decorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten && !Decorator.Kontext.AngemeldeterBenutzer.ZugriffMitarbeiter.LesenAdministration)
                {
                    // The existing unit entry is removed first, so the user's own department ID
                    // replaces any value already present.
                    Decorator.Filterkriterien.Entferne(FilterkriteriumArt.OrganisationseinheitID);
                    Decorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.OrganisationseinheitID, Decorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment.ID);
                    ((FilterControlComboBox)lFilterDialog[FilterkriteriumArt.OrganisationseinheitID])._Schreibgeschützt = true;
                }

                // Runs after the criteria and the read-only flag are set, so the dialog loads with
                // any enforced unit already in place.
                lFilterDialog.LadeDaten();

                lFilterDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Ob für Programmvariante verfügbar.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Ob der angemeldete Benutzer genügend Rechte zum Erstellen eines <see cref="IBericht"/> hat.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                // True only when two conditions hold: the time system built from the TSZ URL and
                // security ID is not external, and the user either has employee-admin read rights
                // or is not limited to their own entries. Example: an internal system, no admin
                // rights and DarfNurEigeneLeistungenSehen true give false.
                return (!ZeiterfassungsSystemFactory.Neu(mDecorator.Kontext.SystemEinstellungen.TSZ_Url, mDecorator.Kontext.SystemEinstellungen.TSZ_SicherheitsID).IstExternesSystem) &&
                    (mDecorator.Kontext.AngemeldeterBenutzer.ZugriffMitarbeiter.LesenAdministration || !mDecorator.Kontext.AngemeldeterBenutzer.DarfNurEigeneLeistungenSehen);
            }
        }

        /// <summary>
        /// Gibt den Berichtstyp zurück.
        /// </summary>
        public BerichtTyp Typ
        {
            get
            {
                // A new BerichtTyp object is created on every read.
                return new BerichtTyp(BerichtTyp.Konstanten.Standard);
            }
        }

        public bool IstIndividuell
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Explicit interface members hand the run straight to SectionReport's own Run overloads.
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
        /// Wird beim Start des Berichts ausgelöst.
        /// </summary>
        /// <param name="rpt"><see cref="SectionReport"/></param>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears the record left over from an earlier run before this one starts.
            mDecorator.AktuellerDatensatz = null;
            // Unterbericht: lädt seine Zeilen aus den Filterkriterien.
            mSubReportControl.ReportName = typeof(B0013_01_SollIstZeitFerienbezugSaldiProMitarbeiter).Name;
            // If ErzeugeUnterbericht returns null, the null-conditional call skips setting the
            // data source and no exception is raised.
            mDecorator.ErzeugeUnterbericht(mSubReportControl)?.SetzeDatenquelle(mDecorator.Filterkriterien);

            // Fills the logo, footer, period and unit texts in the header and footer sections,
            // looked up by their Name strings.
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
            // The period text joins the criteria's start and end with " - ".
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));
        
            // The unit text has three cases: a unit that is found shows its designation, an ID
            // with no matching unit shows "-", and no unit criterion shows the localised "all"
            // text.
            if(mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.OrganisationseinheitID))
            {
                // Zahl is read as the unit's integer ID for the lookup.
                int lOrganisationseinheitID = mDecorator.Filterkriterien[FilterkriteriumArt.OrganisationseinheitID].Zahl;
                TDepartment lDepartment = BcOrganisationseinheit.Liefere(mDecorator.Kontext, lOrganisationseinheitID);

                if (lDepartment == null)
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, "-");
                }
                else
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, lDepartment.StrDesignation);
                }
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, Strings.ComboBoxAlle);            
            }
        }

        /// <summary>
        /// Wird beim Erstellen des BerichtKopfs ausgelöst.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Wird beim Erstellen des SeitenKopfs ausgelöst.
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Wird beim Erstellen des GruppenKopfUnterbericht ausgelöst.
        /// </summary>
        public void BerichtEreignis_GruppenKopfUnterbericht_Format()
        {
        }

        /// <summary>
        /// Wird beim Erstellen des Detailbereichs ausgelöst.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
        }

        /// <summary>
        /// Wird beim Erstellen des GruppenFussUnterbericht ausgelöst.
        /// </summary>
        public void BerichtEreignis_GruppenFussUnterbericht_Format()
        {
        }
        
        /// <summary>
        /// Wird bei Beginn des Erstellens des SeitenFuss ausgelöst.
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// Wird bei Beginn des Erstellens des BerichtFuss ausgelöst.
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Wird beim Laden eines Datensatzes ausgelöst.
        /// </summary>
        /// <param name="pEOF">Ob das Ende der Daten erreicht ist</param>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
        }

        /// <summary>
        /// Wird ausgelöst, wenn keine Daten vorhanden sind.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }
        
        #endregion

        /// <summary>
        /// Prüft die Gültigkeit der Filterkriterien.
        /// </summary>
        /// <See cref="Filterkriterien"/>
        /// <param name="pFilterkriterien">zu prüfende Filterkriterien</param>
        /// <returns>ob die Filterkriterien gültig sind</returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Accepts every criteria set, including an empty one.
            return true;
        }

        /// <summary>
        /// Prüft die Berechtigung für die gegebenen <see cref="Filterkriterien"/>.
        /// </summary>
        /// <param name="pFilterkriterien">gegebene Filterkriterien</param>
        /// <returns>Ob der Benutzer berechtigt ist, einen Bericht mit diesen Filterkriterien zu erstellen</returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Grants permission for every criteria set. Access limits are applied earlier, in
            // ZeigeAnMitFilter.
            return true;
        }

        /// <summary>
        /// Datenquelle als IList.
        /// </summary>
        public IList DatenQuelle
        {
            // The "as" cast returns null when DataSource is unset or does not implement IList.
            get { return this.DataSource as IList; }
            set { this.DataSource = value; }
        }

        /// <summary>
        /// Setzt die Datenquelldefinition.
        /// </summary>
        /// <typeparam name="T">Der Typ, für den der Bericht ausgegeben werden soll</typeparam>
        /// <param name="pElement">Das Objekt, welches als Datenquelle für den Bericht dient</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        /// <summary>
        /// Setzt die Datenquelldefinition.
        /// </summary>
        /// <param name="pElemente">Die Liste mit Objekten welche als Datenquelle für den Bericht dient</param>
        /// <typeparam name="T">Der Typ, für den der Bericht ausgegeben werden soll</typeparam>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Setzt die Filterkriterien.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The criteria are always stored, even when no unit is given and the data source is
            // left unchanged.
            mDecorator.Filterkriterien = pFilterkriterien;

            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.OrganisationseinheitID))
            {
                // The data source becomes a one-element list that holds the looked-up unit for the
                // chosen ID.
                var lDatenquelle = new List<TDepartment>();
                var lOrganisationseinheit = BcOrganisationseinheit.Liefere(mDecorator.Kontext, pFilterkriterien[FilterkriteriumArt.OrganisationseinheitID].Zahl);
                lDatenquelle.Add(lOrganisationseinheit);

                // Both generic overloads assign the list straight to DataSource, so whichever one
                // the compiler picks gives the same result.
                SetzeDatenquelle(lDatenquelle);
            }
        }

        /// <summary>
        /// Prüft die Aufrufbarkeit
        /// </summary>
        /// <param name="pObjektTyp"></param>
        /// <returns></returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Compares exact types, so subclasses of TDepartment are not accepted, and a null
            // argument throws.
            return pObjektTyp.Equals(typeof(TDepartment));
        }

        /// <summary>
        /// Ob Vorschau dieser <see cref="SectionReport"/> verfügbar ist.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Ob Layout-Import-Export für diesen <see cref="SectionReport"/> möglich ist.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Ob dieser <see cref="SectionReport"/> ein Hauptbericht ist.
        /// </summary>
        public bool IstHauptbericht
        {
            get 
            {
                return true;
            }
        }

        /// <summary>
        /// Der Typ der Daten, die dieser Bericht anzeigt.
        /// Bsp.: Filiale.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                return typeof(TDepartment);
            }
        }

        /// <summary>
        /// Der Typ der Basisdaten, die dieser Bericht anzeigt.
        /// Bsp.: Filiale.
        /// </summary>
        public Type DatenquelleTypBasis
        {   
            get
            {
                // Base type and data type are the same here, TDepartment.
                return DatenquelleTyp;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, applies the localised resource settings, sizes the sections and
        /// sets the page and style rules. Sections are added in order: report header, page header,
        /// unit group header, detail, group footer, page footer, report footer. Sizes are in
        /// inches: paper 8.267716 by 11.69291 (A4 portrait) and print width 7.951443. Style rules
        /// use Calibri, 10pt for body text and 12pt bold for the title. Several sections have
        /// height 0, so only the header, the subreport group and the footer take up space.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0013_ZeitFerienÜbersicht));
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitelOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mSubReportControl = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.GruppenKopfUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).BeginInit();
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
            // mLabelTitelZeitraum
            // 
            resources.ApplyResources(this.mLabelTitelZeitraum, "mLabelTitelZeitraum");
            this.mLabelTitelZeitraum.Name = "mLabelTitelZeitraum";
            // 
            // mLabelTitelOrganisationseinheit
            // 
            resources.ApplyResources(this.mLabelTitelOrganisationseinheit, "mLabelTitelOrganisationseinheit");
            this.mLabelTitelOrganisationseinheit.Name = "mLabelTitelOrganisationseinheit";
            // 
            // mTextBoxZeitraum
            // 
            resources.ApplyResources(this.mTextBoxZeitraum, "mTextBoxZeitraum");
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            // 
            // mTextBoxOrganisationseinheit
            // 
            resources.ApplyResources(this.mTextBoxOrganisationseinheit, "mTextBoxOrganisationseinheit");
            this.mTextBoxOrganisationseinheit.Name = "mTextBoxOrganisationseinheit";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 7.865355F;
            this.mLineBerichtKopf.Y1 = 1.157874F;
            this.mLineBerichtKopf.Y2 = 1.157874F;
            // 
            // mSubReportControl
            // 
            this.mSubReportControl.CloseBorder = false;
            resources.ApplyResources(this.mSubReportControl, "mSubReportControl");
            this.mSubReportControl.Name = "mSubReportControl";
            this.mSubReportControl.Report = null;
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
            this.mLabelTitelZeitraum,
            this.mLabelTitelOrganisationseinheit,
            this.mTextBoxZeitraum,
            this.mTextBoxOrganisationseinheit,
            this.mLineBerichtKopf});
            this.BerichtKopf.Height = 1.228346F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // GruppenKopfUnterbericht
            // 
            this.GruppenKopfUnterbericht.CanShrink = true;
            this.GruppenKopfUnterbericht.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControl});
            this.GruppenKopfUnterbericht.Height = 0.6666666F;
            this.GruppenKopfUnterbericht.Name = "GruppenKopfUnterbericht";
            // 
            // GruppenFussUnterbericht
            // 
            this.GruppenFussUnterbericht.Height = 0F;
            this.GruppenFussUnterbericht.Name = "GruppenFussUnterbericht";
            // 
            // B0013_ZeitFerienÜbersicht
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
            this.Sections.Add(this.GruppenKopfUnterbericht);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussUnterbericht);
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
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
