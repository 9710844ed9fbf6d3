/*
 * Lays out and fills a report of daily attendance for one employee, with target, actual,
 * difference, running balance, vacation taken and remarks per day, and a totals footer. The
 * required order is ErzeugeDecorator, then Initialisiere, then SetzeDatenquelle with filter
 * criteria, then Run. SetzeDatenquelle stores the criteria on the decorator, loads the matching
 * time entries and sorts them by day. The generic list overload then turns the entries into
 * Präsenzzeit rows, which become the DataSource. While the report runs, ReportStart resets the
 * totals, DetailFormat writes each row and adds it into mSummenWerte, and the totals footer prints
 * those sums.
 */
#pragma warning disable 109

using System;
using System.Collections;
using System.Collections.Generic;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.Interfaces.Barcode;
using GrapeCity.ActiveReports.PageReportModel;
using GrapeCity.ActiveReports.SectionReportModel;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Zeitleistungen > Präsenzzeit pro Tag
	/// </summary>
	public class B0001_01_ZeitleistungenPräsenzzeitProTag : SectionReport, IBericht, IBerichtEreignisse
	{

		#region Instanzvariablen

		/// <summary>
		/// Assigned this instance in the constructor, and nothing else in the class writes it.
		/// </summary>
		public B0001_01_ZeitleistungenPräsenzzeitProTag mReport;

		/// <summary>
		/// Holds the totals for the footer. Istzeit, Sollzeit and Ferienbezug are summed per detail
		/// row, while Zeitsaldo is overwritten by each row.
		/// </summary>
		Hilfsklassen.Präsenzzeit mSummenWerte = new Hilfsklassen.Präsenzzeit(new DateTime(0), null);

		/// <summary>
		/// Null until ErzeugeDecorator runs, and the Decorator property returns it as it is, so
		/// that property can return null before then.
		/// </summary>
		BerichtDecorator mDecorator;

		#endregion

		#region Konstruktoren


		/// <summary>
		/// Only builds the designer layout. The decorator and the data source are supplied later by
		/// the caller.
		/// </summary>
		public B0001_01_ZeitleistungenPräsenzzeitProTag()
		{
			InitializeComponent();

			// Lets code that holds the instance reach the report through this field.
			mReport = this;
		}

		#endregion

		#region IBericht


		#region interne Hilfsmethoden


		#endregion


		/// <summary>
		/// The icons come from the shared resources, so every report using these names shows the
		/// same images.
		/// </summary>
		public System.Drawing.Bitmap SymbolKlein
		{
			get
			{
				return Properties.Resources.bericht_16;
			}
		}

		public System.Drawing.Bitmap SymbolGross
		{
			get
			{
				return Properties.Resources.bericht_32;
			}
		}


		/// <summary>
		/// Agrees with ExportiereInExcel below, which throws NotImplementedException.
		/// </summary>
		public bool ExcelExportIstMöglich { get { return false; } }
		
		public void ExportiereInExcel()
		{
			throw new NotImplementedException();
		}

		public IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}


		/// <summary>
		/// Each call replaces any earlier decorator, so Initialisiere has to run again for the new
		/// one.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}


		public void Initialisiere()
		{
			// ErzeugeDecorator must have been called first, because every event handler below goes
			// through mDecorator.
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}

			// Passes this report to the decorator's own setup, which comes after the null check.
			mDecorator.Initialisiere(this);
		}


		/// <summary>
		/// Requires ErzeugeDecorator to have run, because mDecorator is used here without a null
		/// check.
		/// </summary>
		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
		}


		#region Ereignisse

		/// <summary>
		/// Clears the current record at the start of each run so that no record from an earlier run
		/// is carried over.
		/// </summary>
		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			mDecorator.AktuellerDatensatz = null;
			// The totals also start from zero on each run, so running the same instance twice does
			// not add the first run's days into the second footer.
			mSummenWerte = new Hilfsklassen.Präsenzzeit(new DateTime(0), null);
		}


		/// <summary>
		/// Left empty, because the page header gets no values from code.
		/// </summary>
		public void BerichtEreignis_SeitenKopf_Format()
		{
		}


		/// <summary>
		/// Runs once per detail row. It reads the decorator's current record, adds it into
		/// mSummenWerte, fills the value boxes and builds the remarks text.
		/// </summary>
		public void BerichtEreignis_DetailFormat()
		{
			// The current record must be a Präsenzzeit. A record of any other type makes this cast
			// throw.
			Hilfsklassen.Präsenzzeit aktuellePräsenzzeit = (Hilfsklassen.Präsenzzeit)mDecorator.AktuellerDatensatz;

			// Gruppensumme aufdatieren
			mSummenWerte.Istzeit += aktuellePräsenzzeit.Istzeit;
			mSummenWerte.Sollzeit += aktuellePräsenzzeit.Sollzeit;
			// For two rows with Ferienbezug 0.5 and 1.0, the total becomes 1.5, which the footer
			// prints as "1.50".
			mSummenWerte.Ferienbezug += aktuellePräsenzzeit.Ferienbezug;

			// Zeitsaldo setzen anstatt aufdatieren
			mSummenWerte.Zeitsaldo = aktuellePräsenzzeit.Zeitsaldo;

			// Zeitsaldo is a running balance, so the footer total is simply the balance of the
			// last row.
			mDecorator.SetzeControlText(Detail.Name, mTextBoxIstzeit.Name, aktuellePräsenzzeit.Istzeit);
			mDecorator.SetzeControlText(Detail.Name, mTextBoxSollzeit.Name, aktuellePräsenzzeit.Sollzeit);
			// Differenz is taken from the record and not computed here from Istzeit and Sollzeit.
			mDecorator.SetzeControlText(Detail.Name, mTextBoxDiff.Name, aktuellePräsenzzeit.Differenz);
			mDecorator.SetzeControlText(Detail.Name, mTextBoxZeitsaldo.Name, aktuellePräsenzzeit.Zeitsaldo);

			// Days with neither target nor actual time get blank cells instead of zero values.
			// This runs after the four values are written so that it overwrites them. The
			// Ferienbezug box is bound through DataField and is not blanked. That day's values are
			// still added to the totals above.
			if ((aktuellePräsenzzeit.Sollzeit == 0) &&
				(aktuellePräsenzzeit.Istzeit == 0))
			{
				mDecorator.SetzeControlText(Detail.Name, mTextBoxIstzeit.Name, "");
				mDecorator.SetzeControlText(Detail.Name, mTextBoxSollzeit.Name, "");
				mDecorator.SetzeControlText(Detail.Name, mTextBoxDiff.Name, "");
				mDecorator.SetzeControlText(Detail.Name, mTextBoxZeitsaldo.Name, "");
			}

			// Stays empty unless a non-zero correction exists, and the branches below test it with
			// IsNullOrWhiteSpace.
			string zeitsaldoKorrekturenMeldung = string.Empty;
			// A null correction and a zero correction both mean there is nothing to report.
			if (aktuellePräsenzzeit.Zeitsaldokorrekturen != null && aktuellePräsenzzeit.Zeitsaldokorrekturen != 0)
			{
				// SekundenToString turns the correction into text, which fills the resource format
				// string.
				zeitsaldoKorrekturenMeldung = string.Format(Strings.B1001_01BemerkungenZeitsaldokorrekturen, KonvertierFunktionen.SekundenToString(aktuellePräsenzzeit.Zeitsaldokorrekturen));
			}

			// Every branch writes the remarks box, so no row keeps the text of an earlier row.
			if (aktuellePräsenzzeit.Feiertag == null)
			{
				if (string.IsNullOrWhiteSpace(zeitsaldoKorrekturenMeldung))
				{
					// A single space is written here rather than an empty string.
					mDecorator.SetzeControlText(Detail.Name, mTextBoxBemerkungen.Name, " ");
				}
				else
				{
					mDecorator.SetzeControlText(Detail.Name, mTextBoxBemerkungen.Name, zeitsaldoKorrekturenMeldung);
				}
			}
			else
			{
				// Built whenever Feiertag is set, using its StrDesignation in the holiday format
				// string.
				string feiertagMeldung = string.Format(Strings.B1001_01BemerkungenFeiertag, aktuellePräsenzzeit.Feiertag.StrDesignation);
				if (string.IsNullOrWhiteSpace(zeitsaldoKorrekturenMeldung))
				{
					mDecorator.SetzeControlText(Detail.Name, mTextBoxBemerkungen.Name, feiertagMeldung);
				}
				else
				{
					// With both a holiday and a correction, the holiday note comes first, followed
					// by ", " and the correction note.
					mDecorator.SetzeControlText(Detail.Name, mTextBoxBemerkungen.Name, feiertagMeldung + ", " + zeitsaldoKorrekturenMeldung);
				}
			}
		}

		/// <summary>
		/// Prints the values collected in mSummenWerte by DetailFormat, so it depends on those rows
		/// having been formatted first.
		/// </summary>
		public void BerichtEreignis_GruppenFussSummen_Format()
		{
			// Summen
			mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxIstzeitTotal.Name, mSummenWerte.Istzeit);
			mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxSollzeitTotal.Name, mSummenWerte.Sollzeit);
			// Differenz here comes from the Präsenzzeit object that holds the sums. It is not a
			// sum of the row values that DetailFormat printed.
			mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxDiffTotal.Name, mSummenWerte.Differenz);
			// Vacation taken is printed with two decimals, for example 2.5 becomes "2.50".
			mDecorator.SetzeControlText(GruppenFussSummen.Name, mTextBoxFerienbezugTotal.Name, mSummenWerte.Ferienbezug.ToString("0.00"));
		}

		public void BerichtEreignis_SeitenFuss_Format()
		{
		}



		/// <summary>
		/// Wird immer ausgelöst, nachdem ein Datensatz in den Bericht geführt wurde. Kann auch 2 Mal aufgerufen werden, wenn ein Unterbericht-Control vorhanden ist.
		/// </summary>
		/// <param name="pEOF"></param>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// This can fire twice per record when a sub-report control is present. The decorator
			// handles advancing the record.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// Without data the report is cancelled rather than printed empty.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
			mDecorator.Report.Cancel();
		}

		#endregion


		/// <summary>
		/// Accepts any filter set without checking any criterion.
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}


		/// <summary>
		/// Grants permission for any filter set.
		/// </summary>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}


		#region Datenquelle


		/// <summary>
		/// The getter casts DataSource through IList&lt;Präsenzzeit&gt;. Any other non-null type
		/// makes the cast throw, and null passes through as null.
		/// </summary>
		public System.Collections.IList DatenQuelle
		{
			get
			{
				return (System.Collections.IList)(IList<Hilfsklassen.Präsenzzeit>)base.DataSource;
			}
			set
			{
				// Takes any list without converting it, unlike the generic list overload.
				base.DataSource = value;
			}
		}


		/// <summary>
		/// Sets a single object as the data source without turning it into Präsenzzeit rows.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			base.DataSource = pElement;
		}


		/// <summary>
		/// Turns time entries into Präsenzzeit rows for the filtered period and employee.
		/// </summary>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			// The elements must be an IList<TTimeService>. Any other list turns into null here,
			// and the List constructor then throws.
			IList<TTimeService> pElemenenteTimeServices = pElemente as IList<TTimeService>;
			// The copy is what gets passed on, so later changes to pElemente do not reach it.
			List<TTimeService> pElemententeTimeServicesList = new List<TTimeService>(pElemenenteTimeServices);

			// The period and the employee come from the decorator's filter criteria. They must be
			// set before this call, as the Filterkriterien overload does.
			var vonDatum = Decorator.Filterkriterien[FilterkriteriumArt.VonDatum].Datum;
			// Datum is read from the criterion for each date, and Zahl from the criterion for the
			// employee.
			var bisDatum = Decorator.Filterkriterien[FilterkriteriumArt.BisDatum].Datum;
			var mitarbeiterNr = Decorator.Filterkriterien[FilterkriteriumArt.Mitarbeiter].Zahl;


			// Loads the employee for the number given in the Mitarbeiter criterion.
			var mitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, mitarbeiterNr);// nicht prüfen, das Kriterium ist für diesen Bericht sowieso im Pflicht
			// Computes the rows from vonDatum to bisDatum out of the copied entries, for this
			// employee.
			var präsenzzeiten = BcMitarbeiter.LieferePräsenzzeiten(mDecorator.Kontext, vonDatum, bisDatum, mitarbeiter, pElemententeTimeServicesList);

			// The data source becomes the computed daily attendance, not the entries that were
			// passed in.
			base.DataSource = präsenzzeiten;
		}


		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// This has to happen before loading, because both the query and the generic overload
			// read these criteria.
			mDecorator.Filterkriterien = pFilterkriterien;

			// Fetches the time entries that match the stored criteria.
			var datenquelle = BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);

			Sortierungsfunktionen.ZeiteintragTagSortierer sortierungsfunktion = new Sortierungsfunktionen.ZeiteintragTagSortierer();
			// The entries are sorted by day before the daily attendance is worked out from them.
			datenquelle.Sort(sortierungsfunktion);

			// The explicit type argument selects the IList<T> overload. Without it, inference
			// picks SetzeDatenquelle<T>(T) with T as the list type, and the raw entries would
			// become the DataSource with no conversion.
			SetzeDatenquelle<TTimeService>(datenquelle);
		}

		#endregion

		/// <summary>
		/// Not offered as an action for any object type.
		/// </summary>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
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
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Not a main report, so it is only run inside another report.
		/// </summary>
		public bool IstHauptbericht
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// The data handed in is time entries, even though the detail rows are Präsenzzeit objects.
		/// </summary>
		public Type DatenquelleTyp
		{
			get
			{
				return typeof(TTimeService);
			}
		}

		public Type DatenquelleTypBasis
		{
			get
			{
				return this.DatenquelleTyp;
			}
		}

		/// <summary>
		/// Passes an empty filter set on, but the two-argument overload only shows a message and
		/// does not use it.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			Filterkriterien fk = new Filterkriterien();

			ZeigeAnMitFilter(pVorschaufenster, fk);
		}


		/// <summary>
		/// This is a sub-report and cannot be previewed on its own, so the user only gets an info
		/// message.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		#endregion

		public bool IstFürProgammVarianteVerfügbar
		{
			get
			{
				return true;
			}
		}

		public bool HatBenutzerGenügendRechte
		{
			get { return true; }
		}

		public BerichtTyp Typ
		{
			get
			{
				// Identifies this report to callers through its BerichtTyp constant.
				return new BerichtTyp(BerichtTyp.Konstanten.B0001_01_ZeitleistungenPräsenzzeitProTag);
			}
		}

		public bool IstIndividuell
		{
			get { return false; }
		}

		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		

		

		#region ActiveReports Designer generierter Code
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBemerkungen;
		/// <summary>
		/// Bound to the Ferienbezug field through DataField, so the report engine fills it and
		/// DetailFormat does not.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienbezug;
		/// <summary>
		/// Shows the same Datum field as mTextBoxDatum, with its own output format.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTag;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTag;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftIstzeit;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftFerienbezug;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBemerkungen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum; 
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSollzeit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDiff;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitsaldo;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftSollzeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDiff;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftZeitsaldo;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSummen;
		/// <summary>
		/// The section whose format handler prints mSummenWerte.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSummen;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIstzeitTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSollzeitTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDiffTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienbezugTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIstzeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTage;
		#region Vom Designer bereitgestellt
		/// <summary>
		/// Only forwards to the base report, because this class adds nothing of its own to dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0001_01_ZeitleistungenPräsenzzeitProTag));
			this.mTextBoxBemerkungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFerienbezug = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSollzeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDiff = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxZeitsaldo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxIstzeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelSpaltenüberschriftTag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftIstzeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftFerienbezug = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBemerkungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftSollzeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftDiff = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftZeitsaldo = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelSpaltenüberschriftTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxIstzeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSollzeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDiffTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFerienbezugTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTage = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineTotal = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfSummen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSummen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBemerkungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienbezug)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDiff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsaldo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIstzeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFerienbezug)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBemerkungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSollzeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDiff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeitsaldo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeitTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeitTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDiffTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienbezugTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTage)).BeginInit();
			// 
			// mTextBoxBemerkungen
			// 
			this.mTextBoxBemerkungen.CanShrink = true;
			this.mTextBoxBemerkungen.Height = 0.2F;
			this.mTextBoxBemerkungen.Left = 4.58937F;
			this.mTextBoxBemerkungen.Name = "mTextBoxBemerkungen";
			this.mTextBoxBemerkungen.Text = "Bemerkungen";
			this.mTextBoxBemerkungen.Top = 0F;
			this.mTextBoxBemerkungen.Width = 2.828347F;
			// 
			// mTextBoxFerienbezug
			// 
			this.mTextBoxFerienbezug.CanShrink = true;
			this.mTextBoxFerienbezug.DataField = "Ferienbezug";
			this.mTextBoxFerienbezug.Height = 0.2F;
			this.mTextBoxFerienbezug.Left = 3.625F;
			this.mTextBoxFerienbezug.Name = "mTextBoxFerienbezug";
			this.mTextBoxFerienbezug.OutputFormat = resources.GetString("mTextBoxFerienbezug.OutputFormat");
			this.mTextBoxFerienbezug.Style = "text-align: right";
			this.mTextBoxFerienbezug.Text = "0.80";
			this.mTextBoxFerienbezug.Top = 0F;
			this.mTextBoxFerienbezug.Width = 0.9037397F;
			// 
			// mTextBoxTag
			// 
			this.mTextBoxTag.CanShrink = true;
			this.mTextBoxTag.DataField = "Datum";
			this.mTextBoxTag.Height = 0.2F;
			this.mTextBoxTag.Left = 0F;
			this.mTextBoxTag.Name = "mTextBoxTag";
			this.mTextBoxTag.OutputFormat = resources.GetString("mTextBoxTag.OutputFormat");
			this.mTextBoxTag.Text = "DDD";
			this.mTextBoxTag.Top = 0F;
			this.mTextBoxTag.Width = 0.3118111F;
			// 
			// mTextBoxDatum
			// 
			this.mTextBoxDatum.CanShrink = true;
			this.mTextBoxDatum.DataField = "Datum";
			this.mTextBoxDatum.Height = 0.2F;
			this.mTextBoxDatum.Left = 0.364567F;
			this.mTextBoxDatum.Name = "mTextBoxDatum";
			this.mTextBoxDatum.OutputFormat = resources.GetString("mTextBoxDatum.OutputFormat");
			this.mTextBoxDatum.Text = "99.99.2099";
			this.mTextBoxDatum.Top = 0F;
			this.mTextBoxDatum.Width = 0.718433F;
			// 
			// mTextBoxSollzeit
			// 
			this.mTextBoxSollzeit.CanShrink = true;
			this.mTextBoxSollzeit.Height = 0.2F;
			this.mTextBoxSollzeit.Left = 1.739764F;
			this.mTextBoxSollzeit.Name = "mTextBoxSollzeit";
			this.mTextBoxSollzeit.Style = "text-align: right";
			this.mTextBoxSollzeit.Text = "04:25";
			this.mTextBoxSollzeit.Top = 0F;
			this.mTextBoxSollzeit.Width = 0.4889764F;
			// 
			// mTextBoxDiff
			// 
			this.mTextBoxDiff.CanShrink = true;
			this.mTextBoxDiff.Height = 0.2F;
			this.mTextBoxDiff.Left = 2.281496F;
			this.mTextBoxDiff.Name = "mTextBoxDiff";
			this.mTextBoxDiff.Style = "text-align: right";
			this.mTextBoxDiff.Text = "04:25";
			this.mTextBoxDiff.Top = 0F;
			this.mTextBoxDiff.Width = 0.4889762F;
			// 
			// mTextBoxZeitsaldo
			// 
			this.mTextBoxZeitsaldo.CanShrink = true;
			this.mTextBoxZeitsaldo.Height = 0.2F;
			this.mTextBoxZeitsaldo.Left = 2.823F;
			this.mTextBoxZeitsaldo.Name = "mTextBoxZeitsaldo";
			this.mTextBoxZeitsaldo.Style = "text-align: right";
			this.mTextBoxZeitsaldo.Text = "04:25";
			this.mTextBoxZeitsaldo.Top = 0F;
			this.mTextBoxZeitsaldo.Width = 0.7494411F;
			// 
			// mTextBoxIstzeit
			// 
			this.mTextBoxIstzeit.CanShrink = true;
			this.mTextBoxIstzeit.Height = 0.2F;
			this.mTextBoxIstzeit.Left = 1.146F;
			this.mTextBoxIstzeit.Name = "mTextBoxIstzeit";
			this.mTextBoxIstzeit.Style = "text-align: right";
			this.mTextBoxIstzeit.Text = "04:25";
			this.mTextBoxIstzeit.Top = 0F;
			this.mTextBoxIstzeit.Width = 0.5516384F;
			// 
			// mLabelSpaltenüberschriftTag
			// 
			this.mLabelSpaltenüberschriftTag.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftTag.Height = 0.346F;
			this.mLabelSpaltenüberschriftTag.HyperLink = null;
			this.mLabelSpaltenüberschriftTag.Left = 0F;
			this.mLabelSpaltenüberschriftTag.Name = "mLabelSpaltenüberschriftTag";
			this.mLabelSpaltenüberschriftTag.Style = "vertical-align: bottom";
			this.mLabelSpaltenüberschriftTag.Text = "Tag";
			this.mLabelSpaltenüberschriftTag.Top = 0F;
			this.mLabelSpaltenüberschriftTag.Width = 0.3118111F;
			// 
			// mLabelSpaltenüberschriftIstzeit
			// 
			this.mLabelSpaltenüberschriftIstzeit.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftIstzeit.Height = 0.346F;
			this.mLabelSpaltenüberschriftIstzeit.HyperLink = null;
			this.mLabelSpaltenüberschriftIstzeit.Left = 1.146F;
			this.mLabelSpaltenüberschriftIstzeit.Name = "mLabelSpaltenüberschriftIstzeit";
			this.mLabelSpaltenüberschriftIstzeit.Style = "text-align: right; vertical-align: bottom";
			this.mLabelSpaltenüberschriftIstzeit.Text = "Istzeit";
			this.mLabelSpaltenüberschriftIstzeit.Top = 0F;
			this.mLabelSpaltenüberschriftIstzeit.Width = 0.5516382F;
			// 
			// mLabelSpaltenüberschriftFerienbezug
			// 
			this.mLabelSpaltenüberschriftFerienbezug.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftFerienbezug.Height = 0.346F;
			this.mLabelSpaltenüberschriftFerienbezug.HyperLink = null;
			this.mLabelSpaltenüberschriftFerienbezug.Left = 3.625F;
			this.mLabelSpaltenüberschriftFerienbezug.Name = "mLabelSpaltenüberschriftFerienbezug";
			this.mLabelSpaltenüberschriftFerienbezug.Style = "text-align: right; vertical-align: bottom";
			this.mLabelSpaltenüberschriftFerienbezug.Text = "Ferienbezug";
			this.mLabelSpaltenüberschriftFerienbezug.Top = 0F;
			this.mLabelSpaltenüberschriftFerienbezug.Width = 0.9037397F;
			// 
			// mLabelSpaltenüberschriftBemerkungen
			// 
			this.mLabelSpaltenüberschriftBemerkungen.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftBemerkungen.Height = 0.346F;
			this.mLabelSpaltenüberschriftBemerkungen.HyperLink = null;
			this.mLabelSpaltenüberschriftBemerkungen.Left = 4.58937F;
			this.mLabelSpaltenüberschriftBemerkungen.Name = "mLabelSpaltenüberschriftBemerkungen";
			this.mLabelSpaltenüberschriftBemerkungen.Style = "vertical-align: bottom";
			this.mLabelSpaltenüberschriftBemerkungen.Text = "Bemerkungen";
			this.mLabelSpaltenüberschriftBemerkungen.Top = 0F;
			this.mLabelSpaltenüberschriftBemerkungen.Width = 2.828347F;
			// 
			// mLabelSpaltenüberschriftDatum
			// 
			this.mLabelSpaltenüberschriftDatum.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftDatum.Height = 0.346F;
			this.mLabelSpaltenüberschriftDatum.HyperLink = null;
			this.mLabelSpaltenüberschriftDatum.Left = 0.364567F;
			this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
			this.mLabelSpaltenüberschriftDatum.Style = "vertical-align: bottom";
			this.mLabelSpaltenüberschriftDatum.Text = "Datum";
			this.mLabelSpaltenüberschriftDatum.Top = 0F;
			this.mLabelSpaltenüberschriftDatum.Width = 0.718433F;
			// 
			// mLabelSpaltenüberschriftSollzeit
			// 
			this.mLabelSpaltenüberschriftSollzeit.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftSollzeit.Height = 0.346F;
			this.mLabelSpaltenüberschriftSollzeit.HyperLink = null;
			this.mLabelSpaltenüberschriftSollzeit.Left = 1.739764F;
			this.mLabelSpaltenüberschriftSollzeit.Name = "mLabelSpaltenüberschriftSollzeit";
			this.mLabelSpaltenüberschriftSollzeit.Style = "text-align: right; vertical-align: bottom";
			this.mLabelSpaltenüberschriftSollzeit.Text = "Sollzeit";
			this.mLabelSpaltenüberschriftSollzeit.Top = 0F;
			this.mLabelSpaltenüberschriftSollzeit.Width = 0.4889762F;
			// 
			// mLabelSpaltenüberschriftDiff
			// 
			this.mLabelSpaltenüberschriftDiff.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftDiff.Height = 0.346F;
			this.mLabelSpaltenüberschriftDiff.HyperLink = null;
			this.mLabelSpaltenüberschriftDiff.Left = 2.281496F;
			this.mLabelSpaltenüberschriftDiff.Name = "mLabelSpaltenüberschriftDiff";
			this.mLabelSpaltenüberschriftDiff.Style = "text-align: right; vertical-align: bottom";
			this.mLabelSpaltenüberschriftDiff.Text = "Diff.";
			this.mLabelSpaltenüberschriftDiff.Top = 0F;
			this.mLabelSpaltenüberschriftDiff.Width = 0.4889762F;
			// 
			// mLabelSpaltenüberschriftZeitsaldo
			// 
			this.mLabelSpaltenüberschriftZeitsaldo.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftZeitsaldo.Height = 0.346F;
			this.mLabelSpaltenüberschriftZeitsaldo.HyperLink = null;
			this.mLabelSpaltenüberschriftZeitsaldo.Left = 2.823F;
			this.mLabelSpaltenüberschriftZeitsaldo.Name = "mLabelSpaltenüberschriftZeitsaldo";
			this.mLabelSpaltenüberschriftZeitsaldo.Style = "text-align: right; vertical-align: bottom";
			this.mLabelSpaltenüberschriftZeitsaldo.Text = "Zeitsaldo";
			this.mLabelSpaltenüberschriftZeitsaldo.Top = 0F;
			this.mLabelSpaltenüberschriftZeitsaldo.Width = 0.7494411F;
			// 
			// mLineSpaltenüberschriften
			// 
			this.mLineSpaltenüberschriften.Height = 0.001574814F;
			this.mLineSpaltenüberschriften.Left = 0F;
			this.mLineSpaltenüberschriften.LineWeight = 1F;
			this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
			this.mLineSpaltenüberschriften.Top = 0.3546614F;
			this.mLineSpaltenüberschriften.Width = 7.417717F;
			this.mLineSpaltenüberschriften.X1 = 0F;
			this.mLineSpaltenüberschriften.X2 = 7.417717F;
			this.mLineSpaltenüberschriften.Y1 = 0.3562362F;
			this.mLineSpaltenüberschriften.Y2 = 0.3546614F;
			// 
			// mLabelSpaltenüberschriftTotal
			// 
			this.mLabelSpaltenüberschriftTotal.ClassName = "GruppenFuss1";
			this.mLabelSpaltenüberschriftTotal.Height = 0.2F;
			this.mLabelSpaltenüberschriftTotal.HyperLink = null;
			this.mLabelSpaltenüberschriftTotal.Left = 4.768372E-07F;
			this.mLabelSpaltenüberschriftTotal.Name = "mLabelSpaltenüberschriftTotal";
			this.mLabelSpaltenüberschriftTotal.Style = "";
			this.mLabelSpaltenüberschriftTotal.Text = "Total";
			this.mLabelSpaltenüberschriftTotal.Top = 0.1145669F;
			this.mLabelSpaltenüberschriftTotal.Width = 1.083F;
			// 
			// mTextBoxIstzeitTotal
			// 
			this.mTextBoxIstzeitTotal.CanShrink = true;
			this.mTextBoxIstzeitTotal.ClassName = "GruppenFuss1";
			this.mTextBoxIstzeitTotal.Height = 0.2F;
			this.mTextBoxIstzeitTotal.Left = 1.208663F;
			this.mTextBoxIstzeitTotal.Name = "mTextBoxIstzeitTotal";
			this.mTextBoxIstzeitTotal.Style = "text-align: right";
			this.mTextBoxIstzeitTotal.Text = "04:25";
			this.mTextBoxIstzeitTotal.Top = 0.1145669F;
			this.mTextBoxIstzeitTotal.Width = 0.4889764F;
			// 
			// mTextBoxSollzeitTotal
			// 
			this.mTextBoxSollzeitTotal.CanShrink = true;
			this.mTextBoxSollzeitTotal.ClassName = "GruppenFuss1";
			this.mTextBoxSollzeitTotal.Height = 0.2F;
			this.mTextBoxSollzeitTotal.Left = 1.739764F;
			this.mTextBoxSollzeitTotal.Name = "mTextBoxSollzeitTotal";
			this.mTextBoxSollzeitTotal.Style = "text-align: right";
			this.mTextBoxSollzeitTotal.Text = "04:25";
			this.mTextBoxSollzeitTotal.Top = 0.1145669F;
			this.mTextBoxSollzeitTotal.Width = 0.4889764F;
			// 
			// mTextBoxDiffTotal
			// 
			this.mTextBoxDiffTotal.CanShrink = true;
			this.mTextBoxDiffTotal.ClassName = "GruppenFuss1";
			this.mTextBoxDiffTotal.Height = 0.2F;
			this.mTextBoxDiffTotal.Left = 2.281497F;
			this.mTextBoxDiffTotal.Name = "mTextBoxDiffTotal";
			this.mTextBoxDiffTotal.Style = "text-align: right";
			this.mTextBoxDiffTotal.Text = "04:25";
			this.mTextBoxDiffTotal.Top = 0.1145669F;
			this.mTextBoxDiffTotal.Width = 0.4889762F;
			// 
			// mTextBoxFerienbezugTotal
			// 
			this.mTextBoxFerienbezugTotal.CanShrink = true;
			this.mTextBoxFerienbezugTotal.ClassName = "GruppenFuss1";
			this.mTextBoxFerienbezugTotal.Height = 0.2F;
			this.mTextBoxFerienbezugTotal.Left = 3.625F;
			this.mTextBoxFerienbezugTotal.Name = "mTextBoxFerienbezugTotal";
			this.mTextBoxFerienbezugTotal.Style = "text-align: right";
			this.mTextBoxFerienbezugTotal.Text = "99.99";
			this.mTextBoxFerienbezugTotal.Top = 0.1145669F;
			this.mTextBoxFerienbezugTotal.Width = 0.9037416F;
			// 
			// mLabelTage
			// 
			this.mLabelTage.ClassName = "GruppenFuss1";
			this.mLabelTage.Height = 0.2F;
			this.mLabelTage.HyperLink = null;
			this.mLabelTage.Left = 4.58937F;
			this.mLabelTage.Name = "mLabelTage";
			this.mLabelTage.Style = "";
			this.mLabelTage.Text = "Tage";
			this.mLabelTage.Top = 0.1145669F;
			this.mLabelTage.Width = 1.182677F;
			// 
			// mLineTotal
			// 
			this.mLineTotal.Height = 0F;
			this.mLineTotal.Left = 0F;
			this.mLineTotal.LineWeight = 1F;
			this.mLineTotal.Name = "mLineTotal";
			this.mLineTotal.Top = 0.06259843F;
			this.mLineTotal.Width = 7.417715F;
			this.mLineTotal.X1 = 0F;
			this.mLineTotal.X2 = 7.417715F;
			this.mLineTotal.Y1 = 0.06259843F;
			this.mLineTotal.Y2 = 0.06259843F;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBemerkungen,
            this.mTextBoxFerienbezug,
            this.mTextBoxTag,
            this.mTextBoxDatum,
            this.mTextBoxSollzeit,
            this.mTextBoxDiff,
            this.mTextBoxZeitsaldo,
            this.mTextBoxIstzeit});
			this.Detail.Height = 0.2979167F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftTag,
            this.mLabelSpaltenüberschriftIstzeit,
            this.mLabelSpaltenüberschriftFerienbezug,
            this.mLabelSpaltenüberschriftBemerkungen,
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelSpaltenüberschriftSollzeit,
            this.mLabelSpaltenüberschriftDiff,
            this.mLabelSpaltenüberschriftZeitsaldo,
            this.mLineSpaltenüberschriften});
			this.GruppenKopfSpaltenüberschriften.Height = 0.4229168F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.Height = 0F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// GruppenKopfSummen
			// 
			this.GruppenKopfSummen.CanShrink = true;
			this.GruppenKopfSummen.Height = 0F;
			this.GruppenKopfSummen.Name = "GruppenKopfSummen";
			// 
			// GruppenFussSummen
			// 
			this.GruppenFussSummen.CanShrink = true;
			this.GruppenFussSummen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftTotal,
            this.mTextBoxIstzeitTotal,
            this.mTextBoxSollzeitTotal,
            this.mTextBoxDiffTotal,
            this.mTextBoxFerienbezugTotal,
            this.mLabelTage,
            this.mLineTotal});
			this.GruppenFussSummen.Height = 0.4166667F;
			this.GruppenFussSummen.Name = "GruppenFussSummen";
			// 
			// B0001_01_ZeitleistungenPräsenzzeitProTag
			// 
			this.PageSettings.DefaultPaperSize = false;
			this.MasterReport = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 7.722277F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.GruppenKopfSummen);
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.Sections.Add(this.GruppenFussSummen);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
                    "ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                    "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
                    "ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                    "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                    "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                    "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                    "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                    "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                    "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                    "ont-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
                    "ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                    "ont-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                    "ont-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
                    "ont-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBemerkungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienbezug)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDiff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsaldo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIstzeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFerienbezug)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBemerkungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSollzeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDiff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeitsaldo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeitTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeitTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDiffTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienbezugTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTage)).EndInit();

		}
		#endregion

		/// <summary>
		/// Explicit interface members forward to SectionReport.Run, which generates the document.
		/// </summary>
		void IBericht.Run()
		{
			this.Run();
		}

		/// <summary>
		/// syncDocument is passed on to the base Run unchanged.
		/// </summary>
		void IBericht.Run(bool syncDocument)
		{
			this.Run(syncDocument);
		}
	}

	#endregion
}
