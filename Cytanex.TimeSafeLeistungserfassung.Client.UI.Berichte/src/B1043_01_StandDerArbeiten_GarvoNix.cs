/*
 * Defines a section report that lists, per project type, project counts and a percentage, with
 * grand totals in the group footer, and hands most lifecycle work to a BerichtDecorator. The
 * layout comes from InitializeComponent in the partial designer class, and the data source is set
 * from outside. ErzeugeDecorator must be called before Initialisiere, ReInitialisiere or the
 * report event handlers, because all of them use mDecorator. Direct display is refused with an
 * info message, and Excel export and filter-based data loading are not supported.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class B1043_01_StandDerArbeiten_GarvoNix : SectionReport
			, IBericht
			, IBerichtEreignisse
	{
		public B1043_01_StandDerArbeiten_GarvoNix mReport;
		private BerichtDecorator mDecorator;

		#region Konstruktoren
		public B1043_01_StandDerArbeiten_GarvoNix()
		{
			InitializeComponent();
			// Public self reference, set only after InitializeComponent has built the sections and
			// controls.
			mReport = this;
		}

		#endregion


		#region Properties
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
			throw new System.NotImplementedException();
		}
		#endregion


		#region IBericht Members

		#region Decorator
		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// Each call replaces the earlier decorator, and Decorator returns the latest one.
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}
		#endregion Decorator


		public void Initialisiere()
		{
			// Enforces the call order: Initialisiere throws unless ErzeugeDecorator has already
			// run.
			if (mDecorator == null)
			{
				throw new System.Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}

			mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
		{
			// Assumes a decorator already exists; there is no guard here as there is in
			// Initialisiere.
			mDecorator.Reinitialisiere();
		}

		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			// Clears the decorator's current record at report start, so a rerun does not begin
			// with a record left over from a previous run.
			mDecorator.AktuellerDatensatz = null;
		}

		#region LeereDefinition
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
		#endregion LeereDefinition

		public void BerichtEreignis_FetchData(System.Boolean pEOF)
		{
			// Record fetching is done entirely by the decorator; the end-of-data flag is passed
			// through unchanged.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
			// With no data, the report run is cancelled through the decorator's Report reference.
			mDecorator.Report.Cancel();
		}


		#region LeereDefinition
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}
		public void BerichtEreignis_BerichtFuss_Format()
		{
		}
		#endregion LeereDefinition

		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public System.Collections.IList DatenQuelle
		{
			// Yields null when DataSource is not an IList, for example after the single-element
			// SetzeDatenquelle overload.
			get { return this.DataSource as System.Collections.IList; }
			set { this.DataSource = value; }
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			this.DataSource = pElement;
		}

		public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
		{
			this.DataSource = pElemente;
		}

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			throw new System.NotImplementedException("SetzeDatenquelle");
		}


		public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
		{
			return false;
		}

		public bool IstVorschauVerfügbar
		{
			get
			{
				return false;
			}
		}

		public bool LayoutImportExportMöglich
		{
			get { return true; }
		}

		public bool IstHauptbericht
		{
			get { return false; }
		}

		public System.Type DatenquelleTyp
		{
			// The concrete row type is the nested BerichtsDaten class, while DatenquelleTypBasis
			// reports TProject.
			get { return typeof(B1043_StandDerArbeiten_GarvoNix.BerichtsDaten); }
		}

		public System.Type DatenquelleTypBasis
		{
			get { return typeof(TProject); }
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// The filter is ignored; the user only sees an info message and the report is not
			// displayed.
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
			get { return new BerichtTyp(BerichtTyp.Konstanten.Statistikbericht); }
		}

		public bool IstIndividuell
		{
			get { return true; }
		}


		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		void IBericht.Run()
		{
			// The explicit interface members forward to SectionReport.Run.
			base.Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}
		#endregion
	}
}
