/*
 * Builds an A4 portrait supplementary sheet for one invoice: the report header shows title,
 * customer, project and currency, the detail band holds a subreport control, and the page footer
 * shows page numbers. Context, currency, filter criteria and the current record live in a
 * BerichtDecorator, so ErzeugeDecorator must run before Initialisiere, the data-source setters,
 * the filter preview and the report events. A RechnungViewModel is wrapped into a one-element
 * Rechnungsdaten list that becomes the DataSource, whose first element is the current record at
 * ReportStart.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public class B2014_ZusatzblattZeitleistungen : SectionReport, Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht, IBerichtEreignisse
	{
        /// <summary>
        /// Holds this same instance, assigned in the constructor once the layout is built.
        /// </summary>
        public B2014_ZusatzblattZeitleistungen mReport;
        private BerichtDecorator mDecorator;

        #region MSDesigner generierter Code
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;

		/// <summary>
		/// Public so other code can attach the report shown in the detail band; InitializeComponent
		/// leaves its Report null.
		/// </summary>
		public GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlZeitleistungen;

		public B2014_ZusatzblattZeitleistungen()
		{
			InitializeComponent();
			mReport = this;
		}

		/// <summary>
		/// Positions and texts come from the resource file, while lines, section heights and paper
		/// settings are set here; the A4 width of 8.27 in minus the 6.70 in print width leaves
		/// about 1.57 in outside the printable area. The page header and report footer are hidden
		/// with zero height.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2014_ZusatzblattZeitleistungen));
			this.mSubReportControlZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mSubReportControlZeitleistungen
			// 
			this.mSubReportControlZeitleistungen.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlZeitleistungen, "mSubReportControlZeitleistungen");
			this.mSubReportControlZeitleistungen.Name = "mSubReportControlZeitleistungen";
			this.mSubReportControlZeitleistungen.Report = null;
			// 
			// mLabelReportTitel
			// 
			resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
			this.mLabelReportTitel.Name = "mLabelReportTitel";
			// 
			// mLabelKunde
			// 
			resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
			this.mLabelKunde.DataField = "LabelKunde";
			this.mLabelKunde.Name = "mLabelKunde";
			// 
			// mLabelProjekt
			// 
			resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
			this.mLabelProjekt.DataField = "ProjektLabel";
			this.mLabelProjekt.Name = "mLabelProjekt";
			// 
			// mTextBoxProjekt
			// 
			resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
			this.mTextBoxProjekt.DataField = "Projekt";
			this.mTextBoxProjekt.Name = "mTextBoxProjekt";
			// 
			// mTextBoxKunde
			// 
			resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
			this.mTextBoxKunde.DataField = "Kunde";
			this.mTextBoxKunde.Name = "mTextBoxKunde";
			// 
			// mLineBerichtKopf
			// 
			resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
			this.mLineBerichtKopf.LineWeight = 1F;
			this.mLineBerichtKopf.Name = "mLineBerichtKopf";
			this.mLineBerichtKopf.X1 = 0F;
			this.mLineBerichtKopf.X2 = 6.596851F;
			this.mLineBerichtKopf.Y1 = 1.016535F;
			this.mLineBerichtKopf.Y2 = 1.016535F;
			// 
			// mLabelWährung
			// 
			resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
			this.mLabelWährung.DataField = "LabelWährung";
			this.mLabelWährung.Name = "mLabelWährung";
			// 
			// mTextBoxWährung
			// 
			resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
			this.mTextBoxWährung.Name = "mTextBoxWährung";
			// 
			// mLabelFuss
			// 
			resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
			this.mLabelFuss.Name = "mLabelFuss";
			this.mLabelFuss.Visible = false;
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
			this.mLineSeitenFuss.X2 = 6.59685F;
			this.mLineSeitenFuss.Y1 = 0.06259843F;
			this.mLineSeitenFuss.Y2 = 0.06259842F;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.mSubReportControlZeitleistungen});
			this.Detail.Height = 0.3937008F;
			this.Detail.Name = "Detail";
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.mLabelReportTitel,
			this.mLabelKunde,
			this.mLabelProjekt,
			this.mTextBoxProjekt,
			this.mTextBoxKunde,
			this.mLineBerichtKopf,
			this.mLabelWährung,
			this.mTextBoxWährung});
			this.BerichtKopf.Height = 1.181102F;
			this.BerichtKopf.Name = "BerichtKopf";
			// 
			// BerichtFuss
			// 
			this.BerichtFuss.CanShrink = true;
			this.BerichtFuss.Height = 0F;
			this.BerichtFuss.Name = "BerichtFuss";
			this.BerichtFuss.Visible = false;
			// 
			// SeitenKopf
			// 
			this.SeitenKopf.CanShrink = true;
			this.SeitenKopf.Height = 0F;
			this.SeitenKopf.Name = "SeitenKopf";
			this.SeitenKopf.Visible = false;
			// 
			// SeitenFuss
			// 
			this.SeitenFuss.CanShrink = true;
			this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.mLabelFuss,
			this.mReportInfoFuss,
			this.mLineSeitenFuss});
			this.SeitenFuss.Height = 0.3893701F;
			this.SeitenFuss.Name = "SeitenFuss";
			// 
			// B2014_ZusatzblattZeitleistungen
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 6.698622F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
        #endregion

        #region IBericht Member

        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
        }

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
        /// Replaces any earlier decorator; every later call on this report uses the instance stored
        /// here.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

		public void Initialisiere()
		{
            // Initialisiere hands this report to the decorator, so it cannot run before
            // ErzeugeDecorator.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

		    mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
		{
		    // Relies on ErzeugeDecorator having run, like the other decorator calls below.
		    mDecorator.Reinitialisiere();
		}

        /// <summary>
        /// This and PrüfeBerechtigung return true for any input, so neither criteria nor
        /// permissions block this report.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

	    /// <summary>
		/// Das IList-Interface wurde von SectionReport deklariert. Um nervige
		/// Typenkonvertierungen mittels 'as' zu vermeiden, können diese
		/// Properties implementiert werden.
		/// </summary>
	    public IList DatenQuelle
		{
			set
			{
                base.DataSource = value;
			}
            get
            {
                // Returns null when DataSource is unset or not an IList, which ReportStart treats
                // like an empty list.
                return base.DataSource as IList;
            }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            // Any other type, including null, raises AllgemeineException.
            if (!(pElement is RechnungViewModel))
            {
                throw new AllgemeineException(AllgemeineException.ExDetail.SONSTIGES,
                    "Falscher Datentyp");
            }

            // The currency is copied to the decorator before wrapping, so it is known when the
            // report runs.
            mDecorator.Währung = ((RechnungViewModel)(object)pElement).Rechnung.TMasterCurrency;

            List<Rechnungsdaten> dl = new List<Rechnungsdaten>();
            // Built from the decorator's context and culture adapter; the report therefore runs
            // over exactly one invoice.
            dl.Add(new Rechnungsdaten(mDecorator.Kontext, ((RechnungViewModel)(object)pElement), mDecorator.KulturAdapter));
            // With T fixed as Rechnungsdaten only the IList overload accepts a List, so this sets
            // DataSource and does not recurse.
            SetzeDatenquelle<Rechnungsdaten>(dl);
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Accepts any element type; ReportStart later casts the first element to
            // Rechnungsdaten.
            base.DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Only stores the criteria on the decorator; no data is loaded here.
            mDecorator.Filterkriterien = pFilterkriterien;
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Compares types exactly, so a type derived from Rechnungsdaten returns false.
            return typeof(Rechnungsdaten).Equals(pObjektTyp);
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
            get { return true; }
        }

        public Type DatenquelleTyp
	    {
            get { return typeof(Rechnungsdaten); }
	    }

        public Type DatenquelleTypBasis
        {
            get { return typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TInvoice); }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;

            using (FilterDialogBasis filterDialogBasis = new FilterDialogBasis())
            {
				filterDialogBasis.Bericht = this;
				filterDialogBasis.Vorschaufenster = pVorschaufenster;
                // The filter logic works on the decorator's own Filterkriterien object, so the
                // hidden criteria added next end up there.
                IFilterControlsLogik f = new FilterControlsStandardLogik(mDecorator.Kontext, filterDialogBasis.FilterControls, mDecorator.Filterkriterien);
				filterDialogBasis.FilterControlsLogik = f;
				f.FügeVersteckteFilterkriterienHinzu(mDecorator.Filterkriterien);
				
				// Data is loaded only after the logic and hidden criteria are in place; the dialog
				// is disposed when the using block ends.
				filterDialogBasis.LadeDaten();
				
				filterDialogBasis.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);

			}
		}

		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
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
			get { return new BerichtTyp(BerichtTyp.Konstanten.ZusatzblattBericht); }
		}

	    public bool IstIndividuell
	    {
            get {return false;}
	    }

        /// <summary>
        /// Both explicit implementations forward to SectionReport.Run so callers holding only
        /// IBericht can start rendering.
        /// </summary>
        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run()
        {
            base.Run();
        }

        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion

        #region IBerichtEreignisse Member

        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Testing null first avoids reading Count on a missing or non-IList data source.
            if (null != DatenQuelle && DatenQuelle.Count > 0)
            {
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
                // For invoice number R-17 and document name X the name becomes "R-17 X".
                Document.Name = ((Rechnungsdaten)mDecorator.AktuellerDatensatz).RechnungsNummer + " " + Document.Name;
            }
            else
            {
                // Clears any record left on the decorator from an earlier run.
                mDecorator.AktuellerDatensatz = null;
            }
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppenFussDatum_Format()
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
            // The decorator handles every FetchData call, including the end-of-data flag.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }


        public void BerichtEreignis_NoData()
        {
        }

        #endregion

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            base.Dispose(disposing);
        }
    }
}
