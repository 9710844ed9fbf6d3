/*
 * A section report that frames an embedded sub-report with a header built from the filter criteria
 * and a footer with logo text and page numbers. A decorator created by ErzeugeDecorator holds the
 * context and criteria, and almost every other member reads it, so it must exist first.
 * ZeigeAnMitFilter loads or creates the sub-report's configuration, presets the period and fills
 * the department combo of a modal filter dialog. SetzeDatenquelle(Filterkriterien) hands the
 * chosen criteria to the decorator and turns an organisational unit criterion into the data
 * source. BerichtEreignis_ReportStart then turns the same criteria into header texts.
 */
#region Using Direktiven

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GrapeCity.ActiveReports;
using System.Drawing;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using DDCssLib;

#endregion
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    #region Wizard Klasse

    public class B1084_Mitarbeiter_Produktivität :
        SectionReport, IBericht, IBerichtEreignisse
    {
        #region Launcher

        #region Felder

        /// <summary>
        /// Holds the embedded sub-report's configuration; its FreiesFeldIDAbteilung names the
        /// free-field attribute whose selection list supplies the department values for both the
        /// dialog combo and the header text.
        /// </summary>
        private B1084_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter.Konfiguration mKonfiguration;

        /// <summary>
        /// Public reference to this same instance, assigned in the constructor and never changed
        /// afterwards.
        /// </summary>
        public B1084_Mitarbeiter_Produktivität mReport;

        #endregion
        #region Konstruktor
        public B1084_Mitarbeiter_Produktivität()
        {
            // Creates the sections and controls, so it must run before anything reads control
            // names such as BerichtKopf.Name or mSubReportControl.ReportName.
            InitializeComponent();

            mReport = this;
        }
        #endregion

        #region IBericht Member

        public System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                return Resources.bericht_statistik_16;
            }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return Resources.bericht_statistik_32;
            }
        }

        /// <summary>
        /// Reports false, which matches ExportiereInExcel below, since that method throws
        /// NotImplementedException on every call.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        #region Decorator

        /// <summary>
        /// Null until ErzeugeDecorator runs; every member that dereferences it throws
        /// NullReferenceException before then, except Initialisiere, which throws its own
        /// exception.
        /// </summary>
        private BerichtDecorator mDecorator;

        public IBerichtDecorator Decorator
        {
            get
            {
                return mDecorator;
            }
        }

        /// <summary>
        /// Each call replaces any earlier decorator, so criteria and state stored on the previous
        /// one are no longer reachable through this report.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// ErzeugeDecorator must be called before this; otherwise an exception is thrown.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Unlike Initialisiere, this does not check for a missing decorator.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        #endregion

        #region Ereignisse

        /// <summary>
        /// Fills the report header and footer texts from the decorator's filter criteria and system
        /// settings each time the report starts.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // The current record is cleared so no stale record from an earlier run is used while
            // the header is built.
            mDecorator.AktuellerDatensatz = null;

            // Logo and footer text come from system settings and the context only, so they are the
            // same for every filter choice.
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            // The period text is built from the criteria with " - " as the separator passed in.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));

            // Without an organisational unit criterion the header shows the "all" text; with one
            // whose unit is not found it shows "-".
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.InstitutionID))
            {
                // The unit ID is carried in the criterion's Zahl value.
                Int32 lOrgID = mDecorator.Filterkriterien[FilterkriteriumArt.InstitutionID].Zahl;

                TDepartment lOrg = BcOrganisationseinheit.Liefere(mDecorator.Kontext, lOrgID);
                if (lOrg == null)
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, "-");
                }
                else
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, lOrg.StrDesignation);
                }
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, Strings.ComboBoxAlle);
            }

            // The department text falls back to the "all" text both when the attribute or its list
            // element is missing and when the element's display value is empty.
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.FreieFelder_Abteilung))
            {
                Guid lFilterAbteilung = mDecorator.Filterkriterien[FilterkriteriumArt.FreieFelder_Abteilung].UniqueIdentifier;
                Attribut lAttribut = BcAttribut.Liefere(mDecorator.Kontext, mKonfiguration.FreiesFeldIDAbteilung);

                // Matching uses the element's AttributAuswahlListeElementID, not its ReferenzWert;
                // if several elements shared that ID, FirstOrDefault would return the first in
                // list order.
                var lAbteilung = lAttribut?.AttributAuswahlListeElemente.FirstOrDefault(x => x.AttributAuswahlListeElementID == lFilterAbteilung)?.AnzeigeWert;
                if (String.IsNullOrEmpty(lAbteilung))
                {
                    lAbteilung = Strings.ComboBoxAlle;
                }
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxAbteilung.Name, lAbteilung);
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxAbteilung.Name, Strings.ComboBoxAlle);
            }


            // The currency shown is always the system's base currency, independent of any filter.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);
        }

        /// <summary>
        /// This handler and the other section handlers below are empty: no section needs per-render
        /// formatting, because all header texts are set once in BerichtEreignis_ReportStart.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {

        }

        public void BerichtEreignis_SeitenKopf_Format()
        {

        }

        public void BerichtEreignis_GruppenKopfUnterbericht_Format()
        {

        }

        public void BerichtEreignis_DetailFormat()
        {

        }

        public void BerichtEreignis_GruppenFussUnterbericht_Format()
        {

        }

        public void BerichtEreignis_SeitenFuss_Format()
        {

        }

        public void BerichtEreignis_BerichtFuss_Format()
        {

        }

        /// <summary>
        /// No per-record work is done while data is fetched, whatever the end-of-data flag is.
        /// </summary>
        public void BerichtEreignis_FetchData(Boolean pEOF)
        {

        }

        /// <summary>
        /// An empty data source triggers no special handling here.
        /// </summary>
        public void BerichtEreignis_NoData()
        {

        }

        #endregion

        /// <summary>
        /// Any criteria are accepted, including an empty set, because no validation is done here.
        /// </summary>
        public Boolean PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Accepts every criteria set; the only rights check is HatBenutzerGenügendRechte.
        /// </summary>
        public Boolean PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        #region Datenquelle

        /// <summary>
        /// The getter returns null when DataSource is not an IList, for instance after the
        /// single-element SetzeDatenquelle overload.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get { return this.DataSource as System.Collections.IList; }
            set { this.DataSource = value; }
        }

        /// <summary>
        /// T is unconstrained, so any object can be assigned here; only an IList later comes back
        /// through DatenQuelle.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        /// <summary>
        /// Only an organisational unit criterion sets a data source: a one-element list holding
        /// that unit, which may hold null if the unit is not found. Without that criterion the
        /// existing data source stays in place.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The criteria are stored on the decorator first, because the header texts built in
            // BerichtEreignis_ReportStart read them from there.
            mDecorator.Filterkriterien = pFilterkriterien;

            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.InstitutionID))
            {
                List<TDepartment> lDaten = new List<TDepartment>();
                TDepartment lDepartment = BcOrganisationseinheit.Liefere(mDecorator.Kontext, pFilterkriterien[FilterkriteriumArt.InstitutionID].Zahl);
                lDaten.Add(lDepartment);
                // With a List<TDepartment> argument, C# overload resolution picks the generic
                // single-element overload, because its identity conversion beats the conversion to
                // IList<T>; both overloads assign DataSource the same way, so the list still comes
                // back through DatenQuelle.
                SetzeDatenquelle(lDaten);
            }
        }

        #endregion

        /// <summary>
        /// The report can only be opened for an organisational unit, matching DatenquelleTyp.
        /// </summary>
        public Boolean IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Compares for exact type equality, so a type derived from TDepartment returns false;
            // a null pObjektTyp throws NullReferenceException.
            return pObjektTyp.Equals(typeof(TDepartment));
        }

        public Boolean IstVorschauVerfügbar
        {
            get { return true; }
        }

        public Boolean LayoutImportExportMöglich
        {
            get { return true; }
        }

        public Boolean IstHauptbericht
        {
            get { return true; }
        }

        public Type DatenquelleTyp
        {
            get
            {
                return typeof(TDepartment);
            }
        }

        /// <summary>
        /// Reports the same type as DatenquelleTyp, because no broader base type is used.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get
            {
                return DatenquelleTyp;
            }
        }

        /// <summary>
        /// Opens the dialog with empty criteria, so only the default period set by the overload
        /// applies.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The sub-report's definition is looked up by the sub-report control's ReportName, so
            // the configuration read below belongs to the embedded B1084_01 report, not to this
            // outer report.
            BerichtsDefinition lDefinition = BcBerichtsdefinition.Liefere(mDecorator.Kontext, mSubReportControl.ReportName);

            // A definition without configuration gets a default one serialised into it and
            // persisted once, so later calls read the stored configuration instead of creating a
            // new default each time.
            if (String.IsNullOrEmpty(lDefinition.XMLKonfiguration))
            {
                lDefinition.XMLKonfiguration = new B1084_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter.Konfiguration().Serialisiere();
                // The default is persisted through the context's store before it is read back, so
                // the next call finds a non-empty XMLKonfiguration.
                mDecorator.Kontext.Speicher.Speichere(false);
            }
            // mKonfiguration is only set here; BerichtEreignis_ReportStart reads
            // FreiesFeldIDAbteilung from it, so this method must run before the report starts when
            // a department filter is present.
            mKonfiguration = B1084_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter.Konfiguration.Lesen(lDefinition.XMLKonfiguration);

            // An invalid configuration ends the call here, before the filter criteria are assigned
            // and before any dialog is shown, so the user sees nothing from this method.
            if (!B1084_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter.PrüfeKonfiguration(mDecorator.Kontext, mKonfiguration))
            {
                return;
            }

            mDecorator.Filterkriterien = pFilterkriterien;




            // Filters passed in by the caller are overridden here: the period is always reset to
            // the first day of the current month up to today before the dialog opens, whatever
            // dates pFilterkriterien held.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.VonDatum, new Filterkriterium(DateTime.Today.ErsterTagDesMonats()));
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.BisDatum, new Filterkriterium(DateTime.Today));



            // The dialog is disposed when the using block ends, after ShowDialog returns, so the
            // report run and preview are driven from inside the dialog through Bericht and
            // Vorschaufenster.
            using (FilterDialogBasis lNeu = new FilterDialogB1084())
            {
                lNeu.Bericht = this;
                lNeu.Vorschaufenster = pVorschaufenster;

                // The standard logic links the dialog's filter controls with the decorator's
                // criteria, including the period just added.
                IFilterControlsLogik lLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lNeu.FilterControls, mDecorator.Filterkriterien);
                lNeu.FilterControlsLogik = lLogik;

                // The cast throws InvalidCastException if the dialog's control for the department
                // criterion is not a FilterControlComboBox.
                FilterControlComboBox lComboBox = (FilterControlComboBox)lNeu[FilterkriteriumArt.FreieFelder_Abteilung];
                Attribut lAttribut = BcAttribut.Liefere(mDecorator.Kontext, mKonfiguration.FreiesFeldIDAbteilung);

                // The first combo entry is a synthetic "all" element carrying Konstanten.AlleID as
                // its reference value; the real list elements follow, ordered by Sortierindex and
                // then by display text.
                List<AttributAuswahlListeElement> lDaten = new List<AttributAuswahlListeElement>();
                // Worked example: elements (Sortierindex 2, "B"), (1, "Z"), (1, "A") give the
                // combo order Alle, A, Z, B.
                AttributAuswahlListeElement lAlle = new AttributAuswahlListeElement()
                {
                    AnzeigeWert_de = Strings.ComboBoxAlle,
                    ReferenzWert = Konstanten.AlleID
                };
                lDaten.Add(lAlle);
                // lAttribut is dereferenced without a null check here, unlike in
                // BerichtEreignis_ReportStart.
                lDaten.AddRange(lAttribut.AttributAuswahlListeElemente.OrderBy(x => x.Sortierindex).ThenBy(x => x.AnzeigeWert));

                // The list is assigned before LadeDaten runs, so the combo entries are already in
                // place when the dialog loads its data.
                lComboBox._Datenquelle = lDaten;

                lNeu.LadeDaten();
                // ShowDialog is modal and blocks this method until the user closes the dialog.
                lNeu.ShowDialog();
            }
        }

        public Boolean IstFürProgammVarianteVerfügbar
        {
            get { 
            // The report is offered only for the TimeSafe and Praesenz product variants.
            return (mDecorator.Kontext.Lizenz.ProduktVariante == LizenzProduktVariante.TimeSafe || mDecorator.Kontext.Lizenz.ProduktVariante == LizenzProduktVariante.Praesenz); 
            }
        }

        public Boolean HatBenutzerGenügendRechte
        {
            // Access depends only on read rights for statistics; PrüfeBerechtigung does no further
            // check.
            get { return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen; }
        }

        /// <summary>
        /// Each read returns a new BerichtTyp instance built from the same constant.
        /// </summary>
        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Mitarbeiter_Statistik); }
        }

        public Boolean IstIndividuell
        {
            get { return true; }
        }

        #endregion

        #endregion

        /// <summary>
        /// Only forwards to SectionReport; this class disposes nothing of its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: BeginInit and EndInit bracket the setup, and positions and texts come
        /// from the resource file via ApplyResources. Sections are added in render order: report
        /// header, page header, the group header holding the sub-report, detail, group footer, page
        /// footer and report footer. The paper is A4 (8.27 × 11.69 inches) turned to landscape, so
        /// the 10.12-inch print width fits within the 11.69-inch long edge. The report script is
        /// also loaded from resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1084_Mitarbeiter_Produktivität));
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
            this.mLabelTitelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportControl = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.GruppenKopfUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxAbteilung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbteilung)).BeginInit();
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
            // mLabelTitelWährung
            // 
            resources.ApplyResources(this.mLabelTitelWährung, "mLabelTitelWährung");
            this.mLabelTitelWährung.Name = "mLabelTitelWährung";
            // 
            // mTextBoxWährung
            // 
            resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
            this.mTextBoxWährung.Name = "mTextBoxWährung";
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
            this.mLineBerichtKopf,
            this.mLabelTitelWährung,
            this.mTextBoxWährung,
            this.label1,
            this.mTextBoxAbteilung});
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // mTextBoxAbteilung
            // 
            resources.ApplyResources(this.mTextBoxAbteilung, "mTextBoxAbteilung");
            this.mTextBoxAbteilung.Name = "mTextBoxAbteilung";
            // 
            // B1084_Mitarbeiter_Produktivität
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.11575F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfUnterbericht);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussUnterbericht);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
                        "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "SeitenKopf", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
                        "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
                        "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbteilung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #region ARControls

        /// <summary>
        /// Page header, detail and report footer have zero height; the visible content lives in the
        /// report header, page footer and the group header that holds the sub-report.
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
        /// Its ReportName is the key ZeigeAnMitFilter uses to look up the sub-report's definition
        /// and configuration.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControl;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrganisationseinheit;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbteilung;

        #endregion

        /// <summary>
        /// Explicit IBericht implementations forward straight to SectionReport.Run, so a run
        /// started through the interface behaves like a direct run of the report.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        /// <summary>
        /// Passes syncDocument through unchanged to the base Run overload.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
    }

    #endregion
}
