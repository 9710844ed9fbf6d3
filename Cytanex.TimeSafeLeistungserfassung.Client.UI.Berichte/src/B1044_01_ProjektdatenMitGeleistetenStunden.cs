/*
 * Lays out a section report with one row per project, showing its budget, worked-hours and
 * billable-hours amounts, and a footer that totals them. The row fields and grand totals are bound
 * to data fields in the layout, so the code here only has to produce the two footer percentages.
 * DetailFormat adds each row's three amounts to running totals, and the group-footer handler turns
 * those totals into two percentages and then resets them. ErzeugeDecorator must run before
 * Initialisiere, and the decorator then takes over data fetching. The report is a subreport: it is
 * never shown on its own, and filter-based data loading is not supported.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class B1044_01_ProjektdatenMitGeleistetenStunden : SectionReport, IBericht, IBerichtEreignisse
	{
		#region ---------------------------------------------------------------------------------------- Eigenschaften

		public bool LayoutFürExcelOptimieren { get; private set; }

		#endregion

		#region -------------------------------------------------------------------------------- Konstruktor und Destruktor

		public B1044_01_ProjektdatenMitGeleistetenStunden()
		{
			InitializeComponent();

			// The event handlers reach the decorator through mReport, so it must point at this
			// instance before any of them run.
			mReport = this;
		}

		#endregion

		#region ------------------------------------------------------------------------------------ Ereignisbehandlungen

		#region -------------------------------------------------------------------------------- IBericht.Ereignisbehandlungen

		#region --------------------------------------------------------------------- IBericht.Eigenschaften

		public Bitmap SymbolKlein => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
		public Bitmap SymbolGross => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;

		public bool ExcelExportIstMöglich => false;

		public void ExportiereInExcel() { throw new NotSupportedException(); }

		public IBerichtDecorator Decorator => mDecorator;
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			// ErzeugeDecorator must have been called first, because every later handler uses
			// mDecorator.
			if (mDecorator == null)
				throw (new Exception("Es wurde kein Berichtsdecorator erzeugt!"));

			mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
		{
			// Relies on a decorator created earlier by ErzeugeDecorator.
			mDecorator.Reinitialisiere();
		}
		#endregion

		#region ------------------------------------------ IBericht.Dokument.Ereignisbehandlungen

		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			//... Hier werden Initialisierungen durchgeführt, die vor dem Start des Berichts nötig sind.
			mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
			// Clears any record left over from an earlier run, so DetailFormat adds nothing until
			// the decorator supplies a new record.
			mDecorator.AktuellerDatensatz = null;
		}
		#endregion

		#region ----------------------------------------------- IBericht.BerichtKopf.Ereignisbehandlungen

		public void BerichtEreignis_BerichtKopf_Format()
		{
		}
		#endregion

		#region ------------------------------------------------ IBericht.SeitenKopf.Ereignisbehandlungen

		public void BerichtEreignis_SeitenKopf_Format()
		{
		}
		#endregion

		public void BerichtEreignis_DetailFormat()
		{
			// The explicit cast throws InvalidCastException if the decorator holds a record of any
			// other type.
			B1044_Honorarkostenkontrolle_RalroRen.BerichtsDaten lDatensatz = (B1044_Honorarkostenkontrolle_RalroRen.BerichtsDaten)mReport.Decorator.AktuellerDatensatz;

			if (lDatensatz == null)
				return;

			// A null amount counts as 0, so a project with no budget still adds its worked and
			// billable amounts.
			mTotalBudgetErtragZeitleistungen   += lDatensatz.BudgetErtragZeitleistungen ?? 0;
			mTotalErtragGeleisteteStunden      += lDatensatz.ErtragStundenGeleistet ?? 0;
			mTotalErtragVerrechneteStunden     += lDatensatz.ErtragStundenVerrechenbar ?? 0;
		}

		public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
		{
			decimal? lProzentDifferenzGeleistet = mTotalBudgetErtragZeitleistungen - mTotalErtragGeleisteteStunden;
			// The share is (budget − worked) / budget. For example, budget 200 and worked 150 give
			// 50 / 200 = 0.25. A total budget of 0 yields null instead of dividing by zero.
			lProzentDifferenzGeleistet = mTotalBudgetErtragZeitleistungen == 0 ? null : lProzentDifferenzGeleistet / mTotalBudgetErtragZeitleistungen;
			mReport.Decorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxDifferenzSummeBudgetStundenGeleistetProzentual.Name, lProzentDifferenzGeleistet);

			decimal? lProzentDifferenzVerrechenbar = mTotalBudgetErtragZeitleistungen - mTotalErtragVerrechneteStunden;
			// The same formula is used with billable amounts: budget 200 and billable 120 give 80
			// / 200 = 0.4.
			lProzentDifferenzVerrechenbar = mTotalBudgetErtragZeitleistungen == 0 ? null : lProzentDifferenzVerrechenbar / mTotalBudgetErtragZeitleistungen;
			mReport.Decorator.SetzeControlWert(GruppenFussSpaltenüberschriften.Name, mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual.Name, lProzentDifferenzVerrechenbar);

			// The totals are reset after each footer, so the next group starts summing from zero.
			mTotalBudgetErtragZeitleistungen = mTotalErtragGeleisteteStunden = mTotalErtragVerrechneteStunden = 0m;
		}

		#region ------------------------------------------------ IBericht.SeitenFuss.Ereignisbehandlungen

		public void BerichtEreignis_SeitenFuss_Format()
		{
		}
		#endregion

		#region ----------------------------------------------- IBericht.BerichtFuss.Ereignisbehandlungen

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}
		#endregion

		#region -------------------------------------------------------- IBericht.Daten.Ereignisbehandlungen

		public void BerichtEreignis_FetchData(bool pEOF)
		{
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
			// When there is no data, the report is cancelled rather than rendered empty.
			mDecorator.Report.Cancel();
		}
		#endregion

		#region ------------------------------------------------------- IBericht.Filterung.Ereignisbehandlungen

		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}
		#endregion
		#endregion
		#endregion

		#region ----------------------------------------------------------------------------- IBericht.Implementierungen

		#region -------------------------------------------------------------------------------------- Datenquelle

		/// <summary>
		/// Liefert den Datenquellenlink.
		/// </summary>
		public IList DatenQuelle
		{
			// The as cast returns null when the data source is not an IList, for example a single
			// element set through SetzeDatenquelle<T>(T).
			get { return DataSource as IList; }
			set { DataSource = value; }
		}

		/// <summary>
		/// Both generic overloads store their argument directly as the data source. Only the
		/// declared parameter type differs.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			DataSource = pElement;
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			DataSource = pElemente;
		}

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// This report cannot load data from filter criteria, so the caller must supply a data
			// source.
			throw new NotSupportedException();
		}
		#endregion

		#region --------------------------------------------------------------------------------------------- Dynamik

		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return false;
		}

		public bool IstVorschauVerfügbar => false;

		public bool LayoutImportExportMöglich => true;

		public bool IstHauptbericht => false;

		/// <summary>
		/// Must match the type cast in DetailFormat, otherwise the cast there fails.
		/// </summary>
		public Type DatenquelleTyp => typeof(B1044_Honorarkostenkontrolle_RalroRen.BerichtsDaten);

		public Type DatenquelleTypBasis => DatenquelleTyp;

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// Instead of rendering, shows a message that this subreport cannot be displayed on its
			// own, whatever filter is passed.
			Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
		}
		#endregion

		#region ------------------------------------------------------------------------------------------ Freischalten

		public bool IstFürProgammVarianteVerfügbar => true;
		public bool HatBenutzerGenügendRechte => true;

		#endregion

		#region ------------------------------------------------------------------------------------ Berichtsdefinition

		public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.NixSpeziell);
		public bool IstIndividuell => true;

		#endregion

		#endregion
	}
}
