/*
 * Builds a one-project report with ActiveReports. The header shows customer, project, project
 * group, period, employee, billing status and currency, and the detail section holds three
 * subreports for time entries, material and expenses. The caller creates the shared
 * BerichtDecorator with ErzeugeDecorator and then passes the report to it with Initialisiere.
 * ZeigeAnMitFilter opens the filter dialog, and SetzeDatenquelle(Filterkriterien) loads the chosen
 * project as a one-element data source. When the report starts, BerichtEreignis_ReportStart reads
 * the same criteria from the decorator to fill the header and feed the subreports. The decorator's
 * Filterkriterien, Kontext and Währung are the state all these steps share, so the decorator must
 * exist before any of them runs.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Data;

using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1055_Projektrapport : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Felder
		/// <summary>
		/// Public reference to this report instance, assigned in the constructor once the designer
		/// controls exist.
		/// </summary>
		public B1055_Projektrapport  mReport;
		
		/// <summary>
		/// Der übergeordnete BerichtDecorator fuer diesen Bericht
		/// </summary>        
		private BerichtDecorator         mDecorator                    = null;
		/// <summary>
		/// The section and control fields are created in InitializeComponent, and the decorator
		/// addresses them by their Name strings, not by the field references.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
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
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlZeitleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlMaterial;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerrechnungsstatus;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnungsstatus;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlSpesen;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
		public GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektgruppe;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektgruppe;
		
		#endregion

		#region Konstruktor

		public B1055_Projektrapport()
		{
			// Must run first, because every section and control field is null until the designer
			// code creates it.
			InitializeComponent();
			
			// Referenz auf diesen Bericht aktualisieren (nicht ueberschreiten!)
			mReport = this;
		}
		#endregion

		/// <summary>
		/// Small icon for report lists, taken from the embedded resources.
		/// </summary>
		public Bitmap SymbolKlein
		{
			get 
			{
				return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_projekt_16;
			}
		}

		/// <summary>
		/// Large icon variant, also from the embedded resources.
		/// </summary>
		public Bitmap SymbolGross
		{
			get 
			{
				return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_projekt_32;
			}
		}

		/// <summary>
		/// Excel export is never offered, and ExportiereInExcel throws NotImplementedException, so
		/// callers must check this flag before exporting.
		/// </summary>
		public Boolean ExcelExportIstMöglich
		{
			get 
			{
				return false;
			}
		}

		public void ExportiereInExcel()
		{
			throw new NotImplementedException();
		}

		#region IBericht-Member
		
		/// <summary>
		/// Returns null until ErzeugeDecorator has been called.
		/// </summary>
		public IBerichtDecorator Decorator
		{
			get 
			{
				return mDecorator;
			}
		}
		
		
		/// <summary>
		/// Erzeugt den allen allgemeinen Berichten gemeinsamen BerichtDecorator
		/// </summary>
		/// <param name="pKontext">Der Anwendungskontext</param>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// Each call replaces any earlier decorator with a new one built from the context and
			// definition; it must come before Initialisiere, ReInitialisiere, filtering or
			// running.
			mDecorator           = new BerichtDecorator(pKontext, pBerichtsDefinition);
			
			return mDecorator;
		}
		
		/// <summary>
		/// Der Bericht kann Vorbereitungen treffen
		/// </summary>
		public void Initialisiere()
		{
			// Der Bericht sollte einen Decorator haben 
			if (mDecorator == null)
			{
				// Without a decorator none of the later steps can work, so the report fails here
				// early.
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}

			// Das Reportobjekt uebertragen
			mDecorator.Initialisiere(this);
		}
		
		/// <summary>
		/// Beim Wechsel des Berichtsobjektes muss der Bericht evtl. einige Vorbereitungen rücksetzen
		/// </summary>
		public void ReInitialisiere()
		{
			// Has no null check, so calling it before ErzeugeDecorator throws a
			// NullReferenceException.
			mDecorator.Reinitialisiere();
		}
		
		/// <summary>
		/// Prüft, ob die für den Bericht erforderlichen Filterkriterien übergeben wurden
		/// </summary>
		public Boolean PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			// The project is the only required criterion; period, employee and the other criteria
			// may be absent.
			if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Projekt) == false)
			{
				Meldungen.ZeigeInfoMeldung(Strings.FilterkriterienKeinProjektSelektiert);
				// The user is told why, and false stops the caller from running the report.
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Prüft, ob der Bericht entsprechend der Berechtigungseinstellungen ausgeführt werden darf
		/// </summary>
		public Boolean PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			// keine Einschränkungen
			return true;
		}

		/// <summary>
		/// Datenquelle für den Bericht
		/// </summary>
		public IList DatenQuelle
		{
			get 
			{
				// If DataSource holds something that is not an IList, the as cast makes this
				// return null.
				return this.DataSource as IList;
			}
			set 
			{
				this.DataSource = value;
			}
		}

		/// <summary>
		/// Datenquelle für den Bericht
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			List<T> lListe = new List<T>();
			
			// A null element gives an empty list, so the report has no rows, and
			// BerichtEreignis_NoData then cancels it.
			if (pElement != null)
			{
				lListe.Add(pElement);
			}
			
			this.DataSource = lListe;
		}
		
		/// <summary>
		/// Datenquelle für den Bericht
		/// </summary>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			// The caller's list is assigned directly, with no copy and no null filtering.
			this.DataSource = pElemente;
		}
		
		/// <summary>
		/// Datenquelle für den Bericht
		/// - hier die Projekt Entitäten besorgen	
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// The criteria go onto the decorator first, because ReportStart and the subreports
			// read them from there, not from the argument.
			mDecorator.Filterkriterien = pFilterkriterien;
			
			// The project is loaded by the number in the Projekt criterion, which
			// PrüfeFilterkriterien checks is present. If the lookup returns null, the generic
			// overload leaves an empty data source.
			TProject lProjekt        = BcProjekt.Liefere(mDecorator.Kontext
			                                               ,mDecorator.Filterkriterien[FilterkriteriumArt.Projekt].Zahl
			);
			
			SetzeDatenquelle<TProject>(lProjekt);
		}

		/// <summary>
		/// Ob der Bericht mir dem übergebenen Objekttyp aufgerufen werden kann.
		/// </summary>
		public Boolean IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// Compares exact types, so a subtype of TProject does not count as callable.
			return typeof(TProject).Equals(pObjektTyp);
		}

		/// <summary>
		/// Ein Vorschau-Button wird angezeigt bzw. nicht?
		/// </summary>
		public Boolean IstVorschauVerfügbar 
		{
			get { return true;}
		}
		/// <summary>
		/// Die Schaltflächen zum Import-/Export-Button von Layouts werden angezeigt bzw. nicht. Standard ist True!
		/// </summary>
		public Boolean LayoutImportExportMöglich
		{
			get { return true; }
		}
		
		/// <summary>
		/// Ob der Bericht ein Hauptbericht ist
		/// </summary>
		public Boolean IstHauptbericht
		{
			get { return true; }
		}

		/// <summary>
		/// Datenquelle-Typ
		/// </summary>
		public Type DatenquelleTyp
		{
			get
			{
				// Matches the single TProject element that SetzeDatenquelle(Filterkriterien)
				// supplies.
				return typeof(TProject);
			}
		}
		
		/// <summary>
		/// Datenquelle-Typ(Basis)
		/// </summary>
		public Type DatenquelleTypBasis
		{
			get
			{
				// The report has no separate base type, so this returns the same type as
				// DatenquelleTyp.
				return DatenquelleTyp;
			}
		}
		
		/// <summary>
		/// Zeigt die Vorschau an. Der Bericht muss hierbei nicht die Datenbank abfragen.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Starts the dialog with an empty criteria set.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		/// Zeigt die Vorschau (gefiltert) an. Der Bericht muss hierbei nicht die Datenbank abfragen.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			Filterkriterien lFilterkriterien = pFilterkriterien;
			
			// The criteria are stored before the dialog is built, because
			// FilterControlsStandardLogik is given mDecorator.Filterkriterien and works on that
			// instance.
			mDecorator.Filterkriterien                   = lFilterkriterien;

			// Filterdialog 
			using (FilterDialogBasis frmFilter = new FilterDialogB1055())
			{
				frmFilter.Bericht            = this;
				frmFilter.Vorschaufenster    = pVorschaufenster;
				
				// Logik für den Filterdialog
				IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext
					                                                                            ,frmFilter.FilterControls
					                                                                            ,mDecorator.Filterkriterien
				);
				
				frmFilter.FilterControlsLogik = lFilterControlsLogik;
				
				// MA-Berechtigung
				// Falls der Benutzer nur seine eigenen Leistungsdaten lesen darf,
				// dann dürfen hier nur sich selbst als Mitarbeiter auswählen
				
				if (!mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten)
				{
					// The cast assumes the dialog's employee control is a FilterControlComboBox;
					// any other control type throws InvalidCastException.
					FilterControlComboBox lCombo =((FilterControlComboBox) frmFilter[FilterkriteriumArt.Mitarbeiter]);
					lCombo._OptionAlle          = false;
					lCombo._Schreibgeschützt    = true;
				}
				
				// Runs after the combo box flags are set and before the modal dialog opens. The
				// using block disposes the dialog once ShowDialog returns.
				frmFilter.LadeDaten();
					                                                                            			         
				// Filterdialog anzeigen
				frmFilter.ShowDialog();
			}
		}
		
		/// <summary>
		/// Die entsprechende Programmvariante hat das Release- Flag (.AppConfig) auf Aktiv gesetzt
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		public Boolean HatBenutzerGenügendRechte
		{
			get { return true; }
		}

		public BerichtTyp Typ
		{
			// Builds a new BerichtTyp instance on every read.
			get { return new BerichtTyp(BerichtTyp.Konstanten.B1055_Projektbericht); }
		}

		public Boolean IstIndividuell
		{
			get { return true; }
		}

		#endregion

		#region IBerichtEreignisse Members
		/// <summary>
		/// Fills the whole header once at report start, writing through the decorator by section
		/// and control name. The Format handlers below do nothing, so all dynamic text is set here.
		/// </summary>
		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			// Deklarationen
			TProject lProjekt           = null;
			TStructure lProjektGruppe   = null;
			int? lMitarbeiterNr         = null;

			String lTextVerrechnungsStatus = "";
			Verrechnungsstatus.Konstanten lVerrechnungsStatusNr;

			// ---> Rücksetzen des Decorators und des Reports (Veraltete Daten aus einem evtl. ersten Filter löschen)
			mDecorator.AktuellerDatensatz = null;

			// Unterberichte Zeitleistungen, Material und Spesen (die des Projektrapports B0010): jeder lädt seine Zeilen aus den Filterkriterien.
			mSubReportControlZeitleistungen.ReportName = typeof(B0010_01_ProjektrapportZeitleistungen).Name;
			// The subreport names are set before ErzeugeUnterbericht is called for each control.
			mSubReportControlMaterial.ReportName = typeof(B0010_02_ProjektrapportMaterial).Name;
			mSubReportControlSpesen.ReportName = typeof(B0010_03_ProjektrapportSpesen).Name;
			// All three subreports get the same criteria. If ErzeugeUnterbericht returns null, the
			// ?. skips it and that subreport gets no data source.
			foreach (GrapeCity.ActiveReports.SectionReportModel.SubReport lSubReportControl in new[] { mSubReportControlZeitleistungen, mSubReportControlMaterial, mSubReportControlSpesen })
			{
				mDecorator.ErzeugeUnterbericht(lSubReportControl)?.SetzeDatenquelle(mDecorator.Filterkriterien);
			}

			// Bild in BerichtKopf
			mDecorator.SetzeBild(BerichtKopf.Name
				                    ,mKundenlogo.Name
				                    ,mDecorator.Kontext.SystemEinstellungen.BerichtsLogo
			);
				                    
			// Footer
			mDecorator.SetzeControlText(SeitenFuss.Name
				                           ,mLabelFuss.Name
				                           ,BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext)
			);

			// Werte der Feldnamen ermitteln
			// ----> Projekt
			lProjekt = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Projekt, (TProject) null);
			
			// With no project in the criteria, customer, project and currency show "-", and
			// Währung on the decorator is left unchanged.
			if (lProjekt == null)
			{
				mDecorator.SetzeControlText(BerichtKopf.Name
					                           ,mTextBoxKunde.Name
					                           ,"-"
				);
				
				mDecorator.SetzeControlText(BerichtKopf.Name
					                           ,mTextBoxProjekt.Name
					                           ,"-"
				);
				
				mDecorator.SetzeControlText(BerichtKopf.Name
					                           ,mTextBoxWährung.Name
					                           ,"-"
				);
			}
			else
			{
				// --- Kunde
				mDecorator.SetzeControlText(BerichtKopf.Name
					                           ,mTextBoxKunde.Name
					                           ,lProjekt.Kunde.KundenNameInklKundenNrOhneZeilenumbruch
				);

				// --- Projekt
				mDecorator.SetzeControlText(BerichtKopf.Name
					                           ,mTextBoxProjekt.Name
					                           ,lProjekt.NameMitProjektNummer
				);
				
				// --- Kundenwährung
				mDecorator.SetzeControlText(BerichtKopf.Name
					                           ,mTextBoxWährung.Name
					                           ,lProjekt.TMasterCurrency.StrCurrency
				);
				// The project's currency is stored on the decorator as shared state, in addition
				// to being shown as text.
				mDecorator.Währung = lProjekt.TMasterCurrency;
			}
			
			// --- Projektgruppe
			// Wenn kein Projekt oder ein Projekt ohne Projektgruppe oder ohne Haupttätigkeit ausgewählt wurde, dann "Alle"
			// (Projektgruppen und Haupttätigkeiten haben im Sinne der Datenbank immer eine Projektgruppe.)
			lProjektGruppe = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Projektgruppe, (TStructure) null);
			
			// No project group, or a group entry that is itself a project, shows "-"; only a real
			// group shows its name with its parent groups.
			if (lProjektGruppe == null || lProjektGruppe.IstProjekt)
			{
				mDecorator.SetzeControlText(BerichtKopf.Name
					                           ,mTextBoxProjektgruppe.Name
					                           ,"-"
				);
			}
			else
			{
				mDecorator.SetzeControlText(BerichtKopf.Name
					                           ,mTextBoxProjektgruppe.Name
					                           ,lProjektGruppe.BezeichnungMitGruppen
				);
			}
			
			
			// --- Zeitraum
			mDecorator.SetzeControlText(BerichtKopf.Name
				                           ,mTextBoxZeitraum.Name
				                           ,mDecorator.Filterkriterien.BildeZeitraumText(" - ")
			);
			
			// Mitarbeiter
			lMitarbeiterNr = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Mitarbeiter, (int?) null);

			// A missing employee criterion means every employee and shows Strings.ComboBoxAlle. A
			// number with no matching employee shows "-".
			if (lMitarbeiterNr.HasValue)
			{
				// An extra lookup is needed because the criterion holds only the employee number.
				TEmployee lMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, lMitarbeiterNr.Value);
				
				if (lMitarbeiter == null)
				{
					mDecorator.SetzeControlText(BerichtKopf.Name
						                           ,mTextBoxMitarbeiter.Name
						                           ,"-"
					);
				}
				else
				{
					mDecorator.SetzeControlText(BerichtKopf.Name
						                           ,mTextBoxMitarbeiter.Name
						                           ,lMitarbeiter.GanzerName
					);
				}
			}
			else
			{
				mDecorator.SetzeControlText(BerichtKopf.Name
					                           ,mTextBoxMitarbeiter.Name
					                           ,Strings.ComboBoxAlle
				);
			}
			
			// ----> Verrechnungsstatus
			lVerrechnungsStatusNr = (Verrechnungsstatus.Konstanten) mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.AlleVerrechnungsstatus, 0);
			
			// If the AlleVerrechnungsstatus criterion is missing, LiefereWert returns the default
			// 0. That value is cast to the enum, and its Bezeichnung is shown.
			lTextVerrechnungsStatus = new Verrechnungsstatus(lVerrechnungsStatusNr).Bezeichnung;
			
			mDecorator.SetzeControlText(BerichtKopf.Name
				                           ,mTextBoxVerrechnungsstatus.Name
				                           ,lTextVerrechnungsStatus
			);
		}
		
		
		/// <summary>
		/// The Format handlers have no work to do; all section content is prepared in ReportStart.
		/// </summary>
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
			// nicht implementiert
		}

		public void BerichtEreignis_SeitenFuss_Format()
		{
			// nicht implementiert
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
			// nicht implementiert
		}
		
		/// <summary>
		/// Row fetching is delegated entirely to the decorator, which decides when pEOF ends the
		/// data.
		/// </summary>
		public void BerichtEreignis_FetchData(Boolean pEOF)
		{
			this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// Runs when the data source has no rows, for example an empty list from a project lookup
		/// that returned null.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
			// für Filter-Zurück
			this.mDecorator.Report.Cancel();
		}
		#endregion

	    /// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Adds no cleanup of its own; disposal is left to SectionReport.
			base.Dispose( disposing );
		}
		
		#region Vom Komponenten-Designer generierter Code

		/// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(B1055_Projektrapport));
			this.mSubReportControlZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.mSubReportControlMaterial = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.mSubReportControlSpesen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelTitelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelProjektgruppe = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjektgruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnungsstatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektgruppe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektgruppe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mSubReportControlZeitleistungen
			// 
			this.mSubReportControlZeitleistungen.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlZeitleistungen, "mSubReportControlZeitleistungen");
			this.mSubReportControlZeitleistungen.Name = "mSubReportControlZeitleistungen";
			this.mSubReportControlZeitleistungen.Report = null;
			// 
			// mSubReportControlMaterial
			// 
			this.mSubReportControlMaterial.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlMaterial, "mSubReportControlMaterial");
			this.mSubReportControlMaterial.Name = "mSubReportControlMaterial";
			this.mSubReportControlMaterial.Report = null;
			// 
			// mSubReportControlSpesen
			// 
			this.mSubReportControlSpesen.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlSpesen, "mSubReportControlSpesen");
			this.mSubReportControlSpesen.Name = "mSubReportControlSpesen";
			this.mSubReportControlSpesen.Report = null;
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
			// mLabelKunde
			// 
			resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
			this.mLabelKunde.Name = "mLabelKunde";
			// 
			// mLabelProjekt
			// 
			resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
			this.mLabelProjekt.Name = "mLabelProjekt";
			// 
			// mTextBoxProjekt
			// 
			resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
			this.mTextBoxProjekt.Name = "mTextBoxProjekt";
			// 
			// mTextBoxKunde
			// 
			resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
			this.mTextBoxKunde.Name = "mTextBoxKunde";
			// 
			// mLineBerichtKopf
			// 
			resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
			this.mLineBerichtKopf.LineWeight = 1F;
			this.mLineBerichtKopf.Name = "mLineBerichtKopf";
			this.mLineBerichtKopf.X1 = 0F;
			this.mLineBerichtKopf.X2 = 6.596851F;
			this.mLineBerichtKopf.Y1 = 1.470473F;
			this.mLineBerichtKopf.Y2 = 1.470473F;
			// 
			// mLabelTitelZeitraum
			// 
			resources.ApplyResources(this.mLabelTitelZeitraum, "mLabelTitelZeitraum");
			this.mLabelTitelZeitraum.Name = "mLabelTitelZeitraum";
			// 
			// mTextBoxZeitraum
			// 
			resources.ApplyResources(this.mTextBoxZeitraum, "mTextBoxZeitraum");
			this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
			// 
			// mLabelMitarbeiter
			// 
			resources.ApplyResources(this.mLabelMitarbeiter, "mLabelMitarbeiter");
			this.mLabelMitarbeiter.Name = "mLabelMitarbeiter";
			// 
			// mTextBoxMitarbeiter
			// 
			resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
			this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
			// 
			// mLabelVerrechnungsstatus
			// 
			resources.ApplyResources(this.mLabelVerrechnungsstatus, "mLabelVerrechnungsstatus");
			this.mLabelVerrechnungsstatus.Name = "mLabelVerrechnungsstatus";
			// 
			// mTextBoxVerrechnungsstatus
			// 
			resources.ApplyResources(this.mTextBoxVerrechnungsstatus, "mTextBoxVerrechnungsstatus");
			this.mTextBoxVerrechnungsstatus.Name = "mTextBoxVerrechnungsstatus";
			// 
			// mLabelWährung
			// 
			resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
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
			// mLabelProjektgruppe
			// 
			resources.ApplyResources(this.mLabelProjektgruppe, "mLabelProjektgruppe");
			this.mLabelProjektgruppe.Name = "mLabelProjektgruppe";
			// 
			// mTextBoxProjektgruppe
			// 
			resources.ApplyResources(this.mTextBoxProjektgruppe, "mTextBoxProjektgruppe");
			this.mTextBoxProjektgruppe.Name = "mTextBoxProjektgruppe";
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlZeitleistungen,
            this.mSubReportControlMaterial,
            this.mSubReportControlSpesen});
			this.Detail.Height = 0.9716216F;
			this.Detail.Name = "Detail";
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.CanShrink = true;
			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLabelKunde,
            this.mLabelProjekt,
            this.mTextBoxProjekt,
            this.mTextBoxKunde,
            this.mLineBerichtKopf,
            this.mLabelTitelZeitraum,
            this.mTextBoxZeitraum,
            this.mLabelMitarbeiter,
            this.mTextBoxMitarbeiter,
            this.mLabelVerrechnungsstatus,
            this.mTextBoxVerrechnungsstatus,
            this.mLabelWährung,
            this.mTextBoxWährung,
            this.mLabelProjektgruppe,
            this.mTextBoxProjektgruppe});
			this.BerichtKopf.Height = 1.65543F;
			this.BerichtKopf.Name = "BerichtKopf";
			// 
			// BerichtFuss
			// 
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
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
			this.SeitenFuss.Height = 0.3893701F;
			this.SeitenFuss.Name = "SeitenFuss";
			// 
			// B1055_Projektrapport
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
						"ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
						"; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
						"ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
						"; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
						"; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
						"; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
						"; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
						"; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
						"ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
						"; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
						"; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
						"; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnungsstatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektgruppe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektgruppe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		/// <summary>
		/// The explicit IBericht member forwards to SectionReport.Run, so callers can run the
		/// report through the interface.
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}
		
		/// <summary>
		/// Same forwarding for the overload that takes syncDocument.
		/// </summary>
		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}
		#endregion
    }
}
