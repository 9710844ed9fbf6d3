/*
 * Builds a one-page-per-employee Pikett payout statement as an ActiveReports section report, with
 * a header block, two subreports and a summary footer. A caller first creates the shared decorator
 * with ErzeugeDecorator, then calls Initialisiere; every later step reads or writes the
 * decorator's filter criteria and context. ZeigeAnMitFilter fills in default criteria (logged-in
 * user, previous month) and opens the filter dialog, and PrüfeFilterkriterien validates what comes
 * back. SetzeDatenquelle(Filterkriterien) turns the chosen employee into a one-element data
 * source. At run time, ReportStart hands the same criteria to both subreports, and record fetching
 * goes through the decorator.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Excel.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DDCssLib;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Zusammenfassung für B1059_PikettAuszahlung_renvelioAT.
	/// </summary>
	public class B1059_PikettAuszahlung_renvelioAT : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// This field always refers to the instance itself. It is set in the constructor.
		/// </summary>
		public B1059_PikettAuszahlung_renvelioAT mReport;
		bool mZeigeVolltextZuLeistung;

		public bool ZeigeVolltextZuLeistung => mZeigeVolltextZuLeistung;

		#region IBericht Members

		/// <summary>
		/// Shared state for the whole report: it stays null until ErzeugeDecorator runs, and it
		/// then carries the context, the filter criteria and the current record used by the data,
		/// dialog and event methods.
		/// </summary>
		private BerichtDecorator mDecorator = null;

		public B1059_PikettAuszahlung_renvelioAT()
		{
			// The designer layout is built before any other member can touch the sections or
			// subreport controls.
			InitializeComponent();
			mReport = this;
		}

		#region IIcon Members

		public Bitmap SymbolKlein => Properties.Resources.bericht_16;

		public Bitmap SymbolGross => Properties.Resources.bericht_32;
		#endregion


		#region IAktion Members

		/// <summary>
		/// Excel export is switched off for this report, and ExportiereInExcel always throws.
		/// </summary>
		public bool ExcelExportIstMöglich => false;

		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}
		#endregion



		/// <summary>
		/// Returns null until ErzeugeDecorator has been called.
		/// </summary>
		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}


		/// <summary>
		/// Each call replaces the previous decorator, so criteria and context set on an earlier one
		/// are no longer seen by this report.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}


		/// <summary>
		/// ErzeugeDecorator must be called before this method. Without a decorator, every later
		/// member that uses mDecorator would fail.
		/// </summary>
		public void Initialisiere()
		{
			if (mDecorator == null) throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

			mDecorator.Initialisiere(this);

		}

		/// <summary>
		/// ReInitialisiere has no null guard, so it also needs ErzeugeDecorator to have run first.
		/// </summary>
		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
		}


		/// <summary>
		/// An employee is mandatory. Missing dates compare as false in the lifted &gt; operator, so
		/// a missing Von or Bis date passes the range check.
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			// The nullable default is the fallback the HasValue check below relies on to detect a
			// missing employee.
			int? mitarbeiter = pFilterkriterien.LiefereWert(FilterkriteriumArt.Mitarbeiter, default(int?));
			if (!mitarbeiter.HasValue)
			{
				Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte einen Mitarbeiter!");
				return false;
			}
			// Example: Von 2024-03-01 and Bis 2024-02-29 compare as greater, so the message is
			// shown and the criteria are rejected; equal dates pass.
			if (pFilterkriterien.LiefereWert(FilterkriteriumArt.VonDatum, default(DateTime?)) > pFilterkriterien.LiefereWert(FilterkriteriumArt.BisDatum, default(DateTime?)))
			{
				Meldungen.ZeigeInfoMeldung("Das Von-Datum darf das Bis-Datum nicht überschreiten!");
				return false;
			}
			return true;
		}


		/// <summary>
		/// No check is made here; the only narrowing in this report is the read-only employee and
		/// scope fields that ZeigeAnMitFilter sets for users without LesenFremdeDaten.
		/// </summary>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}


		public IList DatenQuelle
		{
			// Yields null when DataSource holds something that is not an IList, such as a single
			// element stored by the generic overload.
			get { return this.DataSource as IList; }
			set { this.DataSource = value; }
		}

		/// <summary>
		/// These overloads set DataSource directly, bypassing the filter criteria and the
		/// decorator.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			this.DataSource = pElement;

		}

		/// <summary>
		/// Both generic overloads only store their argument in DataSource, so whichever one the
		/// compiler picks for a list gives the same result.
		/// </summary>
		public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
		{
			this.DataSource = pElemente;

		}


		/// <summary>
		/// The data source is a single-element list holding the chosen employee. The group header
		/// groups on MitarbeiterID, so exactly one employee section is printed.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;
			// A list is used even for one employee because the report iterates its data source and
			// groups on MitarbeiterID.
			var mitarbeiter = new System.Collections.Generic.List<TEmployee>();

			// Value throws if no employee is set. This relies on PrüfeFilterkriterien having
			// rejected that case beforehand.
			var mitarbeiterId = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Mitarbeiter, default(int?));
			// The employee is loaded through the decorator's context, so ErzeugeDecorator must
			// have run before this call.
			var ma = BcMitarbeiter.Liefere(mDecorator.Kontext, mitarbeiterId.Value);
			mitarbeiter.Add(ma);
			SetzeDatenquelle(mitarbeiter);
		}


		/// <summary>
		/// This report can only be opened for employee objects.
		/// </summary>
		public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
		{
			// Exact type match only: a type derived from TEmployee returns false here.
			return pObjektTyp.Equals(typeof(TEmployee));
		}


		public bool IstVorschauVerfügbar => true;

		public bool LayoutImportExportMöglich => true;

		public bool IstHauptbericht => true;

		/// <summary>
		/// The data source type and its base type are both TEmployee, matching the list that
		/// SetzeDatenquelle(Filterkriterien) builds.
		/// </summary>
		public Type DatenquelleTyp => typeof(TEmployee);
		public Type DatenquelleTypBasis => typeof(TEmployee);


		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// With empty criteria, every default below applies: the logged-in user and the
			// previous calendar month.
			this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;
			// Selektionsart is always cleared first. It is only set again when the employee is
			// defaulted below.
			mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Selektionsart);

			// With no employee in the criteria, the report falls back to the logged-in user and
			// marks the selection as "current". The SichtbereichBerichtId criterion is dropped so
			// it cannot narrow that choice.
			if (!mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter))
			{
				mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Selektionsart, new Filterkriterium((int)Selektionsart.Aktueller));

				mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.SichtbereichBerichtId);
				mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Mitarbeiter);
				// The ID of the logged-in user becomes the employee, so the report always opens
				// with one employee selected.
				mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.ID));
			}

			mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.VonDatum);
			// Default period is the whole previous month: e.g. today 2024-03-15 gives 2024-02-01.
			// Any value the caller passed is replaced.
			mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.VonDatum, new Filterkriterium(DateTimeExtensions.ErsterTagDesMonats(DateTime.Today).AddMonths(-1)));

			mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.BisDatum);
			// The end of the default period is the day before the first of the current month. For
			// today 2024-03-15 that is 2024-02-29, so leap years and month lengths need no special
			// case.
			mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.BisDatum, new Filterkriterium(DateTimeExtensions.ErsterTagDesMonats(DateTime.Today).AddDays(-1)));

			// The dialog is created per call and disposed when the using block ends, so no dialog
			// state carries over between calls.
			using (FilterDialogB1059 f = new FilterDialogB1059())
			{
				f.Bericht = this;
				f.Vorschaufenster = pVorschaufenster;
				// The filter logic gets the decorator's own criteria object, which already holds
				// the defaults set above when the dialog opens.
				IFilterControlsLogik filterControlsLogik = new FilterControlsStandardLogik(this.mDecorator.Kontext, f.FilterControls, this.mDecorator.Filterkriterien);
				f.FilterControlsLogik = filterControlsLogik;

				// Users who may not read other people's data cannot change the scope or the
				// employee in the dialog. They are held to the default set above.
				if (!mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten)
				{
					f[FilterkriteriumArt.SichtbereichBerichtId]._Schreibgeschützt = true;
					f[FilterkriteriumArt.Mitarbeiter]._Schreibgeschützt = true;
				}

				// LadeDaten runs after the read-only flags and the logic object are set, so the
				// dialog loads with them in place. ShowDialog blocks until the dialog is closed,
				// and the using block disposes it afterwards.
				f.LadeDaten();

				f.ShowDialog();
			}
		}


		/// <summary>
		/// The members from here to IstIndividuell return fixed values, so this report is always
		/// available, needs no extra rights and is typed as a standard individual report.
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar => true;

		public bool HatBenutzerGenügendRechte => true;

		public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Standard);

		public bool IstIndividuell => true;
		#endregion


		/// <summary>
		/// The current record is reset at every run so that a rerun does not start from the
		/// previous run's last record.
		/// </summary>
		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			mDecorator.AktuellerDatensatz = null;
			// Unterberichte Pikettbereitschaft und -einsätze: laden ihre Zeilen aus den Filterkriterien.
			foreach (SubReport lSubReportControl in new[] { mSubReportPikettBereitschaft, mSubReportPikettEinsätze })
			{
				// Each subreport gets the main report's criteria, so its rows cover the same
				// employee and period; the null-conditional call skips a subreport for which no
				// decorator-built report is returned.
				mDecorator.ErzeugeUnterbericht(lSubReportControl)?.SetzeDatenquelle(mDecorator.Filterkriterien);
			}
		}

		/// <summary>
		/// The format handlers from here to SeitenFuss and BerichtFuss are empty; all layout and
		/// data binding come from the designer settings and DataField bindings.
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
		}
		public void BerichtEreignis_SeitenFuss_Format()
		{
		}
		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Record fetching is delegated entirely to the decorator. pEOF is passed through
		/// unchanged.
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}


		/// <summary>
		/// No handling for an empty data source: the run continues without a message.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
		}

		/// <summary>
		/// Only forwards to the base class; the report holds no other resources of its own.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		#region ActiveReports Designer generierter Code
		/// <summary>
		/// Designer fields for the sections and controls; their names are matched by the Sections
		/// order and by the DataField bindings set in InitializeComponent.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDatum1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieVisumMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieVorgestzter;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenKopfUnten;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenKopfOben;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelArealeUndTechnik;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenstelle;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiterName;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRenvelio;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPersonalNr;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenKopfAbtrennung;
		private GrapeCity.ActiveReports.SectionReportModel.Label label9;
		private GrapeCity.ActiveReports.SectionReportModel.Label label10;
		private GrapeCity.ActiveReports.SectionReportModel.Picture picture1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineUnterschrift1;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVisumAusführender;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalAuszahlung;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineAuszahlungTotal1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineAuszahlungTotal2;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineUnterschrift2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private GrapeCity.ActiveReports.SectionReportModel.Line line3;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineUnterschrift3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label8;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.Label label11;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAuftragstext;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelEinheiten;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBetragCHF;
		private GrapeCity.ActiveReports.SectionReportModel.Label label14;
		private GrapeCity.ActiveReports.SectionReportModel.Label label15;
		private GrapeCity.ActiveReports.SectionReportModel.Label mTextBoxBeretischaftsEinsätze;
		private GrapeCity.ActiveReports.SectionReportModel.Label mTextBoxEinsätze;
		private GrapeCity.ActiveReports.SectionReportModel.Label mTextBoxBetragBereitschaft;
		private GrapeCity.ActiveReports.SectionReportModel.Label mTextBoxBetragEinsätze;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieZusammenzug1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfPikettBereitschaft;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportPikettBereitschaft;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussPikettBereitschaft;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfPikettEinsätze;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportPikettEinsätze;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussPikettEinsätze;

		/// <summary>
		/// Builds the layout in inches on an A4 portrait page. The printable width comes out as
		/// 8.268 − 2 × 0.7875 = 6.693, so PrintWidth 6.683 fits. Sections are added in nesting
		/// order: report and page header, employee group header (grouped on MitarbeiterID), the two
		/// subreport group headers, a hidden zero-height Detail, then the matching footers in
		/// reverse. With Detail hidden, the employee records print nothing themselves; output comes
		/// from the employee header fields, the subreports, the employee footer with the payout
		/// summary, and the report footer signature lines printed at the page bottom.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.B1059_PikettAuszahlung_renvelioAT));
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.mLabelDatum1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieVisumMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieVorgestzter = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.GruppenKopfMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mLinieSeitenKopfUnten = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLinieSeitenKopfOben = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelArealeUndTechnik = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxKostenstelle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxMitarbeiterName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelRenvelio = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxPersonalNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieSeitenKopfAbtrennung = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.GruppenFussMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.mLineUnterschrift1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelVisumAusführender = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotalAuszahlung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineAuszahlungTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineAuszahlungTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineUnterschrift2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineUnterschrift3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftAuftragstext = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelEinheiten = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelBetragCHF = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxBeretischaftsEinsätze = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxEinsätze = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxBetragBereitschaft = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxBetragEinsätze = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieZusammenzug1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.GruppenKopfPikettBereitschaft = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mSubReportPikettBereitschaft = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.GruppenFussPikettBereitschaft = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfPikettEinsätze = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mSubReportPikettEinsätze = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.GruppenFussPikettEinsätze = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mLabelDatum1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelArealeUndTechnik)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenstelle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiterName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelRenvelio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxPersonalNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelVisumAusführender)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalAuszahlung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAuftragstext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelEinheiten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelBetragCHF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeretischaftsEinsätze)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxEinsätze)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragBereitschaft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragEinsätze)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Height = 0F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Visible = false;
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.Height = 0F;
			this.BerichtKopf.Name = "BerichtKopf";
			// 
			// BerichtFuss
			// 
			this.BerichtFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelDatum1,
            this.mLinieVisumMitarbeiter,
            this.label3,
            this.mLinieVorgestzter});
			this.BerichtFuss.Height = 0.71875F;
			this.BerichtFuss.Name = "BerichtFuss";
			this.BerichtFuss.PrintAtBottom = true;
			// 
			// mLabelDatum1
			// 
			this.mLabelDatum1.Height = 0.2F;
			this.mLabelDatum1.HyperLink = null;
			this.mLabelDatum1.Left = 0F;
			this.mLabelDatum1.Name = "mLabelDatum1";
			this.mLabelDatum1.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: left; " +
    "ddo-char-set: 1";
			this.mLabelDatum1.Text = "Datum/Unterschrift Mitarbeiter*in";
			this.mLabelDatum1.Top = 0F;
			this.mLabelDatum1.Width = 2.370079F;
			// 
			// mLinieVisumMitarbeiter
			// 
			this.mLinieVisumMitarbeiter.Height = 0F;
			this.mLinieVisumMitarbeiter.Left = 2.370079F;
			this.mLinieVisumMitarbeiter.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
			this.mLinieVisumMitarbeiter.LineWeight = 1F;
			this.mLinieVisumMitarbeiter.Name = "mLinieVisumMitarbeiter";
			this.mLinieVisumMitarbeiter.Top = 0.1645669F;
			this.mLinieVisumMitarbeiter.Width = 0.7838581F;
			this.mLinieVisumMitarbeiter.X1 = 2.370079F;
			this.mLinieVisumMitarbeiter.X2 = 3.153937F;
			this.mLinieVisumMitarbeiter.Y1 = 0.1645669F;
			this.mLinieVisumMitarbeiter.Y2 = 0.1645669F;
			// 
			// label3
			// 
			this.label3.Height = 0.2F;
			this.label3.HyperLink = null;
			this.label3.Left = 0F;
			this.label3.Name = "label3";
			this.label3.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: left; " +
    "ddo-char-set: 1";
			this.label3.Text = "Datum/Unterschrift Vorgesetzte*r";
			this.label3.Top = 0.4755906F;
			this.label3.Width = 2.370079F;
			// 
			// mLinieVorgestzter
			// 
			this.mLinieVorgestzter.Height = 0F;
			this.mLinieVorgestzter.Left = 2.370079F;
			this.mLinieVorgestzter.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
			this.mLinieVorgestzter.LineWeight = 1F;
			this.mLinieVorgestzter.Name = "mLinieVorgestzter";
			this.mLinieVorgestzter.Top = 0.6401572F;
			this.mLinieVorgestzter.Width = 0.7838581F;
			this.mLinieVorgestzter.X1 = 2.370079F;
			this.mLinieVorgestzter.X2 = 3.153937F;
			this.mLinieVorgestzter.Y1 = 0.6401572F;
			this.mLinieVorgestzter.Y2 = 0.6401572F;
			// 
			// SeitenKopf
			// 
			this.SeitenKopf.Height = 0F;
			this.SeitenKopf.Name = "SeitenKopf";
			// 
			// SeitenFuss
			// 
			this.SeitenFuss.CanShrink = true;
			this.SeitenFuss.Height = 0F;
			this.SeitenFuss.Name = "SeitenFuss";
			this.SeitenFuss.Visible = false;
			// 
			// GruppenKopfMitarbeiter
			// 
			this.GruppenKopfMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieSeitenKopfUnten,
            this.mLinieSeitenKopfOben,
            this.mLabelArealeUndTechnik,
            this.mTextBoxKostenstelle,
            this.mLabelTitel,
            this.label1,
            this.mTextBoxMitarbeiterName,
            this.label2,
            this.mLabelRenvelio,
            this.label4,
            this.mTextBoxPersonalNr,
            this.label5,
            this.mTextBoxZeitraum,
            this.mLinieSeitenKopfAbtrennung,
            this.label9,
            this.label10,
            this.picture1});
			this.GruppenKopfMitarbeiter.DataField = "MitarbeiterID";
			this.GruppenKopfMitarbeiter.Height = 2.333962F;
			this.GruppenKopfMitarbeiter.Name = "GruppenKopfMitarbeiter";
			// 
			// mLinieSeitenKopfUnten
			// 
			this.mLinieSeitenKopfUnten.Height = 0F;
			this.mLinieSeitenKopfUnten.Left = -1.862645E-09F;
			this.mLinieSeitenKopfUnten.LineWeight = 1F;
			this.mLinieSeitenKopfUnten.Name = "mLinieSeitenKopfUnten";
			this.mLinieSeitenKopfUnten.Top = 2.401575F;
			this.mLinieSeitenKopfUnten.Visible = false;
			this.mLinieSeitenKopfUnten.Width = 6.520866F;
			this.mLinieSeitenKopfUnten.X1 = -1.862645E-09F;
			this.mLinieSeitenKopfUnten.X2 = 6.520866F;
			this.mLinieSeitenKopfUnten.Y1 = 2.401575F;
			this.mLinieSeitenKopfUnten.Y2 = 2.401575F;
			// 
			// mLinieSeitenKopfOben
			// 
			this.mLinieSeitenKopfOben.Height = 0F;
			this.mLinieSeitenKopfOben.Left = 0F;
			this.mLinieSeitenKopfOben.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
			this.mLinieSeitenKopfOben.LineWeight = 3F;
			this.mLinieSeitenKopfOben.Name = "mLinieSeitenKopfOben";
			this.mLinieSeitenKopfOben.Top = 1.299606F;
			this.mLinieSeitenKopfOben.Width = 6.520866F;
			this.mLinieSeitenKopfOben.X1 = 0F;
			this.mLinieSeitenKopfOben.X2 = 6.520866F;
			this.mLinieSeitenKopfOben.Y1 = 1.299606F;
			this.mLinieSeitenKopfOben.Y2 = 1.299606F;
			// 
			// mLabelArealeUndTechnik
			// 
			this.mLabelArealeUndTechnik.DataField = "OrganisationseinheitAlsText";
			this.mLabelArealeUndTechnik.Height = 0.2F;
			this.mLabelArealeUndTechnik.HyperLink = null;
			this.mLabelArealeUndTechnik.Left = 5.072834F;
			this.mLabelArealeUndTechnik.Name = "mLabelArealeUndTechnik";
			this.mLabelArealeUndTechnik.Style = "font-family: Segoe UI; font-size: 9.75pt; text-align: left; ddo-char-set: 1";
			this.mLabelArealeUndTechnik.Text = "Areale und Technik ZS";
			this.mLabelArealeUndTechnik.Top = 1.719292F;
			this.mLabelArealeUndTechnik.Width = 1.998424F;
			// 
			// mTextBoxKostenstelle
			// 
			this.mTextBoxKostenstelle.DataField = "KostenstelleAlsText";
			this.mTextBoxKostenstelle.Height = 0.2F;
			this.mTextBoxKostenstelle.Left = 5.072834F;
			this.mTextBoxKostenstelle.Name = "mTextBoxKostenstelle";
			this.mTextBoxKostenstelle.OutputFormat = "dd.MM.yyyy";
			this.mTextBoxKostenstelle.Style = "font-family: Segoe UI; font-size: 9.75pt; text-align: left; ddo-char-set: 1";
			this.mTextBoxKostenstelle.Text = "01.01.1900";
			this.mTextBoxKostenstelle.Top = 1.919292F;
			this.mTextBoxKostenstelle.Width = 1.998424F;
			// 
			// mLabelTitel
			// 
			this.mLabelTitel.Height = 0.5019686F;
			this.mLabelTitel.HyperLink = null;
			this.mLabelTitel.Left = 0F;
			this.mLabelTitel.Name = "mLabelTitel";
			this.mLabelTitel.Style = "color: #00A759; font-family: Segoe UI; font-size: 21pt; font-weight: bold; text" +
    "-align: left; vertical-align: middle; ddo-char-set: 1";
			this.mLabelTitel.Text = "Pikettrapport - Auszahlung";
			this.mLabelTitel.Top = 0.7118111F;
			this.mLabelTitel.Width = 6.312599F;
			// 
			// label1
			// 
			this.label1.Height = 0.2F;
			this.label1.HyperLink = null;
			this.label1.Left = 0F;
			this.label1.Name = "label1";
			this.label1.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: left; " +
    "ddo-char-set: 1";
			this.label1.Text = "Mitarbeiter*in";
			this.label1.Top = 1.519292F;
			this.label1.Width = 1.624803F;
			// 
			// mTextBoxMitarbeiterName
			// 
			this.mTextBoxMitarbeiterName.DataField = "GanzerName";
			this.mTextBoxMitarbeiterName.Height = 0.2F;
			this.mTextBoxMitarbeiterName.Left = 1.624804F;
			this.mTextBoxMitarbeiterName.Name = "mTextBoxMitarbeiterName";
			this.mTextBoxMitarbeiterName.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0" +
    "";
			this.mTextBoxMitarbeiterName.Text = "Peter Muster";
			this.mTextBoxMitarbeiterName.Top = 1.519292F;
			this.mTextBoxMitarbeiterName.Width = 1.76063F;
			// 
			// label2
			// 
			this.label2.Height = 0.2F;
			this.label2.HyperLink = null;
			this.label2.Left = 0F;
			this.label2.Name = "label2";
			this.label2.Style = "font-family: Arial; font-size: 10pt; text-align: left; ddo-char-set: 1";
			this.label2.Text = "Firma";
			this.label2.Top = 2.920866F;
			this.label2.Visible = false;
			this.label2.Width = 1.624803F;
			// 
			// mLabelRenvelio
			// 
			this.mLabelRenvelio.Height = 0.2F;
			this.mLabelRenvelio.HyperLink = null;
			this.mLabelRenvelio.Left = 1.624803F;
			this.mLabelRenvelio.Name = "mLabelRenvelio";
			this.mLabelRenvelio.Style = "font-family: Arial; font-size: 10pt; text-align: left; ddo-char-set: 1";
			this.mLabelRenvelio.Text = "renvelio Genossenschaft, Musterstadt";
			this.mLabelRenvelio.Top = 2.920866F;
			this.mLabelRenvelio.Visible = false;
			this.mLabelRenvelio.Width = 4.531495F;
			// 
			// label4
			// 
			this.label4.Height = 0.2F;
			this.label4.HyperLink = null;
			this.label4.Left = 0F;
			this.label4.Name = "label4";
			this.label4.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: left; " +
    "ddo-char-set: 1";
			this.label4.Text = "Personal Nr.";
			this.label4.Top = 1.719292F;
			this.label4.Width = 1.624803F;
			// 
			// mTextBoxPersonalNr
			// 
			this.mTextBoxPersonalNr.DataField = "LPersonalNo";
			this.mTextBoxPersonalNr.Height = 0.2F;
			this.mTextBoxPersonalNr.Left = 1.624804F;
			this.mTextBoxPersonalNr.Name = "mTextBoxPersonalNr";
			this.mTextBoxPersonalNr.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; ddo-char-set: 1" +
    "";
			this.mTextBoxPersonalNr.Text = "?????";
			this.mTextBoxPersonalNr.Top = 1.719292F;
			this.mTextBoxPersonalNr.Width = 1.76063F;
			// 
			// label5
			// 
			this.label5.Height = 0.2F;
			this.label5.HyperLink = null;
			this.label5.Left = 0F;
			this.label5.Name = "label5";
			this.label5.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: left; " +
    "ddo-char-set: 1";
			this.label5.Text = "Zeitraum";
			this.label5.Top = 1.919292F;
			this.label5.Width = 1.624803F;
			// 
			// mTextBoxZeitraum
			// 
			this.mTextBoxZeitraum.Height = 0.2F;
			this.mTextBoxZeitraum.Left = 1.624804F;
			this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
			this.mTextBoxZeitraum.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; ddo-char-set: 1" +
    "";
			this.mTextBoxZeitraum.Text = "DD.MM.YYYY - DD.MM.YYYY";
			this.mTextBoxZeitraum.Top = 1.919292F;
			this.mTextBoxZeitraum.Width = 1.76063F;
			// 
			// mLinieSeitenKopfAbtrennung
			// 
			this.mLinieSeitenKopfAbtrennung.Height = 0F;
			this.mLinieSeitenKopfAbtrennung.Left = 0F;
			this.mLinieSeitenKopfAbtrennung.LineWeight = 1F;
			this.mLinieSeitenKopfAbtrennung.Name = "mLinieSeitenKopfAbtrennung";
			this.mLinieSeitenKopfAbtrennung.Top = 3.858268F;
			this.mLinieSeitenKopfAbtrennung.Visible = false;
			this.mLinieSeitenKopfAbtrennung.Width = 6.520866F;
			this.mLinieSeitenKopfAbtrennung.X1 = 0F;
			this.mLinieSeitenKopfAbtrennung.X2 = 6.520866F;
			this.mLinieSeitenKopfAbtrennung.Y1 = 3.858268F;
			this.mLinieSeitenKopfAbtrennung.Y2 = 3.858268F;
			// 
			// label9
			// 
			this.label9.Height = 0.2F;
			this.label9.HyperLink = null;
			this.label9.Left = 3.385433F;
			this.label9.Name = "label9";
			this.label9.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: left; " +
    "ddo-char-set: 1";
			this.label9.Text = "Organisationseinheit";
			this.label9.Top = 1.719292F;
			this.label9.Width = 1.687401F;
			// 
			// label10
			// 
			this.label10.Height = 0.2F;
			this.label10.HyperLink = null;
			this.label10.Left = 3.385433F;
			this.label10.Name = "label10";
			this.label10.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: left; " +
    "ddo-char-set: 1";
			this.label10.Text = "Kostenstelle";
			this.label10.Top = 1.919292F;
			this.label10.Width = 1.687402F;
			// 
			// picture1
			// 
			this.picture1.Height = 0.5964566F;
			this.picture1.HyperLink = null;
			this.picture1.ImageBase64String = resources.GetString("picture1.ImageBase64String");
			this.picture1.Left = 5.159842F;
			this.picture1.Name = "picture1";
			this.picture1.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
			this.picture1.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			this.picture1.Top = 0F;
			this.picture1.Width = 1.828347F;
			// 
			// GruppenFussMitarbeiter
			// 
			this.GruppenFussMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLineUnterschrift1,
            this.mLabelVisumAusführender,
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotalAuszahlung,
            this.mLineAuszahlungTotal1,
            this.mLineAuszahlungTotal2,
            this.mLineUnterschrift2,
            this.label7,
            this.line3,
            this.mLineUnterschrift3,
            this.label8,
            this.label6,
            this.label11,
            this.mLabelSpaltenüberschriftAuftragstext,
            this.mLabelEinheiten,
            this.mLabelBetragCHF,
            this.label14,
            this.label15,
            this.mTextBoxBeretischaftsEinsätze,
            this.mTextBoxEinsätze,
            this.mTextBoxBetragBereitschaft,
            this.mTextBoxBetragEinsätze,
            this.mLinieZusammenzug1});
			this.GruppenFussMitarbeiter.Height = 1.152165F;
			this.GruppenFussMitarbeiter.KeepTogether = true;
			this.GruppenFussMitarbeiter.Name = "GruppenFussMitarbeiter";
			// 
			// mLineUnterschrift1
			// 
			this.mLineUnterschrift1.Height = 4.887581E-05F;
			this.mLineUnterschrift1.Left = 4.426772F;
			this.mLineUnterschrift1.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.mLineUnterschrift1.LineWeight = 1F;
			this.mLineUnterschrift1.Name = "mLineUnterschrift1";
			this.mLineUnterschrift1.Top = 3.429085F;
			this.mLineUnterschrift1.Visible = false;
			this.mLineUnterschrift1.Width = 1.885416F;
			this.mLineUnterschrift1.X1 = 4.426772F;
			this.mLineUnterschrift1.X2 = 6.312188F;
			this.mLineUnterschrift1.Y1 = 3.429134F;
			this.mLineUnterschrift1.Y2 = 3.429085F;
			// 
			// mLabelVisumAusführender
			// 
			this.mLabelVisumAusführender.Height = 0.2F;
			this.mLabelVisumAusführender.HyperLink = null;
			this.mLabelVisumAusführender.Left = 1.624803F;
			this.mLabelVisumAusführender.Name = "mLabelVisumAusführender";
			this.mLabelVisumAusführender.Style = "font-family: Arial; font-size: 10pt; text-align: left; ddo-char-set: 1";
			this.mLabelVisumAusführender.Text = "Unterschrift des Ausführenden";
			this.mLabelVisumAusführender.Top = 3.229135F;
			this.mLabelVisumAusführender.Visible = false;
			this.mLabelVisumAusführender.Width = 2.75F;
			// 
			// mTextBoxBetragSummeTotal
			// 
			this.mTextBoxBetragSummeTotal.ClassName = "GruppenFuss1";
			this.mTextBoxBetragSummeTotal.Height = 0.2F;
			this.mTextBoxBetragSummeTotal.Left = 5.674803F;
			this.mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
			this.mTextBoxBetragSummeTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
			this.mTextBoxBetragSummeTotal.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; te" +
    "xt-align: right; ddo-char-set: 1";
			this.mTextBoxBetragSummeTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
			this.mTextBoxBetragSummeTotal.Text = "250\'000.00";
			this.mTextBoxBetragSummeTotal.Top = 0.8F;
			this.mTextBoxBetragSummeTotal.Width = 1.396456F;
			// 
			// mLabelTotalAuszahlung
			// 
			this.mLabelTotalAuszahlung.Height = 0.2F;
			this.mLabelTotalAuszahlung.HyperLink = null;
			this.mLabelTotalAuszahlung.Left = 0F;
			this.mLabelTotalAuszahlung.Name = "mLabelTotalAuszahlung";
			this.mLabelTotalAuszahlung.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; te" +
    "xt-align: left; ddo-char-set: 1";
			this.mLabelTotalAuszahlung.Text = "Total Auszahlung zu Gunsten Lohnkonto Mitarbeiter*in";
			this.mLabelTotalAuszahlung.Top = 0.8F;
			this.mLabelTotalAuszahlung.Width = 5.674803F;
			// 
			// mLineAuszahlungTotal1
			// 
			this.mLineAuszahlungTotal1.Height = 7.152557E-07F;
			this.mLineAuszahlungTotal1.Left = 0F;
			this.mLineAuszahlungTotal1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
			this.mLineAuszahlungTotal1.LineWeight = 3F;
			this.mLineAuszahlungTotal1.Name = "mLineAuszahlungTotal1";
			this.mLineAuszahlungTotal1.Top = 0.7999993F;
			this.mLineAuszahlungTotal1.Width = 6.520866F;
			this.mLineAuszahlungTotal1.X1 = 0F;
			this.mLineAuszahlungTotal1.X2 = 6.520866F;
			this.mLineAuszahlungTotal1.Y1 = 0.8F;
			this.mLineAuszahlungTotal1.Y2 = 0.7999993F;
			// 
			// mLineAuszahlungTotal2
			// 
			this.mLineAuszahlungTotal2.Height = 7.152557E-07F;
			this.mLineAuszahlungTotal2.Left = 0F;
			this.mLineAuszahlungTotal2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
			this.mLineAuszahlungTotal2.LineWeight = 1F;
			this.mLineAuszahlungTotal2.Name = "mLineAuszahlungTotal2";
			this.mLineAuszahlungTotal2.Top = 0.9999993F;
			this.mLineAuszahlungTotal2.Width = 6.520866F;
			this.mLineAuszahlungTotal2.X1 = 0F;
			this.mLineAuszahlungTotal2.X2 = 6.520866F;
			this.mLineAuszahlungTotal2.Y1 = 1F;
			this.mLineAuszahlungTotal2.Y2 = 0.9999993F;
			// 
			// mLineUnterschrift2
			// 
			this.mLineUnterschrift2.Height = 4.887581E-05F;
			this.mLineUnterschrift2.Left = 4.426772F;
			this.mLineUnterschrift2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.mLineUnterschrift2.LineWeight = 1F;
			this.mLineUnterschrift2.Name = "mLineUnterschrift2";
			this.mLineUnterschrift2.Top = 3.629085F;
			this.mLineUnterschrift2.Visible = false;
			this.mLineUnterschrift2.Width = 1.885416F;
			this.mLineUnterschrift2.X1 = 4.426772F;
			this.mLineUnterschrift2.X2 = 6.312188F;
			this.mLineUnterschrift2.Y1 = 3.629134F;
			this.mLineUnterschrift2.Y2 = 3.629085F;
			// 
			// label7
			// 
			this.label7.Height = 0.2F;
			this.label7.HyperLink = null;
			this.label7.Left = 0F;
			this.label7.Name = "label7";
			this.label7.Style = "font-family: Arial; font-size: 10pt; text-align: left; ddo-char-set: 1";
			this.label7.Text = "Datum";
			this.label7.Top = 3.629134F;
			this.label7.Visible = false;
			this.label7.Width = 0.5208663F;
			// 
			// line3
			// 
			this.line3.Height = 0F;
			this.line3.Left = 0.5208663F;
			this.line3.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 3.829134F;
			this.line3.Visible = false;
			this.line3.Width = 0.7838577F;
			this.line3.X1 = 0.5208663F;
			this.line3.X2 = 1.304724F;
			this.line3.Y1 = 3.829134F;
			this.line3.Y2 = 3.829134F;
			// 
			// mLineUnterschrift3
			// 
			this.mLineUnterschrift3.Height = 5.00679E-05F;
			this.mLineUnterschrift3.Left = 4.426772F;
			this.mLineUnterschrift3.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
			this.mLineUnterschrift3.LineWeight = 1F;
			this.mLineUnterschrift3.Name = "mLineUnterschrift3";
			this.mLineUnterschrift3.Top = 3.829084F;
			this.mLineUnterschrift3.Visible = false;
			this.mLineUnterschrift3.Width = 1.885416F;
			this.mLineUnterschrift3.X1 = 4.426772F;
			this.mLineUnterschrift3.X2 = 6.312188F;
			this.mLineUnterschrift3.Y1 = 3.829134F;
			this.mLineUnterschrift3.Y2 = 3.829084F;
			// 
			// label8
			// 
			this.label8.Height = 0.2F;
			this.label8.HyperLink = null;
			this.label8.Left = 1.624803F;
			this.label8.Name = "label8";
			this.label8.Style = "font-family: Arial; font-size: 10pt; text-align: left; ddo-char-set: 1";
			this.label8.Text = "Unterschrift Leiter A + T oder Stv. A + T";
			this.label8.Top = 3.629134F;
			this.label8.Visible = false;
			this.label8.Width = 2.75F;
			// 
			// label6
			// 
			this.label6.Height = 0.2F;
			this.label6.HyperLink = null;
			this.label6.Left = 1.624803F;
			this.label6.Name = "label6";
			this.label6.Style = "font-family: Arial; font-size: 10pt; text-align: left; ddo-char-set: 1";
			this.label6.Text = "Unterschrift Leiter TD oder Stv. TD";
			this.label6.Top = 3.429134F;
			this.label6.Visible = false;
			this.label6.Width = 2.75F;
			// 
			// label11
			// 
			this.label11.Height = 0.2F;
			this.label11.HyperLink = null;
			this.label11.Left = 0F;
			this.label11.Name = "label11";
			this.label11.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: left; " +
    "ddo-char-set: 1";
			this.label11.Text = "Zusammenzug Pikettrapport";
			this.label11.Top = 0F;
			this.label11.Width = 6.39567F;
			// 
			// mLabelSpaltenüberschriftAuftragstext
			// 
			this.mLabelSpaltenüberschriftAuftragstext.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftAuftragstext.Height = 0.2F;
			this.mLabelSpaltenüberschriftAuftragstext.HyperLink = null;
			this.mLabelSpaltenüberschriftAuftragstext.Left = 0F;
			this.mLabelSpaltenüberschriftAuftragstext.Name = "mLabelSpaltenüberschriftAuftragstext";
			this.mLabelSpaltenüberschriftAuftragstext.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75p" +
    "t; font-weight: bold; text-align: left; ddo-char-set: 0";
			this.mLabelSpaltenüberschriftAuftragstext.Text = "Bezeichnung";
			this.mLabelSpaltenüberschriftAuftragstext.Top = 0.2F;
			this.mLabelSpaltenüberschriftAuftragstext.Width = 5.118111F;
			// 
			// mLabelEinheiten
			// 
			this.mLabelEinheiten.ClassName = "Spaltenüberschrift";
			this.mLabelEinheiten.Height = 0.2F;
			this.mLabelEinheiten.HyperLink = null;
			this.mLabelEinheiten.Left = 5.118111F;
			this.mLabelEinheiten.Name = "mLabelEinheiten";
			this.mLabelEinheiten.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75" +
    "pt; font-weight: bold; text-align: center; ddo-char-set: 0";
			this.mLabelEinheiten.Text = "Einheiten";
			this.mLabelEinheiten.Top = 0.2F;
			this.mLabelEinheiten.Width = 0.944882F;
			// 
			// mLabelBetragCHF
			// 
			this.mLabelBetragCHF.ClassName = "Spaltenüberschrift";
			this.mLabelBetragCHF.Height = 0.2F;
			this.mLabelBetragCHF.HyperLink = null;
			this.mLabelBetragCHF.Left = 6.062993F;
			this.mLabelBetragCHF.Name = "mLabelBetragCHF";
			this.mLabelBetragCHF.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
			this.mLabelBetragCHF.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75" +
    "pt; font-weight: bold; text-align: right; ddo-char-set: 0";
			this.mLabelBetragCHF.Text = "Betrag CHF";
			this.mLabelBetragCHF.Top = 0.2F;
			this.mLabelBetragCHF.Width = 1.008268F;
			// 
			// label14
			// 
			this.label14.Height = 0.2F;
			this.label14.HyperLink = null;
			this.label14.Left = 0F;
			this.label14.Name = "label14";
			this.label14.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; te" +
    "xt-align: left; ddo-char-set: 0";
			this.label14.Text = "Total Bereitschaft";
			this.label14.Top = 0.4000001F;
			this.label14.Width = 5.118111F;
			// 
			// label15
			// 
			this.label15.Height = 0.2F;
			this.label15.HyperLink = null;
			this.label15.Left = 0F;
			this.label15.Name = "label15";
			this.label15.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; te" +
    "xt-align: left; ddo-char-set: 0";
			this.label15.Text = "Total Einsätze";
			this.label15.Top = 0.6000001F;
			this.label15.Width = 5.118111F;
			// 
			// mTextBoxBeretischaftsEinsätze
			// 
			this.mTextBoxBeretischaftsEinsätze.Height = 0.2F;
			this.mTextBoxBeretischaftsEinsätze.HyperLink = null;
			this.mTextBoxBeretischaftsEinsätze.Left = 5.118111F;
			this.mTextBoxBeretischaftsEinsätze.Name = "mTextBoxBeretischaftsEinsätze";
			this.mTextBoxBeretischaftsEinsätze.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; te" +
    "xt-align: center; ddo-char-set: 0";
			this.mTextBoxBeretischaftsEinsätze.Text = "4";
			this.mTextBoxBeretischaftsEinsätze.Top = 0.4F;
			this.mTextBoxBeretischaftsEinsätze.Width = 0.944882F;
			// 
			// mTextBoxEinsätze
			// 
			this.mTextBoxEinsätze.Height = 0.2F;
			this.mTextBoxEinsätze.HyperLink = null;
			this.mTextBoxEinsätze.Left = 5.118111F;
			this.mTextBoxEinsätze.Name = "mTextBoxEinsätze";
			this.mTextBoxEinsätze.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; te" +
    "xt-align: center; ddo-char-set: 0";
			this.mTextBoxEinsätze.Text = "2";
			this.mTextBoxEinsätze.Top = 0.6000001F;
			this.mTextBoxEinsätze.Width = 0.944882F;
			// 
			// mTextBoxBetragBereitschaft
			// 
			this.mTextBoxBetragBereitschaft.Height = 0.2F;
			this.mTextBoxBetragBereitschaft.HyperLink = null;
			this.mTextBoxBetragBereitschaft.Left = 6.062993F;
			this.mTextBoxBetragBereitschaft.Name = "mTextBoxBetragBereitschaft";
			this.mTextBoxBetragBereitschaft.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
			this.mTextBoxBetragBereitschaft.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; te" +
    "xt-align: right; ddo-char-set: 0";
			this.mTextBoxBetragBereitschaft.Text = "210.00";
			this.mTextBoxBetragBereitschaft.Top = 0.4F;
			this.mTextBoxBetragBereitschaft.Width = 1.008267F;
			// 
			// mTextBoxBetragEinsätze
			// 
			this.mTextBoxBetragEinsätze.Height = 0.2F;
			this.mTextBoxBetragEinsätze.HyperLink = null;
			this.mTextBoxBetragEinsätze.Left = 6.062993F;
			this.mTextBoxBetragEinsätze.Name = "mTextBoxBetragEinsätze";
			this.mTextBoxBetragEinsätze.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
			this.mTextBoxBetragEinsätze.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; te" +
    "xt-align: right; ddo-char-set: 0";
			this.mTextBoxBetragEinsätze.Text = "150.00";
			this.mTextBoxBetragEinsätze.Top = 0.6000001F;
			this.mTextBoxBetragEinsätze.Width = 1.008267F;
			// 
			// mLinieZusammenzug1
			// 
			this.mLinieZusammenzug1.Height = 7.748604E-07F;
			this.mLinieZusammenzug1.Left = 0F;
			this.mLinieZusammenzug1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
			this.mLinieZusammenzug1.LineWeight = 1F;
			this.mLinieZusammenzug1.Name = "mLinieZusammenzug1";
			this.mLinieZusammenzug1.Top = 0.5999993F;
			this.mLinieZusammenzug1.Width = 6.520866F;
			this.mLinieZusammenzug1.X1 = 0F;
			this.mLinieZusammenzug1.X2 = 6.520866F;
			this.mLinieZusammenzug1.Y1 = 0.6000001F;
			this.mLinieZusammenzug1.Y2 = 0.5999993F;
			// 
			// GruppenKopfPikettBereitschaft
			// 
			this.GruppenKopfPikettBereitschaft.CanShrink = true;
			this.GruppenKopfPikettBereitschaft.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportPikettBereitschaft});
			this.GruppenKopfPikettBereitschaft.Height = 0.4166667F;
			this.GruppenKopfPikettBereitschaft.Name = "GruppenKopfPikettBereitschaft";
			// 
			// mSubReportPikettBereitschaft
			// 
			this.mSubReportPikettBereitschaft.CloseBorder = false;
			this.mSubReportPikettBereitschaft.Height = 0.2811024F;
			this.mSubReportPikettBereitschaft.Left = 0F;
			this.mSubReportPikettBereitschaft.Name = "mSubReportPikettBereitschaft";
			this.mSubReportPikettBereitschaft.Report = null;
			this.mSubReportPikettBereitschaft.ReportName = "B1059_01_PikettBereitschaft";
			this.mSubReportPikettBereitschaft.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwende" +
    "n";
			this.mSubReportPikettBereitschaft.Top = 0.1354331F;
			this.mSubReportPikettBereitschaft.Width = 6.520866F;
			// 
			// GruppenFussPikettBereitschaft
			// 
			this.GruppenFussPikettBereitschaft.Height = 0F;
			this.GruppenFussPikettBereitschaft.Name = "GruppenFussPikettBereitschaft";
			this.GruppenFussPikettBereitschaft.Visible = false;
			// 
			// GruppenKopfPikettEinsätze
			// 
			this.GruppenKopfPikettEinsätze.CanShrink = true;
			this.GruppenKopfPikettEinsätze.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportPikettEinsätze});
			this.GruppenKopfPikettEinsätze.Height = 0.4374017F;
			this.GruppenKopfPikettEinsätze.Name = "GruppenKopfPikettEinsätze";
			// 
			// mSubReportPikettEinsätze
			// 
			this.mSubReportPikettEinsätze.CloseBorder = false;
			this.mSubReportPikettEinsätze.Height = 0.2811024F;
			this.mSubReportPikettEinsätze.Left = 0F;
			this.mSubReportPikettEinsätze.Name = "mSubReportPikettEinsätze";
			this.mSubReportPikettEinsätze.Report = null;
			this.mSubReportPikettEinsätze.ReportName = "B1059_02_PikettEinsätze";
			this.mSubReportPikettEinsätze.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwende" +
    "n";
			this.mSubReportPikettEinsätze.Top = 0.1562992F;
			this.mSubReportPikettEinsätze.Width = 6.520866F;
			// 
			// GruppenFussPikettEinsätze
			// 
			this.GruppenFussPikettEinsätze.Height = 0F;
			this.GruppenFussPikettEinsätze.Name = "GruppenFussPikettEinsätze";
			this.GruppenFussPikettEinsätze.Visible = false;
			// 
			// B1059_PikettAuszahlung_renvelioAT
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0.5902778F;
			this.PageSettings.Margins.Left = 0.7875F;
			this.PageSettings.Margins.Right = 0.7875F;
			this.PageSettings.Margins.Top = 0.5902778F;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.268056F;
			this.PrintWidth = 6.682914F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.GruppenKopfMitarbeiter);
			this.Sections.Add(this.GruppenKopfPikettBereitschaft);
			this.Sections.Add(this.GruppenKopfPikettEinsätze);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussPikettEinsätze);
			this.Sections.Add(this.GruppenFussPikettBereitschaft);
			this.Sections.Add(this.GruppenFussMitarbeiter);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
            "olor: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
            "olor: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
            "olor: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mLabelDatum1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelArealeUndTechnik)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenstelle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiterName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelRenvelio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxPersonalNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelVisumAusführender)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalAuszahlung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAuftragstext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelEinheiten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelBetragCHF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeretischaftsEinsätze)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxEinsätze)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragBereitschaft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragEinsätze)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		#region IBericht Members

		/// <summary>
		/// Explicit IBericht implementation; it only forwards to SectionReport.Run, so callers
		/// using the interface get the normal report run and its events.
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}

		/// <summary>
		/// The syncDocument flag is passed through unchanged to the base Run.
		/// </summary>
		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}

		#endregion
	}
}
