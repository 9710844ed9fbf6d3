/*
 * Builds a section report whose header shows the chosen year and organizational unit and whose
 * group header embeds a subreport that loads its own rows from the same filter criteria. A
 * BerichtDecorator created by ErzeugeDecorator holds the shared state, the context and the
 * criteria. ZeigeAnMitFilter seeds default criteria, fills and restricts a filter dialog and shows
 * it. SetzeDatenquelle(Filterkriterien) stores the criteria and makes a one-element list of the
 * looked-up department the data source. At ReportStart the logo, footer, header texts and
 * subreport are filled from the decorator's criteria.
 */
using GrapeCity.ActiveReports.Document.Section;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Summary description for B0017_ZeitFeriensaldoProMonat.
	/// </summary>
	public partial class B0017_ZeitFeriensaldoProMonat : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		public B0017_ZeitFeriensaldoProMonat mReport;
		/// <summary>
		/// Null until ErzeugeDecorator runs; afterwards it carries the context and the filter
		/// criteria that the dialog, the data source and the header all read.
		/// </summary>
		private BerichtDecorator mDecorator = null;

		public B0017_ZeitFeriensaldoProMonat()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Self-reference exposed for callers that expect a report field.
			mReport = this;
		}

		#region IBericht Members

		public Bitmap SymbolKlein
		{
			get
			{
				return Properties.Resources.bericht_mitarbeiter_16;
			}
		}

		public Bitmap SymbolGross
		{
			get
			{
				return Properties.Resources.bericht_mitarbeiter_32;
			}
		}

		/// <summary>
		/// Reports false, and ExportiereInExcel below throws NotSupportedException, so callers are
		/// expected to check this flag before exporting.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get
			{
				return false;
			}
		}

		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

		public IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}

		/// <summary>
		/// Replaces any earlier decorator, so the Decorator property returns the latest one.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, Daten.BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			// ErzeugeDecorator must run before Initialisiere. Most other members use mDecorator
			// without a null check.
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
		}

		#region IBerichtEreignisse Members

		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			// Clears any record left from an earlier run before the header values are set.
			mDecorator.AktuellerDatensatz = null;
			// Unterbericht: lädt seine Zeilen aus den Filterkriterien.
			mSubReportControl.ReportName = typeof(B0017_01_ZeitFeriensaldoProMonat).Name;
			// The null-conditional skips the data source when the decorator hands back no
			// subreport; otherwise the subreport receives the same criteria object as this report.
			mDecorator.ErzeugeUnterbericht(mSubReportControl)?.SetzeDatenquelle(mDecorator.Filterkriterien);
			// Allgemeine Werte
			mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
			// The footer text depends only on the context. The year is read below without a
			// ContainsKey check, unlike the unit, so a year criterion is expected to be present by
			// now.
			mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
			// Kriterien
			mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxJahr.Name, mDecorator.Filterkriterien[FilterkriteriumArt.Jahr].Zahl.ToString());
			// Without a unit criterion the header shows the "all" text. An ID that no longer
			// resolves shows "-".
			if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Organisationseinheit))
			{
				// The criterion's Zahl holds the department ID; for example, Zahl 42 makes Liefere
				// look up department 42, whose StrDesignation becomes the header text.
				int lIDOrganisationsheinheitFilter = mDecorator.Filterkriterien[FilterkriteriumArt.Organisationseinheit].Zahl;
				TDepartment lOrganisationseinheit = BcOrganisationseinheit.Liefere(mDecorator.Kontext, lIDOrganisationsheinheitFilter);
				if (lOrganisationseinheit == null)
				{
					mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, "-");
				}
				else
				{
					mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, lOrganisationseinheit.StrDesignation);
				}
			}
			else
			{
				mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxOrganisationseinheit.Name, Properties.Strings.ComboBoxAlle);
			}
		}

		/// <summary>
		/// These handlers stay empty: all header values are set once in ReportStart, and the
		/// visible rows come from the subreport in the group header, since the detail section has
		/// zero height.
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

		public void BerichtEreignis_FetchData(bool pEOF)
		{
		}

		public void BerichtEreignis_NoData()
		{
		}


		#endregion

		#region IBericht Members

		/// <summary>
		/// Accepts every criteria set; rights are checked in HatBenutzerGenügendRechte, and the
		/// filter dialog narrows the unit for restricted users.
		/// </summary>
		public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// Returns true for any criteria, so no per-run permission check happens at this level.
		/// </summary>
		public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
		{
			return true;
		}

		#endregion

		#region IBericht Members

		/// <summary>
		/// Hides the base DataSource with an IList view. It returns null when the source is a
		/// single element set through the generic overload.
		/// </summary>
		public new IList DatenQuelle
		{
			get
			{
				return DataSource as IList;
			}
			set
			{
				DataSource = value;
			}
		}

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
			mDecorator.Filterkriterien = pFilterkriterien;
			// The report data is a single-element list holding the chosen department. Without a
			// unit criterion the data source is left unchanged. A failed lookup adds a null
			// element to the list.
			if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Organisationseinheit))
			{
				List<TDepartment> lDatenquelle = new List<TDepartment>();
				// For a unit criterion with Zahl 7 the list becomes one entry, department 7, or
				// one null entry if the lookup fails.
				TDepartment lOrganistionseinheit = BcOrganisationseinheit.Liefere(mDecorator.Kontext, pFilterkriterien[FilterkriteriumArt.Organisationseinheit].Zahl);
				lDatenquelle.Add(lOrganistionseinheit);
				// Overload resolution picks the generic single-element overload here, since T =
				// List<TDepartment> is an identity match, but both overloads assign the same
				// object, so DatenQuelle still returns this list.
				SetzeDatenquelle(lDatenquelle);
			}
		}

		/// <summary>
		/// The report can only be opened from a department object, matching DatenquelleTyp.
		/// </summary>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return pObjektTyp.Equals(typeof(TDepartment));
		}

		public bool IstVorschauVerfügbar
		{
			get
			{
				return true;
			}
		}

		public bool LayoutImportExportMöglich
		{
			get
			{
				return true;
			}
		}

		public bool IstHauptbericht
		{
			get
			{
				return true;
			}
		}

		public Type DatenquelleTyp
		{
			get
			{
				return typeof(TDepartment);
			}
		}

		public Type DatenquelleTypBasis
		{
			get
			{
				return DatenquelleTyp;
			}
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Starts from an empty criteria set; the overload below adds the defaults and lets the
			// dialog fill the rest.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Common.Filterkriterien pFilterkriterien)
		{
			// Defaults
			mDecorator.Filterkriterien = pFilterkriterien;
			// The date range runs from the first of the current month to today; on the 14th of a
			// month it covers the 1st through the 14th.
			mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(DateTimeExtensions.ErsterTagDesMonats(DateTime.Today)));
			mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(DateTime.Today));

			using (FilterDialogBasis lFilterDialog = new FilterDialogOrganisationseinheitJahr())
			{
				lFilterDialog.Bericht = this;
				lFilterDialog.Vorschaufenster = pVorschaufenster;
				// The logic object receives the decorator's criteria object, the same one the
				// defaults were just added to and that the restriction below modifies.
				IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
				lFilterDialog.FilterControlsLogik = lFilterControlsLogik;

				// Komboboxen mit Daten füllen:
				int lErstesJahr = mDecorator.Kontext.SystemEinstellungen.Systemstart.Year;
				// The loop is inclusive at both ends: with system start three years ago, the list
				// holds nine years, three past, the current one and five ahead.
				int lLetztesJahr = DateTime.Today.Year + 5;
				List<Jahr> lJahre = new List<Jahr>();
				for(int i = lErstesJahr; i <= lLetztesJahr; i++)
				{
					Jahr lJahr = new Jahr(i);
					lJahre.Add(lJahr);
				}

				// The cast assumes the dialog's year control is a FilterControlComboBox; any other
				// control type throws InvalidCastException.
				FilterControlComboBox lCmbJahr = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Jahr];
				lCmbJahr._Datenquelle = lJahre;
				// Preselects the current year. The range always reaches five years past today, so
				// the current year is found unless the system start lies in the future, in which
				// case the list is empty and Find yields null.
				lCmbJahr._Filterkriterium = new Filterkriterium(lJahre.Find(new Predicate<Jahr>(pJahr => pJahr.Jahreszahl == DateTime.Today.Year)));

				// Users who may neither read others' entries nor administer staff get the unit
				// filter forced to their own department, and the combo box is made read-only so
				// they cannot widen it. The existing unit criterion is removed first, before the
				// user's own ID is added.
				if (!Decorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten &&
					!Decorator.Kontext.AngemeldeterBenutzer.ZugriffMitarbeiter.LesenAdministration)
				{
					Decorator.Filterkriterien.Entferne(FilterkriteriumArt.Organisationseinheit);
					Decorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Organisationseinheit, Decorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment.ID);

					((FilterControlComboBox)lFilterDialog[FilterkriteriumArt.Organisationseinheit])._Schreibgeschützt = true;
				}

				// Runs after all data sources, defaults and restrictions are set, so the dialog
				// loads with the final values.
				lFilterDialog.LadeDaten();

				// Blocks until the dialog closes; the using block then disposes it.
				lFilterDialog.ShowDialog();
			}
		}

		public bool IstFürProgammVarianteVerfügbar
		{
			get
			{
				return true;
			}
		}

		public bool HatBenutzerGenügendRechte
		{
			get
			{
				// Hidden whenever the configured time system reports itself as external,
				// regardless of rights. Otherwise it is shown to administrators of staff data or
				// to users not limited to their own entries.
				if (!ZeiterfassungsSystemFactory.Neu(mDecorator.Kontext.SystemEinstellungen.TSZ_Url, mDecorator.Kontext.SystemEinstellungen.TSZ_SicherheitsID).IstExternesSystem
					&& (mDecorator.Kontext.AngemeldeterBenutzer.ZugriffMitarbeiter.LesenAdministration
						|| !mDecorator.Kontext.AngemeldeterBenutzer.DarfNurEigeneLeistungenSehen))
				{
					return true;
				}
				return false;
			}
		}

		public BerichtTyp Typ
		{
			get
			{
				// A new BerichtTyp instance is created on each read, always with the same
				// constant.
				return new BerichtTyp(BerichtTyp.Konstanten.FeriensaldoProMonat);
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
		/// Explicit interface implementations forward to the base report's Run, so callers holding
		/// only an IBericht reach the ActiveReports run logic.
		/// </summary>
		void IBericht.Run()
		{
			Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			Run(syncDocument);
		}
		#endregion
		#endregion

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
	}
	#region ActiveReports Designer generated code

	partial class B0017_ZeitFeriensaldoProMonat
	{
		#region Designer-generierter Code
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		/// <summary>
		/// ReportStart addresses header controls by this section's Name, so the Name string set in
		/// InitializeComponent must stay "BerichtKopf".
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;

		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelJahr;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelOrganisationseinheit;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
		/// <summary>
		/// Holds only the subreport control; its RepeatStyle repeats it on each page even without
		/// detail rows.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterbericht;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterbericht;
		/// <summary>
		/// Report starts as null in the designer code; ReportStart sets ReportName and asks the
		/// decorator for the subreport, so nothing is shown here before that event.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControl;
		/// <summary>
		/// Both text boxes are written at ReportStart by their Name property, so renaming a control
		/// requires the matching Name string to stay in step.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxJahr;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrganisationseinheit;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;

		/// <summary>
		/// Sections are added in the order report header, page header, group header with the
		/// subreport, zero-height detail, group footer, page footer, report footer. Paper is A4
		/// with portrait dimensions of 8.27 by 11.69 inches and Landscape orientation; the print
		/// width of about 10.12 inches fits inside the landscape width of 11.69.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.B0017_ZeitFeriensaldoProMonat));
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelTitelJahr = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelTitelOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxJahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitelJahr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitelOrganisationseinheit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxJahr)).BeginInit();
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
			this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
			// 
			// mLabelReportTitel
			// 
			resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
			this.mLabelReportTitel.Name = "mLabelReportTitel";
			// 
			// mLabelTitelJahr
			// 
			resources.ApplyResources(this.mLabelTitelJahr, "mLabelTitelJahr");
			this.mLabelTitelJahr.Name = "mLabelTitelJahr";
			// 
			// mLabelTitelOrganisationseinheit
			// 
			resources.ApplyResources(this.mLabelTitelOrganisationseinheit, "mLabelTitelOrganisationseinheit");
			this.mLabelTitelOrganisationseinheit.Name = "mLabelTitelOrganisationseinheit";
			// 
			// mTextBoxJahr
			// 
			resources.ApplyResources(this.mTextBoxJahr, "mTextBoxJahr");
			this.mTextBoxJahr.Name = "mTextBoxJahr";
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
			this.mLineBerichtKopf.Y1 = 0.625F;
			this.mLineBerichtKopf.Y2 = 0.625F;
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
            this.mLabelTitelJahr,
            this.mLabelTitelOrganisationseinheit,
            this.mTextBoxJahr,
            this.mTextBoxOrganisationseinheit,
            this.mLineBerichtKopf});
			this.BerichtKopf.Height = 0.665846F;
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
			this.GruppenKopfUnterbericht.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// GruppenFussUnterbericht
			// 
			this.GruppenFussUnterbericht.Height = 0F;
			this.GruppenFussUnterbericht.Name = "GruppenFussUnterbericht";
			// 
			// B0017_ZeitFeriensaldoProMonat
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 10.11811F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.GruppenKopfUnterbericht);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussUnterbericht);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);

			// Stylesheet
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitelJahr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitelOrganisationseinheit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxJahr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
	}

	#endregion
}
