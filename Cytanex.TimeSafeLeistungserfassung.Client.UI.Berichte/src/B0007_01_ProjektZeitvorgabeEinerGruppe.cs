/*
 * Prints one detail row per TActivity as a subreport, and refuses to be shown on its own. The
 * caller must call ErzeugeDecorator before Initialisiere, ReInitialisiere or any event handler,
 * because those use mDecorator without creating it. Rows come in through SetzeDatenquelle, which
 * copies the list and sorts it before it becomes DataSource. FetchData is forwarded to the
 * decorator, and NoData cancels the run through the decorator's Report.
 */
#region using
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;

using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Strings = Cytanex.TimeSafeLeistungserfassung.Properties.Strings;
#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte {
	/// <summary>
	/// Most IBericht members return fixed answers; the real work is in the decorator calls, the
	/// sort and the designer layout.
	/// </summary>
	public class B0007_01_ProjektZeitvorgabeEinerGruppe : SectionReport, IBericht, IBerichtEreignisse {
        #region class var declarations
#pragma warning disable 649
		public B0007_01_ProjektZeitvorgabeEinerGruppe mReport;
		private BerichtDecorator mDecorator;
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitvorgabe;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerwendet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRestaufwand;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErwTotal;
#pragma warning restore 649
        #endregion

        #region constructors
        public B0007_01_ProjektZeitvorgabeEinerGruppe() {
			//
			// Erforderlich für die Unterstützung des Windows Form-Designers
			//
			InitializeComponent();
			// The public mReport field is filled here so it refers to this same instance.
			mReport = this;
		}

        #endregion

        #region IBericht Members

        public Bitmap SymbolKlein {
			get{return Properties.Resources.bericht_16;}
        }

		public Bitmap SymbolGross {
			get{return Properties.Resources.bericht_32;}
        }

        public bool ExcelExportIstMöglich { get { return false; } }
        public void ExportiereInExcel() { throw new NotSupportedException(); }

        public IBerichtDecorator Decorator { 
			get {
				return mDecorator;
            }
        }

		/// <summary>
		/// Each call replaces the earlier decorator, so the last decorator created is the one
		/// Initialisiere and the events use.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition) {
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator; 
        }

		public void Initialisiere() {
			// This guard exists only here; ReInitialisiere and the event handlers throw
			// NullReferenceException instead if no decorator was created.
			if(mDecorator == null){
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
			mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere() {
            mDecorator.Reinitialisiere();
        }

        #endregion

        #region IBerichtEreignisse Members
        /// <summary>
		/// Report start ereignis
		/// </summary>
		public void BerichtEreignis_ReportStart(SectionReport rpt){
			// Clearing the current record at each run start means a second run does not begin with
			// the last row of the previous one.
			mDecorator.AktuellerDatensatz = null;			
		}

		public void BerichtEreignis_SeitenKopf_Format(){
		}

		public void BerichtEreignis_DetailFormat() {
		}

		public void BerichtEreignis_SeitenFuss_Format(){
		}

        public void BerichtEreignis_FetchData(bool pEOF) {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData() {
            // Cancel stops the report when the data source yields no rows.
            mDecorator.Report.Cancel();
        }
		
		#endregion

		#region IBericht Members
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien) {
			return true;
		}

        public bool PrüfeBerechtigung( Filterkriterien pFilterkriterien ) {
			return true;
		}

		public IList DatenQuelle {
			// The explicit cast throws InvalidCastException if DataSource is not an IList, for
			// example after SetzeDatenquelle<T>(T) was given a single element.
			get { return (IList)DataSource; }
			set { DataSource = value; }
		}

        public void SetzeDatenquelle<T>(T pElement) {
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente) {
            // The cast requires the argument to really be an IList<TActivity>; any other T throws
            // InvalidCastException. Copying into a new List leaves the caller's list in its
            // original order.
            var x = new List<TActivity>((IList<TActivity>)pElemente);
            // Sort-index comparison is weighted by 10 and then added to the designation
            // comparison. For example, an index result of -1 and a designation result of 1 sum to
            // -9, so the index order wins; when the indexes are equal, the sum is 0 plus the
            // designation result.
            x.Sort((TActivity p1, TActivity p2) => p1._LSortIndex.CompareTo(p2._LSortIndex) * 10 + p1.StrDesignation.CompareTo(p2.StrDesignation));
            DataSource = x;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien) {
        }

		/// <summary>
		/// Ist dieser Bericht für ein bestimmtes Objekt aufrufbar?
		/// </summary>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp) {
			return false;
        }

        public bool IstVorschauVerfügbar { get { return false; } }

        /// <summary>
		/// Kann der Bericht exportiert oder importiert werden?
		/// </summary>
		public bool LayoutImportExportMöglich {
			get {
				return true;
			}
		}

        public bool IstHauptbericht {
            get {
                return false;
            }
        }

        /// <summary>
		/// Typ der von diesem Bericht verwendeten Datenbank-Entität.
		/// </summary>
		public Type DatenquelleTyp {
			get {
                return typeof (TActivity);
			}
		}

		/// <summary>
		/// Typ der von diesem Bericht verwendeten Datenbank-Entität.
		/// </summary>
		public Type DatenquelleTypBasis {
			get {
				return DatenquelleTyp;
			}
		}
		/// <summary>
		/// Diesen Bericht anzeigen.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster) {
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

        /// <summary>
		/// Diesen Bericht anzeigen.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)	{
            // Filter criteria are ignored. An info message is shown instead of a preview.
            Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);    
		}

        #endregion

        #region IBericht-Members
        public bool IstFürProgammVarianteVerfügbar {
            get { return true; }
        }
        public bool HatBenutzerGenügendRechte {
            get { return true; }
        }
        #endregion

        #region IBerichtEreignisse-Members
        public BerichtTyp Typ {
            get { return new BerichtTyp(BerichtTyp.Konstanten.eHauptbericht); }
        }

        public bool IstIndividuell {
            get { return false; }
        }

        #endregion

        #region gewisse abstrakte Methoden die hier ohne Funktion bleiben
        public void BerichtEreignis_BerichtKopf_Format() {
        }
        public void BerichtEreignis_BerichtFuss_Format() {
        }
        #endregion

        #region Report Designer generated code



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }



        #region ActiveReports Designer generated code
        /// <summary>
        /// Only mTextBoxTätigkeit gets a DataField (StrDesignation). The four time boxes keep their
        /// placeholder text unless something else, such as the Script loaded from resources, fills
        /// them. The boxes sit side by side in one Detail row within the 6.77-inch print width on
        /// A4 portrait.
        /// </summary>
        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(B0007_01_ProjektZeitvorgabeEinerGruppe));
            this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitvorgabe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerwendet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxRestaufwand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErwTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRestaufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErwTotal)).BeginInit();

			this.mTextBoxTätigkeit.CanShrink = true;
			this.mTextBoxTätigkeit.CountNullValues = true;
			this.mTextBoxTätigkeit.DataField = "StrDesignation";
			this.mTextBoxTätigkeit.Height = 0.2F;
			this.mTextBoxTätigkeit.Left = 0.1456693F;
			this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
			this.mTextBoxTätigkeit.Text = "Tätigkeit";
			this.mTextBoxTätigkeit.Top = 0F;
			this.mTextBoxTätigkeit.Width = 2.91063F;

			this.mTextBoxZeitvorgabe.CanShrink = true;
			this.mTextBoxZeitvorgabe.CountNullValues = true;
			this.mTextBoxZeitvorgabe.Height = 0.2F;
			this.mTextBoxZeitvorgabe.Left = 3.137795F;
			this.mTextBoxZeitvorgabe.Name = "mTextBoxZeitvorgabe";
			this.mTextBoxZeitvorgabe.Style = "text-align: right";
			this.mTextBoxZeitvorgabe.Text = "9999:99";
			this.mTextBoxZeitvorgabe.Top = 0F;
			this.mTextBoxZeitvorgabe.Width = 0.8625986F;

			this.mTextBoxVerwendet.CanShrink = true;
			this.mTextBoxVerwendet.CountNullValues = true;
			this.mTextBoxVerwendet.Height = 0.2F;
			this.mTextBoxVerwendet.Left = 4.000396F;
			this.mTextBoxVerwendet.Name = "mTextBoxVerwendet";
			this.mTextBoxVerwendet.Style = "text-align: right";
			this.mTextBoxVerwendet.Text = "9999:99";
			this.mTextBoxVerwendet.Top = 0F;
			this.mTextBoxVerwendet.Width = 0.8625986F;

			this.mTextBoxRestaufwand.CanShrink = true;
			this.mTextBoxRestaufwand.CountNullValues = true;
			this.mTextBoxRestaufwand.Height = 0.2F;
			this.mTextBoxRestaufwand.Left = 4.87008F;
			this.mTextBoxRestaufwand.Name = "mTextBoxRestaufwand";
			this.mTextBoxRestaufwand.Style = "text-align: right";
			this.mTextBoxRestaufwand.Text = "9999:99";
			this.mTextBoxRestaufwand.Top = 0F;
			this.mTextBoxRestaufwand.Width = 0.8625986F;

			this.mTextBoxErwTotal.CanShrink = true;
			this.mTextBoxErwTotal.CountNullValues = true;
			this.mTextBoxErwTotal.Height = 0.2F;
			this.mTextBoxErwTotal.Left = 5.732677F;
			this.mTextBoxErwTotal.Name = "mTextBoxErwTotal";
			this.mTextBoxErwTotal.Style = "text-align: right";
			this.mTextBoxErwTotal.Text = "9999:99";
			this.mTextBoxErwTotal.Top = 0F;
			this.mTextBoxErwTotal.Width = 0.8625986F;

			//
			// Detail
			//
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTätigkeit,
            this.mTextBoxZeitvorgabe,
            this.mTextBoxVerwendet,
            this.mTextBoxRestaufwand,
            this.mTextBoxErwTotal});
            this.Detail.Height = 0.2979167F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";

            //
            // B0007_01_ProjektZeitvorgabeEinerGruppe
            //
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.771654F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.Detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRestaufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErwTotal)).EndInit();


        }


        #endregion
        /// <summary>
        /// Both explicit IBericht.Run overloads simply forward to the SectionReport base
        /// implementation.
        /// </summary>
        void IBericht.Run() {
            base.Run();
        }

        void IBericht.Run(bool syncDocument) {
            base.Run(syncDocument);
        }

        #endregion
    }
}
