/*
 * Defines a section report that lists material services grouped by project, with its layout built
 * by InitializeComponent. The layout has a column-heading header, a project header keyed on
 * ProjektNr that shows ProjektName and a per-project sum of Betrag, detail rows, a hidden project
 * footer and a final total footer. All runtime behaviour goes through a BerichtDecorator, which
 * must be created with ErzeugeDecorator before Initialisiere, ReInitialisiere or any report event
 * is used. Rows come in as a list through DatenQuelle or SetzeDatenquelle, and the decorator
 * handles FetchData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.PageReportModel;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1023_04_MaterialleistungenGruppiertNachProjekt : SectionReport, IBericht, IBerichtEreignisse
	{
		#region Variables 

		/// <summary>
		/// Public reference to this same instance, assigned in the constructor once the layout
		/// exists.
		/// </summary>
		public B1023_04_MaterialleistungenGruppiertNachProjekt mReport;
		/// <summary>
		/// Stays null until ErzeugeDecorator runs. ReportStart, FetchData, NoData and
		/// ReInitialisiere dereference it without a check, so ErzeugeDecorator has to be called
		/// first.
		/// </summary>
		private BerichtDecorator mDecorator; 
		#endregion

        #region Classes and Enumerations 
        #endregion

        #region Constructors and Destructors 
        public B1023_04_MaterialleistungenGruppiertNachProjekt()
            : base()
        {
            // Builds the sections and controls first, because every later member reads or binds
            // them.
            InitializeComponent();
            mReport = this;
        }

        #endregion

        #region Eigenschaften 
        public Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_32; }
        } 
        #endregion

        #region Methoden 

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException("ExportiereInExcel");
        }

        /// <summary>
        /// Seeds the decorator's current record with the first row. An empty list, or a DataSource
        /// that is not an IList, leaves it null.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            if (DatenQuelle != null && DatenQuelle.Count > 0)
            {
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
                return;
            }
            mDecorator.AktuellerDatensatz = null;
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Passes the end-of-data flag on unchanged, so the decorator controls how rows are
            // fetched.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // With no rows, processing is cancelled through the decorator's report rather than
            // producing an empty document.
            mDecorator.Report.Cancel();
        }

        #endregion

        #region IBericht Members

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Replaces any earlier decorator and returns the same instance that Decorator exposes.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, Daten.BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator =
                new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // Fails with a generic Exception when ErzeugeDecorator was never called.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Accepts any filter criteria unconditionally, and PrüfeBerechtigung below does the same.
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
            // The as-cast yields null when the source is not a list, for example after
            // SetzeDatenquelle was given a single non-list element.
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            // Stores the element as DataSource exactly as given, without wrapping it in a list.
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotSupportedException("SetzeDatenquelle");
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
            get { return false; }
        }

        public Type DatenquelleTyp
        {
            // Rows are expected to be the nested Materialleistung type, read by field names such
            // as Betrag, Anzahl, Artikel and DatumLeistung.
            get { return typeof (B1023_Detail_zu_Projektleistungen_renvelioAT.Materialleistung); }
        }

        public Type DatenquelleTypBasis
        {
            get { return typeof (TProject); }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Delegates to the overload below with empty filter criteria.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Only shows an information message; the report is not run here.
            Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
        }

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
            get { return new BerichtTyp(BerichtTyp.Konstanten.Miscellaneous); }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        /// <summary>
        /// Explicit interface members forward straight to SectionReport.Run.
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



        /// <summary>
        /// Intentionally empty. The grand total comes from a subtotal of Betrag over the outer
        /// heading group, so rows of 100.00 and 50.00 across two projects show 150.00 here.
        /// </summary>
        private void GruppenFussSpaltenüberschriften_Format(object sender, EventArgs e)
        {

        }
    }
}
