/*
 * Defines an ActiveReports section report that prints one project's billing settings: rates, VAT
 * default, currency, payment condition, invoice print definition, invoice address, revenue account
 * and invoice text. All of these sit in a single detail section bound to a list of Projektdaten.
 * ErzeugeDecorator must run first, because initialisation, report events and the filter-based data
 * load all go through the BerichtDecorator it stores. Data arrives through the SetzeDatenquelle
 * overloads, which wrap a single item or a loaded project in a one-element list before assigning
 * DataSource. The report is a subreport: calling ZeigeAnMitFilter only shows an info message.
 */
using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte {
    /// <summary>
    /// Summary description for B0015_03_ProjektdatenVerrechnung.
    /// </summary>
    public class B0015_03_ProjektdatenVerrechnung : GrapeCity.ActiveReports.SectionReport, Common.Interfaces.IBericht, IBerichtEreignisse {
        /// <summary>
        /// Points to the report itself; the constructor sets it after InitializeComponent.
        /// </summary>
        public B0015_03_ProjektdatenVerrechnung mReport;
        /// <summary>
        /// Stays null until ErzeugeDecorator runs. Only Initialisiere checks for this; the other
        /// members that use it dereference it directly.
        /// </summary>
        private BerichtDecorator mDecorator;
        #region ActiveReports Designer generated code
        /// <summary>
        /// Detail is the only section added to the report and holds every label and bound text box.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnungZeitleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerrechnungZeitleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerrechnungSpesenleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnungSpesenleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektstundensatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektstundensatz;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelStundensatzVorgabe;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundensatzVorgabe;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMWSTVorgabe;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMWSTVorgabe;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZahlungskondition;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungsdruckDefinition;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelErtragskontoVorgabe;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRechnungsdruckDefinition;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRechnungsadresse;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungsadresse;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragskontoVorgabe;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZahlungskondition;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektspezifischerRechnungstext;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektspezifischerRechnungstext;
		#endregion

		public B0015_03_ProjektdatenVerrechnung() {
			InitializeComponent();
            mReport = this;
		}

        #region Implementation of IBericht

        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_16; }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_32; }
        }

        /// <summary>
        /// Returns false, which matches ExportiereInExcel doing nothing.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
        }

        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator Decorator
        {
            get
            {
                return mDecorator;
            }
        }

        /// <summary>
        /// Each call replaces any earlier decorator, and the Decorator property returns whichever
        /// was created last.
        /// </summary>
        public Common.Interfaces.IBerichtDecorator ErzeugeDecorator(
            Common.Interfaces.IKontext pKontext,
            Daten.BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new 
                BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Has no null check, unlike Initialisiere, so it needs a decorator from
            // ErzeugeDecorator.
            mDecorator.Reinitialisiere();
        }

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // The first record becomes the decorator's current record. With a null or empty source
            // the current record is null instead.
            if (DatenQuelle != null && DatenQuelle.Count > 0)
            {
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
            }
            else
            {
                mDecorator.AktuellerDatensatz = null;
            }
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
            // Passes the end-of-data flag through to the decorator unchanged.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // With no data, the run is cancelled through the decorator's Report.
            mDecorator.Report.Cancel();
        }

        /// <summary>
        /// Both checks accept any filter criteria without inspecting them.
        /// </summary>
        public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public System.Collections.IList DatenQuelle
        {
            // Casts DataSource to IList<Projektdaten> before exposing it as a non-generic IList. A
            // null source yields null, but a source of any other type makes the cast throw.
            get { return (System.Collections.IList)(IList<Projektdaten>)DataSource; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Weist dem Bericht eien Datenquelle zu
        /// </summary>
        /// <param name="pElement"></param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Accepts either a Projektdaten, used as is, or a TProject, wrapped together with the
            // current Decorator. Any other type raises AllgemeineException.
            Projektdaten daten = pElement as Projektdaten;
            if (daten == null)
            {
                Daten.TProject projekt = pElement as Daten.TProject;
                if (projekt == null)
                {
                    throw new Common.Exceptions.AllgemeineException(Common.Exceptions.AllgemeineException.ExDetail.GenerischerFehler, "Falscher Datentyp");
                }
                // The wrapper receives Decorator as it is now, which is null if ErzeugeDecorator
                // has not run yet.
                daten = new Projektdaten(projekt, Decorator);
            }
            var mDaten = new List<Projektdaten>();
            mDaten.Add(daten);
            // The explicit type argument together with a List argument resolves to the IList
            // overload, not to this method, so there is no recursion.
            this.SetzeDatenquelle<Projektdaten>(mDaten);
        }

        /// <summary>
        /// Weist dem Bericht eine Datenliste als Datenquelle zu
        /// </summary>
        /// <param name="pElemente"></param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Stores the list without checking its element type. DatenQuelle later expects the
            // list to be an IList<Projektdaten>.
            DataSource = pElemente;
        }

        /// <summary>
        /// Setzt die Datenquelle mit einem Filterkriterium
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        public void SetzeDatenquelle(Common.Filterkriterien pFilterkriterien)
        {
            // The criteria are stored on the decorator before the check, so they stay set even
            // when the exception below is thrown.
            mDecorator.Filterkriterien = pFilterkriterien;
            if (!pFilterkriterien.ContainsKey(Common.FilterkriteriumArt.FixesProjekt))
            {
                throw new MissingFieldException("Es muss eine Projekt ID übergeben werden!");
            }
            // Loads the project whose ID is the Zahl of the FixesProjekt criterion, using the
            // decorator's context, and wraps it as the single record.
            var projektdatum = new Projektdaten(Server.DomainLayer.Geschäftslogik.BcProjekt.Liefere(mDecorator.Kontext, Decorator.Filterkriterien[Common.FilterkriteriumArt.FixesProjekt].Zahl), Decorator);
            var daten = new List<Projektdaten>();
            daten.Add(projektdatum);
            DataSource = daten;
        }

        /// <summary>
        /// Returns false, so the report is never offered for any object type.
        /// </summary>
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

	    /// <summary>
	    /// These two types match the two inputs that SetzeDatenquelle&lt;T&gt;(T) accepts:
	    /// Projektdaten directly and TProject as its base.
	    /// </summary>
	    public Type DatenquelleTyp
	    {
            get { return typeof(Projektdaten); }
	    }

	    public Type DatenquelleTypBasis
	    {
            get { return typeof(Daten.TProject); }
	    }

	    public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster)
	    {
            // Delegates with an empty criteria set.
            ZeigeAnMitFilter(pVorschaufenster, new Common.Filterkriterien());
        }

	    public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster, Common.Filterkriterien pFilterkriterien)
	    {
            // Ignores the window and filter and only tells the user that this subreport cannot be
            // shown on its own.
            UserControls.Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

	    public bool IstFürProgammVarianteVerfügbar
	    {
            get { return true; }
	    }

	    public bool HatBenutzerGenügendRechte
	    {
            get { return true; }
	    }

	    public Daten.BerichtTyp Typ
	    {
		    get
		    {
                // Builds a new Kleinberichte type on every read.
                return new Daten.BerichtTyp(Daten.BerichtTyp.Konstanten.Kleinberichte);
            }
	    }

	    public bool IstIndividuell
	    {
            get { return false; }
        }
        #endregion

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }
	
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0015_03_ProjektdatenVerrechnung));
			this.mTextBoxVerrechnungZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelVerrechnungZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelVerrechnungSpesenleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxVerrechnungSpesenleistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelProjektstundensatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjektstundensatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelStundensatzVorgabe = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxStundensatzVorgabe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelMWSTVorgabe = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxMWSTVorgabe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelZahlungskondition = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxRechnungsdruckDefinition = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelErtragskontoVorgabe = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelRechnungsdruckDefinition = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelRechnungsadresse = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxRechnungsadresse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxErtragskontoVorgabe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxZahlungskondition = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelProjektspezifischerRechnungstext = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjektspezifischerRechnungstext = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungZeitleistungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnungZeitleistungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnungSpesenleistungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungSpesenleistungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektstundensatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektstundensatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelStundensatzVorgabe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatzVorgabe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMWSTVorgabe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMWSTVorgabe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelZahlungskondition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsdruckDefinition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErtragskontoVorgabe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsdruckDefinition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsadresse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsadresse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragskontoVorgabe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungskondition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektspezifischerRechnungstext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektspezifischerRechnungstext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mTextBoxVerrechnungZeitleistungen
			// 
			resources.ApplyResources(this.mTextBoxVerrechnungZeitleistungen, "mTextBoxVerrechnungZeitleistungen");
			this.mTextBoxVerrechnungZeitleistungen.CanShrink = true;
			this.mTextBoxVerrechnungZeitleistungen.DataField = "VerrechnungZeitleistungen";
			this.mTextBoxVerrechnungZeitleistungen.Name = "mTextBoxVerrechnungZeitleistungen";
			// 
			// mLabelVerrechnungZeitleistungen
			// 
			resources.ApplyResources(this.mLabelVerrechnungZeitleistungen, "mLabelVerrechnungZeitleistungen");
			this.mLabelVerrechnungZeitleistungen.Name = "mLabelVerrechnungZeitleistungen";
			// 
			// mLabelVerrechnungSpesenleistungen
			// 
			resources.ApplyResources(this.mLabelVerrechnungSpesenleistungen, "mLabelVerrechnungSpesenleistungen");
			this.mLabelVerrechnungSpesenleistungen.Name = "mLabelVerrechnungSpesenleistungen";
			// 
			// mTextBoxVerrechnungSpesenleistungen
			// 
			resources.ApplyResources(this.mTextBoxVerrechnungSpesenleistungen, "mTextBoxVerrechnungSpesenleistungen");
			this.mTextBoxVerrechnungSpesenleistungen.CanShrink = true;
			this.mTextBoxVerrechnungSpesenleistungen.DataField = "VerrechnungSpesenleistungen";
			this.mTextBoxVerrechnungSpesenleistungen.Name = "mTextBoxVerrechnungSpesenleistungen";
			// 
			// mLabelProjektstundensatz
			// 
			resources.ApplyResources(this.mLabelProjektstundensatz, "mLabelProjektstundensatz");
			this.mLabelProjektstundensatz.Name = "mLabelProjektstundensatz";
			// 
			// mTextBoxProjektstundensatz
			// 
			resources.ApplyResources(this.mTextBoxProjektstundensatz, "mTextBoxProjektstundensatz");
			this.mTextBoxProjektstundensatz.CanShrink = true;
			this.mTextBoxProjektstundensatz.DataField = "StundensatzFormatiert";
			this.mTextBoxProjektstundensatz.Name = "mTextBoxProjektstundensatz";
			// 
			// mLabelStundensatzVorgabe
			// 
			resources.ApplyResources(this.mLabelStundensatzVorgabe, "mLabelStundensatzVorgabe");
			this.mLabelStundensatzVorgabe.Name = "mLabelStundensatzVorgabe";
			// 
			// mTextBoxStundensatzVorgabe
			// 
			resources.ApplyResources(this.mTextBoxStundensatzVorgabe, "mTextBoxStundensatzVorgabe");
			this.mTextBoxStundensatzVorgabe.CanShrink = true;
			this.mTextBoxStundensatzVorgabe.DataField = "StundensatzVorgabeFormatiert";
			this.mTextBoxStundensatzVorgabe.Name = "mTextBoxStundensatzVorgabe";
			// 
			// mLabelMWSTVorgabe
			// 
			resources.ApplyResources(this.mLabelMWSTVorgabe, "mLabelMWSTVorgabe");
			this.mLabelMWSTVorgabe.Name = "mLabelMWSTVorgabe";
			// 
			// mTextBoxMWSTVorgabe
			// 
			resources.ApplyResources(this.mTextBoxMWSTVorgabe, "mTextBoxMWSTVorgabe");
			this.mTextBoxMWSTVorgabe.CanShrink = true;
			this.mTextBoxMWSTVorgabe.DataField = "MWSTVorgabe";
			this.mTextBoxMWSTVorgabe.Name = "mTextBoxMWSTVorgabe";
			// 
			// mLabelWährung
			// 
			resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
			this.mLabelWährung.Name = "mLabelWährung";
			// 
			// mTextBoxWährung
			// 
			resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
			this.mTextBoxWährung.CanShrink = true;
			this.mTextBoxWährung.DataField = "Projekt.TMasterCurrency.StrCurrency";
			this.mTextBoxWährung.Name = "mTextBoxWährung";
			// 
			// mLabelZahlungskondition
			// 
			resources.ApplyResources(this.mLabelZahlungskondition, "mLabelZahlungskondition");
			this.mLabelZahlungskondition.Name = "mLabelZahlungskondition";
			// 
			// mTextBoxRechnungsdruckDefinition
			// 
			resources.ApplyResources(this.mTextBoxRechnungsdruckDefinition, "mTextBoxRechnungsdruckDefinition");
			this.mTextBoxRechnungsdruckDefinition.CanShrink = true;
			this.mTextBoxRechnungsdruckDefinition.DataField = "Projekt.TInvoiceRptDefinition.StrDesignation";
			this.mTextBoxRechnungsdruckDefinition.Name = "mTextBoxRechnungsdruckDefinition";
			// 
			// mLabelErtragskontoVorgabe
			// 
			resources.ApplyResources(this.mLabelErtragskontoVorgabe, "mLabelErtragskontoVorgabe");
			this.mLabelErtragskontoVorgabe.Name = "mLabelErtragskontoVorgabe";
			// 
			// mLabelRechnungsdruckDefinition
			// 
			resources.ApplyResources(this.mLabelRechnungsdruckDefinition, "mLabelRechnungsdruckDefinition");
			this.mLabelRechnungsdruckDefinition.Name = "mLabelRechnungsdruckDefinition";
			// 
			// mLabelRechnungsadresse
			// 
			resources.ApplyResources(this.mLabelRechnungsadresse, "mLabelRechnungsadresse");
			this.mLabelRechnungsadresse.Name = "mLabelRechnungsadresse";
			// 
			// mTextBoxRechnungsadresse
			// 
			resources.ApplyResources(this.mTextBoxRechnungsadresse, "mTextBoxRechnungsadresse");
			this.mTextBoxRechnungsadresse.CanShrink = true;
			this.mTextBoxRechnungsadresse.DataField = "Projekt.Rechnungsadresse";
			this.mTextBoxRechnungsadresse.Name = "mTextBoxRechnungsadresse";
			// 
			// mTextBoxErtragskontoVorgabe
			// 
			resources.ApplyResources(this.mTextBoxErtragskontoVorgabe, "mTextBoxErtragskontoVorgabe");
			this.mTextBoxErtragskontoVorgabe.CanShrink = true;
			this.mTextBoxErtragskontoVorgabe.DataField = "ErtragskontoVorgabe";
			this.mTextBoxErtragskontoVorgabe.Name = "mTextBoxErtragskontoVorgabe";
			// 
			// mTextBoxZahlungskondition
			// 
			resources.ApplyResources(this.mTextBoxZahlungskondition, "mTextBoxZahlungskondition");
			this.mTextBoxZahlungskondition.CanShrink = true;
			this.mTextBoxZahlungskondition.DataField = "Projekt.TMasterInvCondition.StrDesignation";
			this.mTextBoxZahlungskondition.Name = "mTextBoxZahlungskondition";
			// 
			// mLabelProjektspezifischerRechnungstext
			// 
			resources.ApplyResources(this.mLabelProjektspezifischerRechnungstext, "mLabelProjektspezifischerRechnungstext");
			this.mLabelProjektspezifischerRechnungstext.Name = "mLabelProjektspezifischerRechnungstext";
			// 
			// mTextBoxProjektspezifischerRechnungstext
			// 
			resources.ApplyResources(this.mTextBoxProjektspezifischerRechnungstext, "mTextBoxProjektspezifischerRechnungstext");
			this.mTextBoxProjektspezifischerRechnungstext.CanShrink = true;
			this.mTextBoxProjektspezifischerRechnungstext.DataField = "Rechnungstext";
			this.mTextBoxProjektspezifischerRechnungstext.Name = "mTextBoxProjektspezifischerRechnungstext";
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxVerrechnungZeitleistungen,
            this.mLabelVerrechnungZeitleistungen,
            this.mLabelVerrechnungSpesenleistungen,
            this.mTextBoxVerrechnungSpesenleistungen,
            this.mLabelProjektstundensatz,
            this.mTextBoxProjektstundensatz,
            this.mLabelStundensatzVorgabe,
            this.mTextBoxStundensatzVorgabe,
            this.mLabelMWSTVorgabe,
            this.mTextBoxMWSTVorgabe,
            this.mLabelWährung,
            this.mTextBoxWährung,
            this.mLabelZahlungskondition,
            this.mTextBoxRechnungsdruckDefinition,
            this.mLabelErtragskontoVorgabe,
            this.mLabelRechnungsdruckDefinition,
            this.mLabelRechnungsadresse,
            this.mTextBoxRechnungsadresse,
            this.mTextBoxErtragskontoVorgabe,
            this.mTextBoxZahlungskondition,
            this.mLabelProjektspezifischerRechnungstext,
            this.mTextBoxProjektspezifischerRechnungstext});
			this.Detail.Height = 2.360417F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// B0015_03_ProjektdatenVerrechnung
			// 
			this.MasterReport = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PageSettings.DefaultPaperSize = false;
			this.PrintWidth = 7.594882F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.Detail);
			// 
			// 
			// 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			// 
			// 
			// 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			// 
			// 
			// 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			// 
			// 
			// 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			// 
			// 
			// 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			// 
			// 
			// 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
			// 
			// 
			// 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			// 
			// 
			// 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			// 
			// 
			// 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
			// 
			// 
			// 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			// 
			// 
			// 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			// 
			// 
			// 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			// 
			// 
			// 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			// 
			// 
			// 
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                        "ont-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungZeitleistungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnungZeitleistungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnungSpesenleistungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungSpesenleistungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektstundensatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektstundensatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelStundensatzVorgabe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatzVorgabe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMWSTVorgabe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMWSTVorgabe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelZahlungskondition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsdruckDefinition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErtragskontoVorgabe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsdruckDefinition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsadresse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsadresse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragskontoVorgabe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungskondition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektspezifischerRechnungstext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektspezifischerRechnungstext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

        /// <summary>
        /// The explicit interface implementations forward to the base ActiveReports Run overloads.
        /// </summary>
        void Common.Interfaces.IBericht.Run() {
            base.Run();
        }

        void Common.Interfaces.IBericht.Run(bool syncDocument) {
            base.Run(syncDocument);
        }
    }
}
