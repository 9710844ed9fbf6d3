/*
 * Builds the data for a section report of fee orders and fills its header from the chosen filters.
 * SetzeDatenquelle(Filterkriterien) first pulls the report-only entries out of the decorator's
 * criteria. It then loads fee orders in three project statuses, plus fees (with the Leistungstyp
 * criterion 1) whose order is active, and merges both into one BerichtsDaten row per order. Each
 * row is dated by the earliest due date involved. Rows are cut at the optional up-to date, sorted,
 * and bound as DataSource. ErzeugeDecorator must run before Initialisiere and every data or
 * display call, because nearly every member dereferences mDecorator, including the static
 * decorator that the rows use for currency conversion.
 */
#pragma warning disable IDE1006

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// B0023_Aktive_Honoraraufträge.
	/// </summary>
	public partial class B0023_Aktive_Honoraraufträge : SectionReport, IBericht, IBerichtEreignisse
	{
		#region Fields

		/// <summary>
		/// Always this instance, set in the constructor; header texts are written through its
		/// Decorator property, which returns mDecorator.
		/// </summary>
		private B0023_Aktive_Honoraraufträge mReport;
		/// <summary>
		/// Null until ErzeugeDecorator runs; Initialisiere throws when it is still missing, and
		/// most other members would fail on it.
		/// </summary>
		protected BerichtDecorator mDecorator;

		#endregion

		#region Properties

		/// <summary>
		/// Taken from the LetzteAbrechnungBisDatum criterion in BereiteFilterkriterienAuf, or null
		/// when absent; it limits the rows and is shown in the header, as "-" when null.
		/// </summary>
		public System.Nullable<DateTime> FilterBisDatum { get; private set; }

		/// <summary>
		/// Taken from the grouping criterion; it selects the sort order in SortiereBerichtsdaten.
		/// </summary>
		public bool FilterGruppierenNachMonat { get; private set; }

		public bool FilterTextlängeBegrenzen { get; private set; }

		public string FilterProjekttypName { get; private set; }

		public string FilterKostenträgerName { get; private set; }

		public string FilterErtragskontoName { get; private set; }

		public string FilterMandantbezeichnung { get; private set; }

		/// <summary>
		/// True only when more than one Mandanteinstellung exists, so with a single one this is
		/// false.
		/// </summary>
		public bool MandantbezeichnungEinblenden => BcMandanteinstellung.LiefereAnzahl(mDecorator.Kontext) > 1;

		/// <summary>
		/// Captured only on the first ReportStart, from the designed height of mTextBoxText; later
		/// runs keep that first value.
		/// </summary>
		public System.Nullable<float> HöheTextBoxLängeBegrenzt { get; private set; }

		#endregion

		#region Constructor

		public B0023_Aktive_Honoraraufträge()
		{
			InitializeComponent();
			mReport = this;
		}

		#endregion

		#region Methods

		#region IBerichtEreignisse Members

		/// <summary>
		/// Clears the decorator's current record, then writes currency, filter values and footer
		/// text into their controls by section and control name.
		/// </summary>
		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			mDecorator.AktuellerDatensatz = null;

			// Keeps the designed height even if the text box is resized during a run.
			if (!HöheTextBoxLängeBegrenzt.HasValue)
			{
				HöheTextBoxLängeBegrenzt = mTextBoxText.Height;
			}

			// The currency shown is always the system's base currency, which matches the converted
			// amounts in BetragInStammwährung.
			mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);

			if (FilterBisDatum.HasValue)
			{
				// Formatted with the current culture's short date pattern.
				mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterDatum.Name, FilterBisDatum.Value.ToShortDateString());
			}
			else
			{
				mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterDatum.Name, "-");
			}

			mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekttyp.Name, FilterProjekttypName);
			mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxKostenträger.Name, FilterKostenträgerName);
			mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxErtragskonto.Name, FilterErtragskontoName);
			mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxMandantbezeichnung.Name, FilterMandantbezeichnung);
			
			// The footer text is built from the context alone and does not depend on the filters.
			mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
		}

		public void BerichtEreignis_BerichtKopf_Format() { }

		public void BerichtEreignis_SeitenKopf_Format() { }

		public void BerichtEreignis_DetailFormat() { }

		public void BerichtEreignis_GruppierungKopfProjektgruppe_Format() { }

		public void BerichtEreignis_GruppierungFussProjektgruppe_Format() { }

		public void BerichtEreignis_SeitenFuss_Format() { }

		public void BerichtEreignis_BerichtFuss_Format() { }

		/// <summary>
		/// Record fetching is left to the decorator, which also keeps track of AktuellerDatensatz.
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData() { }

		#endregion

		#region IBericht Members

		public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		public virtual System.Drawing.Bitmap SymbolKlein
		{
			get { return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.honorarauftrag_16; }
		}

		public virtual System.Drawing.Bitmap SymbolGross
		{
			get { return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.honorarauftrag_32; }
		}
	
		/// <summary>
		/// Reports that Excel export is not offered; ExportiereInExcel accordingly does nothing.
		/// </summary>
		public bool ExcelExportIstMöglich => false;
	
		public void ExportiereInExcel()
		{
		}
	
		public System.Collections.IList DatenQuelle
		{
			get { return this.DataSource as System.Collections.IList; }
			set { this.DataSource = value; }
		}
	
		/// <summary>
		/// Requires the read-foreign-data right in the user's accounting access.
		/// </summary>
		public virtual bool HatBenutzerGenügendRechte
		{
			get { return Decorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten; }
		}

		/// <summary>
		/// Must be called before Initialisiere, which throws without a decorator.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public virtual void Initialisiere()
		{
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

		public bool IstAufrufbarFürObjekt(Type pObjektTyp) { return false; }

		/// <summary>
		/// The report is offered only for product variants A, Bp and Test.
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar
		{
			get { return (mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.A) || (mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.Bp) || (mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.Test); }
		}

		public bool LayoutImportExportMöglich => true;

		public bool IstHauptbericht => true;

		public bool IstIndividuell => false;

		public bool IstVorschauVerfügbar => true;

		public Type DatenquelleTyp => typeof(BerichtsDaten);

		public Type DatenquelleTypBasis => typeof(TFeeTask);

		/// <summary>
		/// Both checks accept any criteria.
		/// </summary>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien) { return true; }

		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien) { return true; }

		public void SetzeDatenquelle<T>(T pElement)
		{
			DataSource = pElement;
		}
	
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			DataSource = pElemente;
		}
	
		/// <summary>
		/// Stores the criteria on the decorator before building, because ErzeugeBerichtsDaten and
		/// the Liefere methods read them from there.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;
			List<BerichtsDaten> lBerichtsdaten = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);
			SetzeDatenquelle(lBerichtsdaten);
		}

		/// <summary>
		/// Starts with one row per fee order, then folds in fees. A fee whose order already has a
		/// row can only move that row's Datum earlier. For example, an order due on the 31st with a
		/// fee due on the 15th ends up dated the 15th. A fee whose order has no row yet adds a row
		/// for it, and any later fee of that same order finds that row by ID.
		/// </summary>
		private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
		{
			// Static and shared by all rows, so it must be set before any row's
			// BetragInStammwährung is read; the last report to build data sets it for every row.
			BerichtsDaten.BerichtDecorator = mDecorator;
			// Must run before the Liefere calls, so the report-only entries it removes are not
			// passed on to the queries.
			BereiteFilterkriterienAuf();
			List<TFeeTask> lHonoraraufträge = LiefereHonoraraufträge();
			List<BerichtsDaten> lResultat = new List<BerichtsDaten>();
			lHonoraraufträge.ForEach(lHonorarauftrag => lResultat.Add(new BerichtsDaten(lHonorarauftrag)));

			foreach (TFee lHonorar in LiefereHonorare())
			{
				BerichtsDaten lBerichtsdatenFürHonorarauftrag = lResultat.FirstOrDefault(x => x.Honorarauftrag.ID == lHonorar.TFeeTask.ID);

				if (lBerichtsdatenFürHonorarauftrag == null)
				{
					lBerichtsdatenFürHonorarauftrag = new BerichtsDaten(lHonorar.TFeeTask);
					lResultat.Add(lBerichtsdatenFürHonorarauftrag);
					if (lHonorar.DtDueDate < lBerichtsdatenFürHonorarauftrag.Datum)
					{
						lBerichtsdatenFürHonorarauftrag.Datum = lHonorar.DtDueDate;
					}
				}
				else
				{
					if (lHonorar.DtDueDate < lBerichtsdatenFürHonorarauftrag.Datum)
					{
						lBerichtsdatenFürHonorarauftrag.Datum = lHonorar.DtDueDate;
					}
				}
			}

			if (FilterBisDatum.HasValue)
			{
				// A row dated exactly on the filter date is kept.
				lResultat = lResultat.Where(x => x.Datum <= FilterBisDatum.Value).ToList();
			}

			lResultat = SortiereBerichtsdaten(lResultat);
			return lResultat;
		}

		private List<TFeeTask> LiefereHonoraraufträge()
		{
			// Builds a new Filterkriterien from the decorator's set, so the entries added here go
			// into the new set and not into the decorator's.
			Filterkriterien lFilterkriteriem = new Filterkriterien(mDecorator.Filterkriterien);
			lFilterkriteriem.FügeHinzu(FilterkriteriumArt.KundeMitId, true);
			// Selects the IDs of the statuses Gebilligt, NichtBeurteilt and Offeriert for the
			// project status criterion.
			IEnumerable<int> lProjektstatus =
				ProjektStatusListe.Instanz.Where(x => x.Wert == ProjektStatus.Konstanten.Gebilligt || x.Wert == ProjektStatus.Konstanten.NichtBeurteilt || x.Wert == ProjektStatus.Konstanten.Offeriert).Select(x => x.ID);
			lFilterkriteriem.FügeHinzu(FilterkriteriumArt.Projektstatus, Filterkriterium.Erzeuge(lProjektstatus));

			return BcHonorarauftrag.Liefere(mDecorator.Kontext, lFilterkriteriem, IncludeTabelle.ALLE);
		}

		private List<TFee> LiefereHonorare()
		{
			Filterkriterien lFilterkriteriem = new Filterkriterien(mDecorator.Filterkriterien);
			lFilterkriteriem.FügeHinzu(FilterkriteriumArt.Leistungstyp, 1);
			// Drops fees whose order BcHonorarauftrag.IstAktiv rejects, so only fees of active
			// orders reach the merge.
			return BcHonorar.Liefere(mDecorator.Kontext, lFilterkriteriem).Where(x => BcHonorarauftrag.IstAktiv(x.TFeeTask)).ToList();
		}

		private void BereiteFilterkriterienAuf()
		{
			// Each report-only value is read and then removed from the decorator's criteria.
			FilterGruppierenNachMonat = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.LetzteAbrechnungJahrMonatGruppieren);
			mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.LetzteAbrechnungJahrMonatGruppieren);
			FilterTextlängeBegrenzen = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.TextlängeBegrenzen);
			mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.TextlängeBegrenzen);

			if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.LetzteAbrechnungBisDatum))
			{
				FilterBisDatum = mDecorator.Filterkriterien[FilterkriteriumArt.LetzteAbrechnungBisDatum].Datum;
				mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.LetzteAbrechnungBisDatum);
			}
			else
			{
				FilterBisDatum = null;
			}

			if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.ProjekttypMitId))
			{
				// Looks up the entity by the criterion's number for its display name; without the
				// criterion the header shows the "all" text.
				FilterProjekttypName = BcProjekttyp.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien[FilterkriteriumArt.ProjekttypMitId].Zahl).DisplayMember;
			}
			else
			{
				FilterProjekttypName = Properties.Strings.ComboBoxAlle;
			}

			if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.KostenträgerMitId))
			{
				FilterKostenträgerName = BcKostenträger.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien[FilterkriteriumArt.KostenträgerMitId].Zahl).DisplayMember;
			}
			else
			{
				FilterKostenträgerName = Properties.Strings.ComboBoxAlle;
			}

			if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.ErtragskontoMitId))
			{
				FilterErtragskontoName = BcKonto.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien[FilterkriteriumArt.ErtragskontoMitId].Zahl).DisplayMember;
			}
			else
			{
				FilterErtragskontoName = Properties.Strings.ComboBoxAlle;
			}

			if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.MandantMitGuid))
			{
				FilterMandantbezeichnung = BcMandanteinstellung.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien[FilterkriteriumArt.MandantMitGuid].UniqueIdentifier).DisplayMember;
			}
			else
			{
				FilterMandantbezeichnung = Properties.Strings.ComboBoxAlle;
			}
		}

		/// <summary>
		/// Month grouping sorts by year and month first, so rows of one month are adjacent for the
		/// month group header keyed on MonatUndJahr; within that, and otherwise, rows sort by
		/// customer and project name.
		/// </summary>
		private List<BerichtsDaten> SortiereBerichtsdaten(List<BerichtsDaten> lResultat)
		{
			if (FilterGruppierenNachMonat)
			{
				lResultat = (from x in lResultat orderby x.Jahr, x.Monat, x.KundenName, x.ProjektName select x).ToList();
			}
			else
			{
				lResultat = (from x in lResultat orderby x.KundenName, x.ProjektName select x).ToList();
			}
			return lResultat;
		}

		public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Global);

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}
	
		/// <summary>
		/// Removes the up-to date so the dialog starts without it.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;
			mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.LetzteAbrechnungBisDatum);
			ZeigeFilterAn(pVorschaufenster);
		}
	
		/// <summary>
		/// Disposes the dialog after the modal ShowDialog returns; both yes/no controls are preset
		/// to true before LadeDaten loads the data.
		/// </summary>
		private void ZeigeFilterAn(IBerichtVorschau pVorschaufenster)
		{
			using (FilterDialogBasis lFilterDialog = new FilterDialogB0023())
			{
				lFilterDialog.Bericht = this;
				lFilterDialog.Vorschaufenster = pVorschaufenster;
				IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
				lFilterDialog.FilterControlsLogik = lFilterControlsLogik;
				FülleFilterControlComboBoxenAb(lFilterDialog);
				((FilterControlJaNein)lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.LetzteAbrechnungJahrMonatGruppieren))._Filterkriterium = new Filterkriterium(true);
				((FilterControlJaNein)lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.TextlängeBegrenzen))._Filterkriterium = new Filterkriterium(true);
				lFilterDialog.LadeDaten();
				lFilterDialog.ShowDialog();
			}
		}

		/// <summary>
		/// Gives each combo box its sorted list with an "all" entry inserted at index 0.
		/// </summary>
		private void FülleFilterControlComboBoxenAb(FilterDialogBasis lFilterDialog)
		{
			FilterControlComboBox lFilterControl = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.KostenträgerMitId];
			List<TCostUnit> lKostenträger = BcKostenträger.Liefere(mDecorator.Kontext);
			lKostenträger = BcKostenträger.Sortiere(lKostenträger);
			lKostenträger.Insert(0, new TCostUnit(Properties.Strings.ComboBoxAlle, Konstanten.AlleID));
			lFilterControl._Datenquelle = lKostenträger;

			lFilterControl = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.ErtragskontoMitId];
			// Only accounts matching the KontoMitKontotyp criterion with value 1 are offered.
			Filterkriterien lFilterkriterien = new Filterkriterien(FilterkriteriumArt.KontoMitKontotyp, 1);
			List<TMasterAccount> lErtragskonten = BcKonto.Liefere(mDecorator.Kontext, lFilterkriterien);
			lErtragskonten = BcKonto.Sortiere(lErtragskonten);
			lErtragskonten.Insert(0, new TMasterAccount() { ID = Konstanten.AlleID, StrDesignation = Properties.Strings.ComboBoxAlle });
			lFilterControl._Datenquelle = lErtragskonten;

			FilterControlComboBox lMandantenFilterControl = (FilterControlComboBox)lFilterDialog[FilterkriteriumArt.MandantMitGuid];
			List<MandantEinstellung> lMandanteinstellungen = BcMandanteinstellung.Liefere(mDecorator.Kontext);
			lMandanteinstellungen = lMandanteinstellungen.OrderBy(x => x.Bezeichnung).ToList();
			lMandanteinstellungen.Insert(0, new MandantEinstellung() { GuidID = Konstanten.AlleUniqueidentifier, Bezeichnung = Properties.Strings.ComboBoxAlle });
			lMandantenFilterControl._Datenquelle = lMandanteinstellungen;
			// The count includes the inserted "all" entry, so a single real Mandanteinstellung
			// gives 2 and the control stays visible; it is hidden only when there are none.
			lMandantenFilterControl.Visible = lMandanteinstellungen.Count > 1;
		}

		/// <summary>
		/// Explicit interface implementations forwarding to SectionReport.Run.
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

		#endregion
		/// <summary>
		/// One report row per fee order; the designer binds its properties by name through
		/// DataField, for example KundenName, BetragInStammwährung and MonatUndJahr.
		/// </summary>
		public class BerichtsDaten
		{
			#region Fields

			private TFeeTask mHonorarauftrag;
			public static BerichtDecorator BerichtDecorator;

			#endregion

			#region Constructor

			public BerichtsDaten(TFeeTask pHonorarauftrag)
			{
				mHonorarauftrag = pHonorarauftrag;
				// Datum starts at the order's due date and can only be lowered by
				// ErzeugeBerichtsDaten.
				Datum = pHonorarauftrag.DtDueDate;
			}

			#endregion

			#region Properties

			public System.DateTime Datum { get; set; }

			public BerichtsDaten Instanz => this;

			public TFeeTask Honorarauftrag => mHonorarauftrag;

			public int Intervall => mHonorarauftrag.LInterval;

			public int Jahr => Datum.Year;

			public string JahrAlsText => Datum.ToString("yyyy");

			public int Monat => Datum.Month;

			public string MonatAlsText => new Daten.Datumsfunktionen.Monat(Datum.Month, Datum.Year).DisplayMember;

			/// <summary>
			/// Because the month is always 1 to 12, the year times 100 plus the month gives one
			/// increasing integer per month; month 7 of a year adds 7 to year×100, and this number
			/// is the month group's key.
			/// </summary>
			public int MonatUndJahr => Jahr * 100 + Monat;

			/// <summary>
			/// The same text is used in the group header and in the "Total " label of the month
			/// footer.
			/// </summary>
			public string MonatUndJahrAlsText => MonatAlsText + " " + JahrAlsText;

			public string KundenName => mHonorarauftrag.Projekt._KundenName;

			public string ProjektNr => mHonorarauftrag.Projekt.StrProjectNo;

			public string ProjektName => mHonorarauftrag.Projekt.Name;

			public System.Nullable<DateTime> Fälligkeit => mHonorarauftrag.DtDueDate;

			public string ExternerText => mHonorarauftrag.ExternerText;

			public decimal Betrag => mHonorarauftrag.NettoBetrag;

			/// <summary>
			/// Converts the order's net amount from the order's currency using the rounding that
			/// Rundungsart.Liefere chooses for the order; it needs the static BerichtDecorator to
			/// be set.
			/// </summary>
			public decimal BetragInStammwährung => BerichtDecorator.Währungsrechner.Umrechnen(mHonorarauftrag.NettoBetrag,
				mHonorarauftrag.TMasterCurrency, null,
				Rundungsart.Liefere(mHonorarauftrag));

			/// <summary>
			/// Null when the order has no tax key; the other designations below likewise yield null
			/// when their related item is missing.
			/// </summary>
			public string MWSTSchlüsselBezeichnung => mHonorarauftrag.TMasterTaxKey?.StrDesignation;

			public string ErtragskontoBezeichnung => mHonorarauftrag.TMasterAccount?.DisplayMember;

			public string ProjekttypBezeichnung => mHonorarauftrag.TProject.TProjectType?.DisplayMember;

			public string KostenträgerBezeichnung => mHonorarauftrag.TProject.TCostUnit?.DisplayMember;

			#endregion
		}
	}
}
