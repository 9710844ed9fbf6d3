/*
 * Builds a sectioned report that lists grouped time entries with their billable duration and net
 * amount, plus a sum after each group and a grand total at the end.
 * SetzeDatenquelle(Filterkriterien) loads the time entries, then groups, sums and sorts them into
 * the data source. During rendering, the IBerichtEreignisse methods read each record from the
 * decorator, format it, and add it to two sets of running sums. ReportStart clears both sets, each
 * group footer writes and clears the group set, and the final footer writes the totals.
 * ErzeugeDecorator must run before Initialisiere and before any event method, because they all use
 * mDecorator.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Collections;
using System.Drawing;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	///   Diese Klasse enthält den ReportDefinition-Inhalt des Berichts "B0018 Zeitleistungen, gruppiert und summiert".
	/// </summary>
	public class B0018_03_ZeitleistungenGruppiertSummiert : SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Grouping passed to both GruppiereUndSummiere and Sortiere; set it before calling
		/// SetzeDatenquelle(Filterkriterien), since the data source is built from it at that
		/// moment.
		/// </summary>
		public LeistungGruppiert.GruppiertUndSummiertNach GruppierungSummierung = LeistungGruppiert.GruppiertUndSummiertNach.MitarbeiterTätigkeitsbezeichnung;

		/// <summary>
		/// Per-group running sums. They are cleared at ReportStart and again right after each group
		/// footer has written them, so every group starts from zero.
		/// </summary>
		private long mDauerGeleistetProGruppeInSekunden;
		private long mDauerVerrechenbarProGruppeInSekunden;
		private decimal mBetragVerrechenbarProGruppe;

		/// <summary>
		/// Grand-total running sums. They are cleared only at ReportStart, so they accumulate over
		/// all detail rows of one run.
		/// </summary>
		private long mDauerGeleistetTotalInSekunden;
		private long mDauerVerrechenbarTotalInSekunden;
		private decimal mBetragVerrechenbarTotal;

		public B0018_03_ZeitleistungenGruppiertSummiert mReport;

		/// <summary>
		/// Null until ErzeugeDecorator runs; every event method and Initialisiere depend on it.
		/// </summary>
		private BerichtDecorator mDecorator;

		/// <summary>
		/// Section and control fields are created in InitializeComponent; the event methods address
		/// them by their Name strings when setting text through the decorator.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private TextBox mTextBoxBetrag;
		private TextBox mTextBoxSummierungsArt;
		private TextBox mTextBoxDauerGeleistet;
		private GroupHeader GruppenKopfSpaltenüberschriften;
		private Line mLineSpaltenüberschriften2;
		private GroupFooter GruppenFussSpaltenüberschriften;
		private Label mLabelSpaltenüberschriftSummenFeld;
		private Label mLabelSpaltenüberschriftLeistung;
		private Label mLabelSpaltenüberschriftBetrag;
		private TextBox mTextBoxBetragTotal;
		private Label mLabelTotal;
		private Line mLineTotal1;
		private Line mLineTotal2;
		private Label mLabelTitel;
		private Line mLineSpaltenüberschriften1;
		private TextBox mTextBoxDauerGeleistetTotal;
		private GroupHeader GruppenKopf;
		private GroupFooter GruppenFuss;
		private TextBox mTextBoxGruppierungsFeld;
		private TextBox mTextBoxDauerVerrechenbar;
		private Label mLabelSpaltenüberschriftDauer;
		private TextBox mTextBoxDauerVerrechenbarTotal;
		private TextBox mTextBoxDauerVerrechenbarGruppenKopfTotal;
		private TextBox mTextBoxBetragGruppenKopfTotal;
		private TextBox mTextBoxDauerGeleistetGruppenKopfTotal;
		private TextBox mTextBoxDauerVerrechenbarGruppenFussTotal;
		private TextBox mTextBoxBetragGruppenFussTotal;
		private TextBox mTextBoxDauerGeleistetGruppenFussTotal;
		private Line mLineGruppenFuss;

		/// <summary>
		/// Only builds the layout; the decorator and data source are supplied later through
		/// ErzeugeDecorator and SetzeDatenquelle.
		/// </summary>
		public B0018_03_ZeitleistungenGruppiertSummiert() : base()
		{
			InitializeComponent();
			mReport = this;
		}

		/// <summary>
		///   Liefert das kleine Symbol dieses Berichts
		/// </summary>
		public Bitmap SymbolKlein
		{
			get { return Properties.Resources.bericht_16; }
		}

		/// <summary>
		///   Liefert das grosse Symbol dieses Berichts
		/// </summary>
		public Bitmap SymbolGross
		{
			get { return Properties.Resources.bericht_32; }
		}

		/// <summary>
		///   Bestimmt, ob dieser Bericht einen Knopf zur Excel-Export-Funktion besitzt
		///   </summary>
		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		public void ExportiereInExcel()
		{
		}

		#region IBerichtEreignisse Members

		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
			// DatenQuelle is null when DataSource is not an IList, for example after
			// SetzeDatenquelle<T>(T). In that case, as with an empty list, the decorator starts
			// with no current record.
			if ((DatenQuelle != null) && (DatenQuelle.Count > 0))
			{
				mDecorator.AktuellerDatensatz = DatenQuelle[0];
			}
			else
			{
				mDecorator.AktuellerDatensatz = null;
			}

			// Clearing here keeps sums from a previous run of the same instance out of a
			// re-rendered report.
			mDauerGeleistetProGruppeInSekunden = 0;
			mDauerVerrechenbarProGruppeInSekunden = 0;
			mBetragVerrechenbarProGruppe = 0;

			mDauerGeleistetTotalInSekunden = 0;
			mDauerVerrechenbarTotalInSekunden = 0;
			mBetragVerrechenbarTotal = 0;
		}

		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		/// <summary>
		/// Expects the decorator's current record to be a LeistungGruppiert, matching
		/// DatenquelleTyp. Another type throws on the cast, and a null record fails when
		/// ErtragNetto is read.
		/// </summary>
		public void BerichtEreignis_DetailFormat()
		{
			LeistungGruppiert lLeistung = (LeistungGruppiert)mDecorator.AktuellerDatensatz;
			decimal lBetrag;
			if (lLeistung.ErtragNetto.HasValue)
			{
				lBetrag = lLeistung.ErtragNetto.Value;
			}
			else
			{
				lBetrag = 0;
			}
			mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, KonvertierFunktionen.FormatiereDezimalWert(lBetrag));

			// Sums are added after the row's own text is set, so the row shows only its value. For
			// example, amounts 120.50 and 80 give a running group sum of 200.50.
			mBetragVerrechenbarProGruppe = mBetragVerrechenbarProGruppe + lBetrag;
			mBetragVerrechenbarTotal = mBetragVerrechenbarTotal + lBetrag;

			long lDauerGeleistetInSekunden = (long)lLeistung.Menge;
			// A missing MengeVerrechenbar counts as 0, like a missing ErtragNetto above. Both
			// quantities are truncated to whole seconds before they are summed.
			long lDauerVerrechenbarInSekunden = (long)lLeistung.MengeVerrechenbar.GetValueOrDefault();

			// When the flag is set, durations are shown as industrial minutes using the
			// decorator's format string; otherwise seconds are converted to text by
			// SekundenToString.
			if (mDecorator.ZeitInIndustrieminuten == true)
			{
				double lDauer = KonvertierFunktionen.IndustrieMinutenAusSekunden(lDauerGeleistetInSekunden);
				mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerGeleistet.Name, lDauer.ToString(mDecorator.IndustrieminutenFormatString));
				lDauer = KonvertierFunktionen.IndustrieMinutenAusSekunden(lDauerVerrechenbarInSekunden);
				mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name, lDauer.ToString(mDecorator.IndustrieminutenFormatString));
			}
			else
			{
				mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerGeleistet.Name, KonvertierFunktionen.SekundenToString(lDauerGeleistetInSekunden));
				mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name, KonvertierFunktionen.SekundenToString(lDauerVerrechenbarInSekunden));
			}

			mDauerGeleistetProGruppeInSekunden = mDauerGeleistetProGruppeInSekunden + lDauerGeleistetInSekunden;
			mDauerVerrechenbarProGruppeInSekunden = mDauerVerrechenbarProGruppeInSekunden + lDauerVerrechenbarInSekunden;

			mDauerGeleistetTotalInSekunden = mDauerGeleistetTotalInSekunden + lDauerGeleistetInSekunden;
			mDauerVerrechenbarTotalInSekunden = mDauerVerrechenbarTotalInSekunden + lDauerVerrechenbarInSekunden;
		}

		/// <summary>
		/// Must run once per group after that group's detail rows. Example: rows of 3600 and 1800
		/// seconds give 5400 here, and the reset below lets the next group start at 0. Resetting
		/// before writing would print zeros.
		/// </summary>
		public void BerichtEreignis_GruppenFuss_Format()
		{
			if (mDecorator.ZeitInIndustrieminuten == true)
			{
				double lDauer = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerGeleistetProGruppeInSekunden);
				mDecorator.SetzeControlText(GruppenFuss.Name, mTextBoxDauerGeleistetGruppenFussTotal.Name, lDauer.ToString(mDecorator.IndustrieminutenFormatString));

				lDauer = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarProGruppeInSekunden);
				mDecorator.SetzeControlText(GruppenFuss.Name, mTextBoxDauerVerrechenbarGruppenFussTotal.Name, lDauer.ToString(mDecorator.IndustrieminutenFormatString));
			}
			else
			{
				mDecorator.SetzeControlText(GruppenFuss.Name, mTextBoxDauerGeleistetGruppenFussTotal.Name, KonvertierFunktionen.SekundenToString(mDauerGeleistetProGruppeInSekunden));
				mDecorator.SetzeControlText(GruppenFuss.Name, mTextBoxDauerVerrechenbarGruppenFussTotal.Name, KonvertierFunktionen.SekundenToString(mDauerVerrechenbarProGruppeInSekunden));
			}

			// The group amount is formatted with the decorator's amount format string, while
			// detail and grand-total amounts use FormatiereDezimalWert.
			mDecorator.SetzeControlText(GruppenFuss.Name, mTextBoxBetragGruppenFussTotal.Name, mBetragVerrechenbarProGruppe.ToString(mDecorator.BeträgeFormatString));

			mDauerGeleistetProGruppeInSekunden = 0;
			mDauerVerrechenbarProGruppeInSekunden = 0;
			mBetragVerrechenbarProGruppe = 0;
		}

		/// <summary>
		/// Writes the grand totals, which hold the sums of every detail row formatted since
		/// ReportStart.
		/// </summary>
		public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
		{
			mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxBetragTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarTotal));

			if (mDecorator.ZeitInIndustrieminuten == true)
			{
				double lDauer = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerGeleistetTotalInSekunden);
				mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerGeleistetTotal.Name, lDauer.ToString(mDecorator.IndustrieminutenFormatString));

				lDauer = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarTotalInSekunden);
				mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarTotal.Name, lDauer.ToString(mDecorator.IndustrieminutenFormatString));
			}
			else
			{
				mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerGeleistetTotal.Name, KonvertierFunktionen.SekundenToString(mDauerGeleistetTotalInSekunden));
				mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarTotal.Name, KonvertierFunktionen.SekundenToString(mDauerVerrechenbarTotalInSekunden));
			}
		}

		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		public void BerichtEreignis_FetchData(bool pEOF)
		{
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// With no data, the report is cancelled through the decorator instead of rendering empty
		/// sections.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
			mDecorator.Report.Cancel();
		}

		#endregion


		#region IBericht Members

		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		/// <summary>
		/// Each call replaces the previous decorator, so the running report uses whichever
		/// decorator was created last.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			// Guards against Initialisiere being called before ErzeugeDecorator.
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
		{
			// Has no null check, so it also needs ErzeugeDecorator to have run first.
			mDecorator.Reinitialisiere();
		}

		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		///   Setzt die Liste von Daten, welche der Bericht enthalten soll...
		/// </summary>
		public IList DatenQuelle
		{
			// Returns null rather than throwing when DataSource holds something other than an
			// IList.
			get { return DataSource as IList; }
			set { DataSource = value; }
		}

		/// <summary>
		///   Setzt das übergebene Element als Datenquelle...
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			DataSource = pElement;
		}

		/// <summary>
		///   Setzt die übergebene Liste als Datenquelle...
		/// </summary>
		public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
		{
			DataSource = pElemente;
		}

		/// <summary>
		///   Für diesen Bericht leitet sich die Datenquelle aus den Filterkriterien ab, also aus deren sortierten Zeiteinträgen...
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// The criteria are stored on the decorator before loading, so the decorator holds the
			// same criteria used to fetch the data.
			this.Decorator.Filterkriterien = pFilterkriterien;

			// Loads all matching time entries with every related table. Each entry is treated as
			// an ILeistung, grouped and summed in the system's base currency using the decorator's
			// currency converter.
			System.Collections.Generic.List<Daten.TTimeService> lZeiteinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, pFilterkriterien,IncludeTabelle.ALLE);
			var lLeistungen = Leistungen.GruppiereUndSummiere(
				Decorator.Kontext,
				lZeiteinträge.ToList<ILeistung>(),
				GruppierungSummierung,
				Decorator.Kontext.SystemEinstellungen.Stammwährung,
				Decorator.Währungsrechner);
			// Sorting by the same grouping keeps each GruppenID together, because GruppenKopf
			// starts a new group whenever that field changes value.
			lLeistungen = Leistungen.Sortiere(lLeistungen, GruppierungSummierung);

			SetzeDatenquelle(lLeistungen);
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

		/// <summary>
		///   Bestimmt, ob ein Bericht ein Hauptbericht ist. Ein Hauptbericht ist ein autonom
		///   anzeigbarer Bericht.
		///   Optional kann ein Hauptbericht weitere Berichte enthalten und in sich anzeigen.
		/// </summary>
		public bool IstHauptbericht
		{
			// Not a main report; this ties in with ZeigeAnMitFilter, which only shows a message
			// instead of displaying the report.
			get { return false; }
		}

		/// <summary>
		///   Liefert den Typ, den die DatenQuelle aufnehmen kann...
		/// </summary>
		public Type DatenquelleTyp
		{
			// Must match the cast in BerichtEreignis_DetailFormat.
			get { return typeof(LeistungGruppiert); }
		}

		/// <summary>
		///   Liefert den Basistyp der DatenQuelle...
		/// </summary>
		public Type DatenquelleTypBasis
		{
			get { return DatenquelleTyp; }
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Uses empty criteria, but the overload it calls ignores them anyway.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// Displays an info message and nothing else; the report is not shown.
			Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		/// <summary>
		///   Bestimmt, ob der Bericht für das jeweilige Programm/Variante verfügbar ist. Für
		///   alle Programm/Varianten, für welche der Bericht nicht verfügbar ist, erscheint
		///   er nicht in der Liste der Berichte (ReportAuswahl).
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		/// <summary>
		///   Prüft übergebenen Benutzers im übergebenen Mandant hat genügend Rechte auf diesen Bericht (reportDefinition)
		/// </summary>
		public bool HatBenutzerGenügendRechte
		{
			get { return true; }
		}

		/// <summary>
		///   Bestimmt den Typ des Berichts
		/// </summary>
		public BerichtTyp Typ
		{
			// A new BerichtTyp instance is returned on every read.
			get { return new BerichtTyp(BerichtTyp.Konstanten.Standard); }
		}

		/// <summary>
		///   Bestimmt, ob ein Bericht Individuell ist. Bei einem solchen Bericht gibt es keine ParameterReport
		///   in der Datenbank, die Provider- und Pfadangabe im Bericht entstammen der Einstellung im
		///   Programm-Erzeugungsstand.
		/// </summary>
		public bool IstIndividuell
		{
			get { return false; }
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sections are added in rendering order: the column-header group, the GruppenKopf group
		/// (keyed on GruppenID), the detail rows, the group footer and the totals footer. The
		/// performed-duration text boxes are hidden, so only billable duration and amount are
		/// visible. Several text boxes have a DataField, but the event methods also set their text
		/// explicitly.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0018_03_ZeitleistungenGruppiertSummiert));
			this.mTextBoxBetrag = new TextBox();
			this.mTextBoxSummierungsArt = new TextBox();
			this.mTextBoxDauerGeleistet = new TextBox();
			this.mLabelSpaltenüberschriftSummenFeld = new Label();
			this.mLabelSpaltenüberschriftLeistung = new Label();
			this.mLabelSpaltenüberschriftBetrag = new Label();
			this.mLabelTitel = new Label();
			this.mLineSpaltenüberschriften1 = new Line();
			this.mLineSpaltenüberschriften2 = new Line();
			this.mTextBoxDauerGeleistetTotal = new TextBox();
			this.mTextBoxBetragTotal = new TextBox();
			this.mLabelTotal = new Label();
			this.mLineTotal1 = new Line();
			this.mLineTotal2 = new Line();
			this.mTextBoxGruppierungsFeld = new TextBox();
			this.mLabelSpaltenüberschriftDauer = new Label();
			this.mTextBoxDauerVerrechenbar = new TextBox();
			this.mTextBoxDauerVerrechenbarTotal = new TextBox();
			this.mTextBoxDauerVerrechenbarGruppenKopfTotal = new TextBox();
			this.mTextBoxBetragGruppenKopfTotal = new TextBox();
			this.mTextBoxDauerGeleistetGruppenKopfTotal = new TextBox();
			this.mTextBoxDauerVerrechenbarGruppenFussTotal = new TextBox();
			this.mTextBoxBetragGruppenFussTotal = new TextBox();
			this.mTextBoxDauerGeleistetGruppenFussTotal = new TextBox();
			this.mLineGruppenFuss = new Line();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfSpaltenüberschriften = new GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GroupFooter();
			this.GruppenKopf = new GroupHeader();
			this.GruppenFuss = new GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummierungsArt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerGeleistet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSummenFeld)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerGeleistetTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppierungsFeld)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarGruppenKopfTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragGruppenKopfTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerGeleistetGruppenKopfTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarGruppenFussTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragGruppenFussTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerGeleistetGruppenFussTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mTextBoxBetrag
			// 
			this.mTextBoxBetrag.CanShrink = true;
			this.mTextBoxBetrag.DataField = "ErtragNetto";
			resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
			this.mTextBoxBetrag.Name = "mTextBoxBetrag";
			// 
			// mTextBoxSummierungsArt
			// 
			this.mTextBoxSummierungsArt.CanShrink = true;
			this.mTextBoxSummierungsArt.DataField = "Art";
			resources.ApplyResources(this.mTextBoxSummierungsArt, "mTextBoxSummierungsArt");
			this.mTextBoxSummierungsArt.Name = "mTextBoxSummierungsArt";
			// 
			// mTextBoxDauerGeleistet
			// 
			this.mTextBoxDauerGeleistet.CanShrink = true;
			this.mTextBoxDauerGeleistet.DataField = "Menge";
			resources.ApplyResources(this.mTextBoxDauerGeleistet, "mTextBoxDauerGeleistet");
			this.mTextBoxDauerGeleistet.Name = "mTextBoxDauerGeleistet";
			this.mTextBoxDauerGeleistet.Visible = false;
			// 
			// mLabelSpaltenüberschriftSummenFeld
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftSummenFeld, "mLabelSpaltenüberschriftSummenFeld");
			this.mLabelSpaltenüberschriftSummenFeld.Name = "mLabelSpaltenüberschriftSummenFeld";
			// 
			// mLabelSpaltenüberschriftLeistung
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftLeistung, "mLabelSpaltenüberschriftLeistung");
			this.mLabelSpaltenüberschriftLeistung.Name = "mLabelSpaltenüberschriftLeistung";
			this.mLabelSpaltenüberschriftLeistung.Visible = false;
			// 
			// mLabelSpaltenüberschriftBetrag
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
			this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
			// 
			// mLabelTitel
			// 
			resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
			this.mLabelTitel.Name = "mLabelTitel";
			// 
			// mLineSpaltenüberschriften1
			// 
			resources.ApplyResources(this.mLineSpaltenüberschriften1, "mLineSpaltenüberschriften1");
			this.mLineSpaltenüberschriften1.LineWeight = 1F;
			this.mLineSpaltenüberschriften1.Name = "mLineSpaltenüberschriften1";
			this.mLineSpaltenüberschriften1.X1 = 0F;
			this.mLineSpaltenüberschriften1.X2 = 6.399212F;
			this.mLineSpaltenüberschriften1.Y1 = 0.3019685F;
			this.mLineSpaltenüberschriften1.Y2 = 0.3019685F;
			// 
			// mLineSpaltenüberschriften2
			// 
			resources.ApplyResources(this.mLineSpaltenüberschriften2, "mLineSpaltenüberschriften2");
			this.mLineSpaltenüberschriften2.LineWeight = 1F;
			this.mLineSpaltenüberschriften2.Name = "mLineSpaltenüberschriften2";
			this.mLineSpaltenüberschriften2.X1 = 0F;
			this.mLineSpaltenüberschriften2.X2 = 6.672047F;
			this.mLineSpaltenüberschriften2.Y1 = 0.5019685F;
			this.mLineSpaltenüberschriften2.Y2 = 0.5019685F;
			// 
			// mTextBoxDauerGeleistetTotal
			// 
			resources.ApplyResources(this.mTextBoxDauerGeleistetTotal, "mTextBoxDauerGeleistetTotal");
			this.mTextBoxDauerGeleistetTotal.Name = "mTextBoxDauerGeleistetTotal";
			this.mTextBoxDauerGeleistetTotal.Visible = false;
			// 
			// mTextBoxBetragTotal
			// 
			resources.ApplyResources(this.mTextBoxBetragTotal, "mTextBoxBetragTotal");
			this.mTextBoxBetragTotal.Name = "mTextBoxBetragTotal";
			// 
			// mLabelTotal
			// 
			resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
			this.mLabelTotal.Name = "mLabelTotal";
			// 
			// mLineTotal1
			// 
			resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
			this.mLineTotal1.LineWeight = 1F;
			this.mLineTotal1.Name = "mLineTotal1";
			this.mLineTotal1.X1 = 0F;
			this.mLineTotal1.X2 = 6.672244F;
			this.mLineTotal1.Y1 = 0.04212599F;
			this.mLineTotal1.Y2 = 0.04212599F;
			// 
			// mLineTotal2
			// 
			resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
			this.mLineTotal2.LineWeight = 1F;
			this.mLineTotal2.Name = "mLineTotal2";
			this.mLineTotal2.X1 = 0F;
			this.mLineTotal2.X2 = 6.692659F;
			this.mLineTotal2.Y1 = 0.242126F;
			this.mLineTotal2.Y2 = 0.242126F;
			// 
			// mTextBoxGruppierungsFeld
			// 
			this.mTextBoxGruppierungsFeld.CanShrink = true;
			resources.ApplyResources(this.mTextBoxGruppierungsFeld, "mTextBoxGruppierungsFeld");
			this.mTextBoxGruppierungsFeld.DataField = "GruppenBezeichnung";
			this.mTextBoxGruppierungsFeld.Name = "mTextBoxGruppierungsFeld";
			// 
			// mLabelSpaltenüberschriftDauer
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftDauer, "mLabelSpaltenüberschriftDauer");
			this.mLabelSpaltenüberschriftDauer.Name = "mLabelSpaltenüberschriftDauer";
			// 
			// mTextBoxDauerVerrechenbar
			// 
			this.mTextBoxDauerVerrechenbar.CanShrink = true;
			this.mTextBoxDauerVerrechenbar.DataField = "MengeVerrechenbar";
			resources.ApplyResources(this.mTextBoxDauerVerrechenbar, "mTextBoxDauerVerrechenbar");
			this.mTextBoxDauerVerrechenbar.Name = "mTextBoxDauerVerrechenbar";
			// 
			// mTextBoxDauerVerrechenbarTotal
			// 
			resources.ApplyResources(this.mTextBoxDauerVerrechenbarTotal, "mTextBoxDauerVerrechenbarTotal");
			this.mTextBoxDauerVerrechenbarTotal.Name = "mTextBoxDauerVerrechenbarTotal";
			// 
			// mTextBoxDauerVerrechenbarGruppenKopfTotal
			// 
			resources.ApplyResources(this.mTextBoxDauerVerrechenbarGruppenKopfTotal, "mTextBoxDauerVerrechenbarGruppenKopfTotal");
			this.mTextBoxDauerVerrechenbarGruppenKopfTotal.Name = "mTextBoxDauerVerrechenbarGruppenKopfTotal";
			// 
			// mTextBoxBetragGruppenKopfTotal
			// 
			this.mTextBoxBetragGruppenKopfTotal.CanShrink = true;
			resources.ApplyResources(this.mTextBoxBetragGruppenKopfTotal, "mTextBoxBetragGruppenKopfTotal");
			this.mTextBoxBetragGruppenKopfTotal.Name = "mTextBoxBetragGruppenKopfTotal";
			// 
			// mTextBoxDauerGeleistetGruppenKopfTotal
			// 
			resources.ApplyResources(this.mTextBoxDauerGeleistetGruppenKopfTotal, "mTextBoxDauerGeleistetGruppenKopfTotal");
			this.mTextBoxDauerGeleistetGruppenKopfTotal.Name = "mTextBoxDauerGeleistetGruppenKopfTotal";
			this.mTextBoxDauerGeleistetGruppenKopfTotal.Visible = false;
			// 
			// mTextBoxDauerVerrechenbarGruppenFussTotal
			// 
			resources.ApplyResources(this.mTextBoxDauerVerrechenbarGruppenFussTotal, "mTextBoxDauerVerrechenbarGruppenFussTotal");
			this.mTextBoxDauerVerrechenbarGruppenFussTotal.Name = "mTextBoxDauerVerrechenbarGruppenFussTotal";
			// 
			// mTextBoxBetragGruppenFussTotal
			// 
			this.mTextBoxBetragGruppenFussTotal.CanShrink = true;
			resources.ApplyResources(this.mTextBoxBetragGruppenFussTotal, "mTextBoxBetragGruppenFussTotal");
			this.mTextBoxBetragGruppenFussTotal.Name = "mTextBoxBetragGruppenFussTotal";
			// 
			// mTextBoxDauerGeleistetGruppenFussTotal
			// 
			resources.ApplyResources(this.mTextBoxDauerGeleistetGruppenFussTotal, "mTextBoxDauerGeleistetGruppenFussTotal");
			this.mTextBoxDauerGeleistetGruppenFussTotal.Name = "mTextBoxDauerGeleistetGruppenFussTotal";
			this.mTextBoxDauerGeleistetGruppenFussTotal.Visible = false;
			// 
			// mLineGruppenFuss
			// 
			resources.ApplyResources(this.mLineGruppenFuss, "mLineGruppenFuss");
			this.mLineGruppenFuss.LineWeight = 1F;
			this.mLineGruppenFuss.Name = "mLineGruppenFuss";
			this.mLineGruppenFuss.X1 = 3.693701F;
			this.mLineGruppenFuss.X2 = 6.399213F;
			this.mLineGruppenFuss.Y1 = 0F;
			this.mLineGruppenFuss.Y2 = 0F;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new ARControl[] {
			this.mTextBoxBetrag,
			this.mTextBoxSummierungsArt,
			this.mTextBoxDauerGeleistet,
			this.mTextBoxDauerVerrechenbar});
			this.Detail.Height = 0.4199147F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.CanShrink = true;
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new ARControl[] {
			this.mLabelSpaltenüberschriftDauer,
			this.mLabelSpaltenüberschriftSummenFeld,
			this.mLabelSpaltenüberschriftLeistung,
			this.mLabelSpaltenüberschriftBetrag,
			this.mLabelTitel,
			this.mLineSpaltenüberschriften1,
			this.mLineSpaltenüberschriften2});
			this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GroupKeepTogether.FirstDetail;
			this.GruppenKopfSpaltenüberschriften.Height = 0.6086614F;
			this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.Controls.AddRange(new ARControl[] {
			this.mTextBoxDauerVerrechenbarTotal,
			this.mTextBoxDauerGeleistetTotal,
			this.mTextBoxBetragTotal,
			this.mLabelTotal,
			this.mLineTotal1,
			this.mLineTotal2});
			this.GruppenFussSpaltenüberschriften.Height = 0.4582677F;
			this.GruppenFussSpaltenüberschriften.KeepTogether = true;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// GruppenKopf
			// 
			this.GruppenKopf.BackColor = System.Drawing.Color.WhiteSmoke;
			this.GruppenKopf.CanShrink = true;
			this.GruppenKopf.Controls.AddRange(new ARControl[] {
			this.mTextBoxGruppierungsFeld,
			this.mTextBoxDauerVerrechenbarGruppenKopfTotal,
			this.mTextBoxBetragGruppenKopfTotal,
			this.mTextBoxDauerGeleistetGruppenKopfTotal});
			this.GruppenKopf.DataField = "GruppenID";
			this.GruppenKopf.Name = "GruppenKopf";
			// 
			// GruppenFuss
			// 
			this.GruppenFuss.CanShrink = true;
			this.GruppenFuss.Controls.AddRange(new ARControl[] {
			this.mTextBoxDauerVerrechenbarGruppenFussTotal,
			this.mTextBoxBetragGruppenFussTotal,
			this.mTextBoxDauerGeleistetGruppenFussTotal,
			this.mLineGruppenFuss});
			this.GruppenFuss.Height = 0.2291667F;
			this.GruppenFuss.Name = "GruppenFuss";
			// 
			// B0018_03_ZeitleistungenGruppiertSummiert
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 6.701201F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.GruppenKopf);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFuss);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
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
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummierungsArt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerGeleistet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSummenFeld)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerGeleistetTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppierungsFeld)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarGruppenKopfTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragGruppenKopfTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerGeleistetGruppenKopfTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarGruppenFussTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragGruppenFussTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerGeleistetGruppenFussTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
