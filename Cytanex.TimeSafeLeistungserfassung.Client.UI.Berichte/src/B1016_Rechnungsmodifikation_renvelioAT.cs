/*
 * Builds a list of invoices from filter criteria and then, after the filter dialog closes, either
 * only shows them, books a payment for each one, or deletes each one together with its payments. A
 * caller creates the decorator with ErzeugeDecorator, then calls Initialisiere and
 * ZeigeAnMitFilter, which presets the previous month as the period and opens FilterDialogB1016
 * with three actions to choose from. ErzeugeBerichtsdaten queries the invoices, keeps only open
 * ones when booking, and wraps each one in BerichtsDaten as a grid row. The decorator holds the
 * shared filter criteria and context, and mGewählteAktion holds the chosen action read from them.
 * The report events fill the header and footer texts, and ExportiereInExcel writes the rendered
 * pages to an xlsx file.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Nearly every member reads mDecorator, so ErzeugeDecorator has to run before Initialisiere,
	/// the data source setters, ZeigeAnMitFilter or any report event.
	/// </summary>
	public class B1016_Rechnungsmodifikation_renvelioAT : SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Points to this instance; filter criteria are reached through it and through mDecorator,
		/// and both refer to the same decorator.
		/// </summary>
		public B1016_Rechnungsmodifikation_renvelioAT mReport;
		/// <summary>
		/// Set only by ErzeugeDecorator and null until then; Initialisiere checks for that and
		/// throws.
		/// </summary>
		protected BerichtDecorator mDecorator;

		#region Aktionsangaben
		/// <summary>
		/// These numbers are the values of the action combo box entries and the case labels in
		/// lFilterDialog_AnzeigeWurdeGeschlossen, so each must stay distinct and match in both
		/// places; being const lets them serve as case labels.
		/// </summary>
		public const int mAktionVorschau = 1000;
		public const int mAktionVerbuchen = 1001;
		public const int mAktionLöschen = 1002;
		/// <summary>
		/// Holds one of the action numbers below, or 0 before a selection has been read.
		/// </summary>
		private int mGewählteAktion = 0;
		#endregion

		#region Controls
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
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
		/// <summary>
		/// The detail text boxes are bound by DataField to the BerichtsDaten properties
		/// ProjektName, Betrag and RechnungsNr, so renaming one of those properties breaks its
		/// column.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftRechnungsNr;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTotalErtragInklMWST;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekttyp;
		#endregion

		#region Konstruktor
		public B1016_Rechnungsmodifikation_renvelioAT()
		{
			// The layout is built before mReport is set, so mReport is still null during
			// InitializeComponent.
			this.InitializeComponent();
			mReport = this;
		}
		#endregion

		public System.Drawing.Bitmap SymbolKlein
		{
			get { return Properties.Resources.bericht_16; }
		}

		public System.Drawing.Bitmap SymbolGross
		{
			get { return Properties.Resources.bericht_32; }
		}

		public bool ExcelExportIstMöglich
		{
			get { return true; }
		}

		/// <summary>
		/// Exports the pages currently in this.Document, so the report must already have run; the
		/// xlsx file is then opened with the program associated with it.
		/// </summary>
		public void ExportiereInExcel()
		{
			GrapeCity.ActiveReports.Export.Excel.Section.XlsExport lExcelFilter = new GrapeCity.ActiveReports.Export.Excel.Section.XlsExport();
			lExcelFilter.AutoRowHeight = true;
			lExcelFilter.DisplayGridLines = false;
			// RemoveVerticalSpace drops empty rows between report lines, and UseCellMerging joins
			// cells that one control spans.
			lExcelFilter.RemoveVerticalSpace = true;
			lExcelFilter.UseCellMerging = true;
			lExcelFilter.FileFormat = GrapeCity.ActiveReports.Export.Excel.Section.FileFormat.Xlsx;

			// The export file goes to the temp folder and is named after the document, with
			// characters not allowed in file names removed and the extension set to xlsx. An
			// existing file with the same name is overwritten.
			string lBerichtsName = this.Document.Name;
			lBerichtsName = HilfsFunktionen.EntferneUngültigeDateinamenZeichen(lBerichtsName);
			lBerichtsName = System.IO.Path.ChangeExtension(lBerichtsName, "xlsx");
			lBerichtsName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), lBerichtsName);
			// Only the launch below is wrapped in try; a failing export propagates to the caller,
			// and if the retry with the full path also fails, its exception propagates too.
			lExcelFilter.Export(this.Document, lBerichtsName);
			try
			{
				HilfsFunktionen.StarteProgrammZuDatei(lBerichtsName);
			}
			catch (System.Exception)
			{
				//Erneuter Versuch mit dem vollständigen Pfad, damit Excel nach dem Export geöffnet wird
				HilfsFunktionen.StarteProgrammZuDatei(System.IO.Path.GetFullPath(lBerichtsName));
			}
		}
		#region IBericht-Members und weitere Methoden
		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}
		/// <summary>
		/// Replaces any earlier decorator, together with the criteria and context it held.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		/// <summary>
		/// Methode zur Initialisierung der Reportvariablen
		/// </summary>
		public void Initialisiere()
		{
			// The decorator must be created through ErzeugeDecorator before initialising; almost
			// every other member depends on it.
			if (mDecorator == null)
			{
				throw new System.Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			mDecorator.Initialisiere(this);
		}

		/// <summary>
		/// Requires that ErzeugeDecorator has already been called.
		/// </summary>
		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// Methode zur Prüfung der Filterkriterien
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			// Every set of criteria is accepted; no check happens here.
			return true;
		}
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			// Only users who are allowed to change invoice states may run this report, because it
			// can book payments and delete invoices.
			return this.HatBenutzerGenügendRechte;
		}

		/// <summary>
		/// DatenQuelle für den Bericht setzen (API)
		/// </summary>
		public IList DatenQuelle
		{
			get
			{
				// Gives null when DataSource is not an IList, for example after
				// SetzeDatenquelle<T>(T) with a single object.
				return this.DataSource as IList;
			}
			set
			{
				this.DataSource = value;
			}
		}
		public void SetzeDatenquelle<T>(T pElement)
		{
			this.DataSource = pElement;
		}
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			this.DataSource = pElemente;
		}
		/// <summary>
		/// Stores the criteria in the decorator first, because ErzeugeBerichtsdaten reads them from
		/// there.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;
			List<BerichtsDaten> lDatenQuelle = this.ErzeugeBerichtsdaten();
			// List<BerichtsDaten> matches T exactly, so overload resolution picks the
			// single-element generic overload; both generic overloads assign DataSource the same
			// way, so the list becomes the data source either way.
			SetzeDatenquelle(lDatenQuelle);
		}

		private List<BerichtsDaten> ErzeugeBerichtsdaten()
		{
			// The chosen action comes in as a filter criterion and is stored here, because the
			// list contents depend on it: booking shows only invoices with an open amount.
			Filterkriterium lFilterAktion = mDecorator.Filterkriterien[FilterkriteriumArt.GewählteAktion];
			mGewählteAktion = lFilterAktion.Zahl;
			//Nun den Filter entfernen und die Query absetzen
			mReport.Decorator.Filterkriterien.Remove(FilterkriteriumArt.InvoiceState);
			// The query runs with the criteria left after the InvoiceState removal, and
			// IncludeTabelle.ALLE is passed so that related data is requested with each invoice;
			// ProjektName later reads TProject from every row.
			IList<TInvoice> lRechnungsListe = BcRechnung.Liefere(mDecorator.Kontext, mReport.Decorator.Filterkriterien, IncludeTabelle.ALLE);
			// Math.Abs lets negative amounts through as well: a credit of -50.00 with no payments
			// gives an open amount of 50.00 and is listed.
			if (mGewählteAktion == mAktionVerbuchen)
			{
				// Only invoices with something left to settle are offered for booking: open amount
				// not zero, or a zero-amount invoice that has never received a payment. Example:
				// amount 100.00 with payments 60.00 gives 40.00 and is listed; 100.00 fully paid
				// gives 0.00 and is left out. A missing payment sum counts as 0.
				return
					lRechnungsListe.Where(
						lRechnung => 
							(Math.Abs(lRechnung.DecAmount - (lRechnung.SummeZahlungen ?? 0.0M)) > 0.0M)
							||
							(lRechnung.DecAmount == 0.0M && !lRechnung.LetzteZahlung.HasValue))
						.OrderBy(lRechnung => lRechnung.LInvoiceNo)
						.Select(lRechnung => new BerichtsDaten(lRechnung))
						.ToList();
			}
			else
			{
				// Preview and delete get all invoices from the query, sorted by invoice number.
				return
					lRechnungsListe
						.OrderBy(lRechnung => lRechnung.LInvoiceNo)
						.Select(lRechnung => new BerichtsDaten(lRechnung))
						.ToList();
			}
		}
		/// <summary>
		/// Returns false for every object type; being virtual, a derived report can override this.
		/// </summary>
		public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return false;
		}

		public bool IstVorschauVerfügbar
		{
			get { return true; }
		}

		public bool LayoutImportExportMöglich
		{
			get { return true; }
		}
		public bool IstHauptbericht
		{
			get { return true; }
		}

		/// <summary>
		/// The type of each row that ErzeugeBerichtsdaten produces; DatenquelleTypBasis below is
		/// the invoice type each row wraps.
		/// </summary>
		public Type DatenquelleTyp
		{
			get { return typeof(BerichtsDaten); }
		}

		public Type DatenquelleTypBasis
		{
			get { return typeof(TInvoice); }
		}

		/// <summary>
		/// API-Methode zum Vorschau öffnen (ohne Filter)
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Even with empty criteria the period is filled in by the overload below; the action
			// comes from the dialog.
			this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		/// Standardlogik zum Vorschau öffnen (mit Filter)
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;
			mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Zeitraum_von);
			// The period is always reset to the previous full calendar month, replacing any period
			// passed in. Example: on 15 March the range is 1 February to the last day of February.
			mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Zeitraum_von, new Filterkriterium(DateTime.Today.ErsterTagDesMonats().AddMonths(-1)));
			mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Zeitraum_bis);
			// The end date is the day before the first of the current month. On 15 January both
			// dates fall in December of the year before, because AddMonths and AddDays cross the
			// year boundary.
			mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Zeitraum_bis, new Filterkriterium(DateTime.Today.ErsterTagDesMonats().AddDays(-1)));
			//Filterdialog öffnen
			using (FilterDialogB1016 lFilterDialog = new FilterDialogB1016())
			{
				// The handler is attached before the dialog is shown, so the action runs when the
				// dialog closes, while the data source built from the dialog filters is still set.
				lFilterDialog.AnzeigeWurdeGeschlossen += lFilterDialog_AnzeigeWurdeGeschlossen;
				lFilterDialog.Bericht = this;
				lFilterDialog.Vorschaufenster = pVorschaufenster;
				// Connects the dialog's filter controls to the decorator's criteria, so the user's
				// choices end up in mDecorator.Filterkriterien, where ErzeugeBerichtsdaten and the
				// close handler read them.
				IFilterControlsLogik lFilterLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
				lFilterDialog.FilterControlsLogik = lFilterLogik;

				// Each entry pairs the text shown in the combo box with one of the action numbers;
				// the selected number becomes the Zahl of the GewählteAktion criterion.
				List<BerichtGruppierung> lGruppierungsListe = new List<BerichtGruppierung>();

				lGruppierungsListe.Add(
					new BerichtGruppierung(
						"Rechnungen anzeigen",
						B1016_Rechnungsmodifikation_renvelioAT.mAktionVorschau));
				lGruppierungsListe.Add(
					new BerichtGruppierung(
						"Zahlungen verbuchen",
						B1016_Rechnungsmodifikation_renvelioAT.mAktionVerbuchen));
				lGruppierungsListe.Add(
					new BerichtGruppierung(
						"Rechnungen / Zahlungen löschen",
						B1016_Rechnungsmodifikation_renvelioAT.mAktionLöschen));

				((FilterControlComboBox)lFilterDialog[FilterkriteriumArt.GewählteAktion])._Datenquelle = lGruppierungsListe;

				// Loads the dialog only after the combo source and the filter logic are assigned;
				// ShowDialog then blocks until the dialog closes, and the using block disposes it
				// after that.
				lFilterDialog.LadeDaten();
				//Filterdialog anzeigen
				lFilterDialog.ShowDialog();
			}
		}
		/// <summary>
		/// Runs when the filter dialog closes and carries out the chosen action on the invoices
		/// that were last loaded as data source. Preview needs no extra work and falls through to
		/// the default case.
		/// </summary>
		private void lFilterDialog_AnzeigeWurdeGeschlossen(FilterDialogB1016 pQuelle)
		{
			// The action is read again from the decorator's criteria rather than from pQuelle, so
			// it matches the criteria the current data source was built from.
			Filterkriterium lGewählterFilter = mDecorator.Filterkriterien[FilterkriteriumArt.GewählteAktion];
			mGewählteAktion = lGewählterFilter.Zahl;
			List<TPayment> lZahlungenZumLöschen;
			switch (mGewählteAktion)
			{
				case B1016_Rechnungsmodifikation_renvelioAT.mAktionLöschen:
					// With an empty list there is nothing to delete, so the confirmation question
					// is not shown.
					if (this.DatenQuelle.Count == 0) return;
					if (MessageBox.Show("Möchten Sie alle Rechnungen auf der Liste löschen?", "Meldung TimeSafe Leistungserfassung", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
					foreach (BerichtsDaten lBericht in DatenQuelle)
					{
						// Each row is deleted in list order; one invoice's payments are all
						// removed before the next invoice is handled.
						TInvoice lInvoice = lBericht.Rechnung;
						lZahlungenZumLöschen = new List<TPayment>(lInvoice.Zahlungen());
						// Each payment is taken from a copy of the payment list and saved on its
						// own before the next one is deleted, so the loop never iterates a
						// collection that deletion may change. The invoice is deleted only after
						// all its payments are gone.
						while (lZahlungenZumLöschen.Count > 0)
						{
							TPayment lPayment = lZahlungenZumLöschen[0];
							lZahlungenZumLöschen.RemoveAt(0);
							BcZahlungen.Lösche(this.mDecorator.Kontext, lPayment);
							this.mDecorator.Kontext.Speicher.Speichere(true);
						}
						BcRechnung.Lösche(this.mDecorator.Kontext, lBericht.Rechnung, true);
					}
					// Persists the invoice deletions from the loop in one save; the payments were
					// already saved one at a time.
					this.mDecorator.Kontext.Speicher.Speichere(true);
					break;
				case B1016_Rechnungsmodifikation_renvelioAT.mAktionVerbuchen:
					// With an empty list there is nothing to book, so neither the confirmation nor
					// the account check runs.
					if (this.DatenQuelle.Count == 0) return;
					if (
						MessageBox.Show(
							"Möchten Sie alle Rechnungen auf der Liste als bezahlt verbuchen?",
							"Meldung TimeSafe Leistungserfassung",
							MessageBoxButtons.YesNo, MessageBoxIcon.Question)
						!=
						DialogResult.Yes)
						return;
					// The asset accounts are read once before the loop. With none defined, no
					// payment is created at all, instead of a partial booking.
					List<TMasterAccount> lListeDerAktivkonten = BcKonto.Liefere(mDecorator.Kontext, Kontotyp.Konstanten.Aktiv, true);
					if (!lListeDerAktivkonten.Any())
					{
						MessageBox.Show("Die Zahlungen können nicht erstellt werden, da kein Aktivkonto in den Stammdaten definiert ist!");
						return;
					}
					foreach (BerichtsDaten lBericht in DatenQuelle)
					{
						//Den Aktivkonto zum Buchungskreis in der zugehörigen Rechnung suchen und Zahlung erfassen
						TMasterAccount lAktivkonto = BcRechnung.BestimmeZahlungskonto(this.mDecorator.Kontext, lBericht.Rechnung, lListeDerAktivkonten);
						// The payment amount is the invoice's open amount on today's date, so
						// after this step the listed invoice's open amount should be settled.
						BcZahlungen.Erzeuge(this.mDecorator.Kontext, lBericht.Rechnung, DateTime.Today, lBericht.Rechnung._Offen, lAktivkonto);
					}
					// All new payments are saved in one step after the loop; the invoices are then
					// refreshed afterwards so that their payment totals reflect the saved
					// payments.
					this.mDecorator.Kontext.Speicher.Speichere(true);
					foreach (BerichtsDaten lBericht in DatenQuelle)
					{
						this.mDecorator.Kontext.Speicher.Aktualisiere(lBericht.Rechnung);
					}
					break;
				// Preview, and any number other than booking or delete, needs no action after the
				// dialog closes.
				default: break;
			}
		}
		/// <summary>
		/// Ob dieser Bericht im traditionellen Client verfügbar sein soll
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}
		/// <summary>
		/// Standardimplementierung von ermittelt, ob ein Benutzer Zugriff auf den Bericht hat
		/// </summary>
		public virtual bool HatBenutzerGenügendRechte
		{
			get
			{
				// Reads the right from the logged-in user in the decorator's context, so it needs
				// the decorator to exist.
				return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.RechnungsstatusÄndern;
			}
		}

		public BerichtTyp Typ
		{
			get
			{
				// Marks the period as required, which fits ZeigeAnMitFilter always setting a
				// period before the dialog opens.
				return new BerichtTyp(BerichtTyp.Konstanten.BerichtszeitraumPflicht);
			}
		}

		/// <summary>
		/// Always true for this report.
		/// </summary>
		public bool IstIndividuell
		{
			get { return true; }
		}

		#region InterfaceMethods IBerichtEreignisse
		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			// Always false here, so the page footer is shown, the column headers repeat on every
			// page and detail rows alternate in colour.
			bool lNurMarkierten = false;
			mDecorator.SetzeSectionSichtbar(this.SeitenFuss.Name, !lNurMarkierten);
			if (lNurMarkierten)
			{
				this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.None;
				mDecorator.SetzeAlternierendeFarbe(this.Detail.Name, System.Drawing.Color.Transparent);
			}
			else
			{
				this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
				mDecorator.SetzeAlternierendeFarbe(this.Detail.Name, System.Drawing.Color.WhiteSmoke);
			}
			// Cleared before any data is fetched, so FetchData starts without a current record.
			mDecorator.AktuellerDatensatz = null;
			// The logo comes from the system settings and goes into mKundenlogo in the report
			// header.
			mDecorator.SetzeBild(this.BerichtKopf.Name, this.mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
			// The footer text is built from the context and replaces the "Firma, User, Datum"
			// placeholder in mLabelFuss.
			mDecorator.SetzeControlText(this.SeitenFuss.Name, this.mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

			#region Berichtskopf befüllen
			// No project type in the criteria means all project types, shown with the generic
			// "all" text.
			int? lProjektTypID = this.mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.ProjectType, default(int?));
			if (lProjektTypID == null)
			{
				mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxProjekttyp.Name, Strings.ComboBoxAlle);
			}
			else
			{
				// Looks up the project type by its ID so that the header shows its designation
				// instead of the number.
				TProjectType lProjektTyp = BcProjekttyp.Liefere(this.mDecorator.Kontext, lProjektTypID.Value);
				mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxProjekttyp.Name, lProjektTyp.StrDesignation);
			}			
			// Joins the period's from and to dates with " - ", for example the previous month set
			// in ZeigeAnMitFilter.
			mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxZeitraum.Name, this.mDecorator.Filterkriterien.BildeZeitraumText(" - "));

			#endregion
		}


		/// <summary>
		/// The interface requires these section handlers; this report does nothing in them.
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}


		public void BerichtEreignis_SeitenKopf_Format()
		{
		}
		public void BerichtEreignis_DetailFormat()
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
			// Passes the end-of-data flag to the decorator, which handles row fetching for this
			// report.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}
		public void BerichtEreignis_NoData()
		{
		}
		#endregion
		#endregion
		/// <summary>
		/// Only forwards to the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region Designer
		/// <summary>
		/// Designer layout: sections are added as report header, page header, column-header group,
		/// detail, hidden zero-height group footer, page footer and report footer, on an A4
		/// portrait page. The column-header group header repeats on each page, and the BerichtKopf
		/// text boxes hold placeholders until BerichtEreignis_ReportStart sets their texts.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1016_Rechnungsmodifikation_renvelioAT));
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftRechnungsNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftTotalErtragInklMWST = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotalErtragInklMWST)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mTextBoxProjekt,
				this.mTextBoxBetrag,
				this.textBox1});
			this.Detail.Height = 0.2333333F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// mTextBoxProjekt
			// 
			this.mTextBoxProjekt.CanShrink = true;
			this.mTextBoxProjekt.DataField = "ProjektName";
			this.mTextBoxProjekt.Height = 0.2F;
			this.mTextBoxProjekt.Left = 1.047638F;
			this.mTextBoxProjekt.Name = "mTextBoxProjekt";
			this.mTextBoxProjekt.Text = "Projekt xy";
			this.mTextBoxProjekt.Top = 0F;
			this.mTextBoxProjekt.Width = 4.255906F;
			// 
			// mTextBoxBetrag
			// 
			this.mTextBoxBetrag.CanShrink = true;
			this.mTextBoxBetrag.DataField = "Betrag";
			this.mTextBoxBetrag.Height = 0.2F;
			this.mTextBoxBetrag.Left = 5.303544F;
			this.mTextBoxBetrag.Name = "mTextBoxBetrag";
			this.mTextBoxBetrag.OutputFormat = resources.GetString("mTextBoxBetrag.OutputFormat");
			this.mTextBoxBetrag.Style = "text-align: right";
			this.mTextBoxBetrag.Text = "999'999.99";
			this.mTextBoxBetrag.Top = 1.490116E-08F;
			this.mTextBoxBetrag.Width = 1.312205F;
			// 
			// textBox1
			// 
			this.textBox1.CanShrink = true;
			this.textBox1.DataField = "RechnungsNr";
			this.textBox1.Height = 0.2F;
			this.textBox1.Left = 0.006299257F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Text = "RechnungsNr";
			this.textBox1.Top = 0F;
			this.textBox1.Width = 1.041338F;
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mKundenlogo,
				this.mLabelReportTitel,
				this.mLineBerichtKopf,
				this.mLabelFilterZeitraum,
				this.mTextBoxZeitraum,
				this.label2,
				this.mTextBoxProjekttyp});
			this.BerichtKopf.Height = 0.9538388F;
			this.BerichtKopf.Name = "BerichtKopf";
			// 
			// mKundenlogo
			// 
			this.mKundenlogo.Height = 1.172441F;
			this.mKundenlogo.HyperLink = null;
			this.mKundenlogo.ImageBytes = null;
			this.mKundenlogo.Left = 0F;
			this.mKundenlogo.Name = "mKundenlogo";
			this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopRight;
			this.mKundenlogo.Top = 0F;
			this.mKundenlogo.Width = 6.692914F;
			// 
			// mLabelReportTitel
			// 
			this.mLabelReportTitel.ClassName = "Titel";
			this.mLabelReportTitel.Height = 0.2909449F;
			this.mLabelReportTitel.HyperLink = null;
			this.mLabelReportTitel.Left = 0F;
			this.mLabelReportTitel.Name = "mLabelReportTitel";
			this.mLabelReportTitel.Style = "font-family: Arial";
			this.mLabelReportTitel.Text = "Offene Rechnungen";
			this.mLabelReportTitel.Top = 0F;
			this.mLabelReportTitel.Width = 6.615748F;
			// 
			// mLineBerichtKopf
			// 
			this.mLineBerichtKopf.Height = 0F;
			this.mLineBerichtKopf.Left = 0F;
			this.mLineBerichtKopf.LineWeight = 1F;
			this.mLineBerichtKopf.Name = "mLineBerichtKopf";
			this.mLineBerichtKopf.Top = 0.8811024F;
			this.mLineBerichtKopf.Width = 6.692914F;
			this.mLineBerichtKopf.X1 = 0F;
			this.mLineBerichtKopf.X2 = 6.692914F;
			this.mLineBerichtKopf.Y1 = 0.8811024F;
			this.mLineBerichtKopf.Y2 = 0.8811024F;
			// 
			// mLabelFilterZeitraum
			// 
			this.mLabelFilterZeitraum.ClassName = "FilterkriteriumBezeichner";
			this.mLabelFilterZeitraum.Height = 0.2F;
			this.mLabelFilterZeitraum.HyperLink = null;
			this.mLabelFilterZeitraum.Left = 2.384186E-07F;
			this.mLabelFilterZeitraum.Name = "mLabelFilterZeitraum";
			this.mLabelFilterZeitraum.Style = "";
			this.mLabelFilterZeitraum.Text = "Zeitraum:";
			this.mLabelFilterZeitraum.Top = 0.6122048F;
			this.mLabelFilterZeitraum.Width = 3.032284F;
			// 
			// mTextBoxZeitraum
			// 
			this.mTextBoxZeitraum.ClassName = "FilterkriteriumWert";
			this.mTextBoxZeitraum.Height = 0.2F;
			this.mTextBoxZeitraum.Left = 3.096063F;
			this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
			this.mTextBoxZeitraum.Text = "XXXXXXXXXXXXX";
			this.mTextBoxZeitraum.Top = 0.6122048F;
			this.mTextBoxZeitraum.Width = 3.519685F;
			// 
			// label2
			// 
			this.label2.ClassName = "FilterkriteriumBezeichner";
			this.label2.Height = 0.2F;
			this.label2.HyperLink = null;
			this.label2.Left = 0F;
			this.label2.Name = "label2";
			this.label2.Style = "";
			this.label2.Text = "Projekttyp:";
			this.label2.Top = 0.4122047F;
			this.label2.Width = 3.032284F;
			// 
			// mTextBoxProjekttyp
			// 
			this.mTextBoxProjekttyp.ClassName = "FilterkriteriumWert";
			this.mTextBoxProjekttyp.Height = 0.2F;
			this.mTextBoxProjekttyp.Left = 3.096063F;
			this.mTextBoxProjekttyp.Name = "mTextBoxProjekttyp";
			this.mTextBoxProjekttyp.Text = "XXXXXXXXXXXXX";
			this.mTextBoxProjekttyp.Top = 0.4122047F;
			this.mTextBoxProjekttyp.Width = 3.519686F;
			// 
			// BerichtFuss
			// 
			this.BerichtFuss.CanShrink = true;
			this.BerichtFuss.Height = 0.3861111F;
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
				this.mReportInfoFuss,
				this.mLabelFuss,
				this.mLineSeitenFuss});
			this.SeitenFuss.Height = 0.3893701F;
			this.SeitenFuss.Name = "SeitenFuss";
			// 
			// mReportInfoFuss
			// 
			this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
			this.mReportInfoFuss.Height = 0.1968504F;
			this.mReportInfoFuss.Left = 4.249213F;
			this.mReportInfoFuss.Name = "mReportInfoFuss";
			this.mReportInfoFuss.Style = "text-align: right";
			this.mReportInfoFuss.Top = 0.06259843F;
			this.mReportInfoFuss.Width = 2.443701F;
			// 
			// mLabelFuss
			// 
			this.mLabelFuss.ClassName = "SeitenFuss";
			this.mLabelFuss.Height = 0.1968504F;
			this.mLabelFuss.HyperLink = null;
			this.mLabelFuss.Left = 0F;
			this.mLabelFuss.Name = "mLabelFuss";
			this.mLabelFuss.Style = "";
			this.mLabelFuss.Text = "Firma, User, Datum";
			this.mLabelFuss.Top = 0.06259842F;
			this.mLabelFuss.Width = 4.249213F;
			// 
			// mLineSeitenFuss
			// 
			this.mLineSeitenFuss.Height = 7.450581E-09F;
			this.mLineSeitenFuss.Left = 0F;
			this.mLineSeitenFuss.LineWeight = 1F;
			this.mLineSeitenFuss.Name = "mLineSeitenFuss";
			this.mLineSeitenFuss.Top = 0.06259842F;
			this.mLineSeitenFuss.Width = 6.692914F;
			this.mLineSeitenFuss.X1 = 0F;
			this.mLineSeitenFuss.X2 = 6.692914F;
			this.mLineSeitenFuss.Y1 = 0.06259843F;
			this.mLineSeitenFuss.Y2 = 0.06259842F;
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.CanShrink = true;
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.label1,
				this.mLabelSpaltenüberschriftRechnungsNr,
				this.mLabelSpaltenüberschriftTotalErtragInklMWST,
				this.line1});
			this.GruppenKopfSpaltenüberschriften.Height = 0.2605642F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// label1
			// 
			this.label1.ClassName = "Spaltenüberschrift";
			this.label1.Height = 0.2F;
			this.label1.HyperLink = null;
			this.label1.Left = 1.047638F;
			this.label1.Name = "label1";
			this.label1.Style = "text-align: left";
			this.label1.Text = "Projekt";
			this.label1.Top = 0F;
			this.label1.Width = 4.255906F;
			// 
			// mLabelSpaltenüberschriftRechnungsNr
			// 
			this.mLabelSpaltenüberschriftRechnungsNr.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftRechnungsNr.Height = 0.2F;
			this.mLabelSpaltenüberschriftRechnungsNr.HyperLink = null;
			this.mLabelSpaltenüberschriftRechnungsNr.Left = 0.006299213F;
			this.mLabelSpaltenüberschriftRechnungsNr.Name = "mLabelSpaltenüberschriftRechnungsNr";
			this.mLabelSpaltenüberschriftRechnungsNr.Style = "text-align: left";
			this.mLabelSpaltenüberschriftRechnungsNr.Text = "Rechnungs-Nr.";
			this.mLabelSpaltenüberschriftRechnungsNr.Top = 0F;
			this.mLabelSpaltenüberschriftRechnungsNr.Width = 1.041339F;
			// 
			// mLabelSpaltenüberschriftTotalErtragInklMWST
			// 
			this.mLabelSpaltenüberschriftTotalErtragInklMWST.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftTotalErtragInklMWST.Height = 0.2F;
			this.mLabelSpaltenüberschriftTotalErtragInklMWST.HyperLink = null;
			this.mLabelSpaltenüberschriftTotalErtragInklMWST.Left = 5.303544F;
			this.mLabelSpaltenüberschriftTotalErtragInklMWST.Name = "mLabelSpaltenüberschriftTotalErtragInklMWST";
			this.mLabelSpaltenüberschriftTotalErtragInklMWST.Style = "text-align: right";
			this.mLabelSpaltenüberschriftTotalErtragInklMWST.Text = "Total inkl. MWST";
			this.mLabelSpaltenüberschriftTotalErtragInklMWST.Top = 0F;
			this.mLabelSpaltenüberschriftTotalErtragInklMWST.Width = 1.312205F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0.006299213F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.2F;
			this.line1.Width = 6.686615F;
			this.line1.X1 = 0.006299213F;
			this.line1.X2 = 6.692914F;
			this.line1.Y1 = 0.2F;
			this.line1.Y2 = 0.2F;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.Height = 0F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			this.GruppenFussSpaltenüberschriften.Visible = false;
			// 
			// B1016_Rechnungsmodifikation_renvelioAT
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 6.699213F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; ddo-char-set: 186; font-size: 10pt", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-weight: bold; vertical-align: middle; ddo-char-set: 186; font-size: 10pt", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotalErtragInklMWST)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion

		/// <summary>
		/// Both explicit IBericht.Run overloads forward to SectionReport.Run, so callers holding
		/// only the interface run the base engine.
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}
		
		/// <summary>
		/// Bericht-Rohdaten
		/// </summary>
		public class BerichtsDaten : IZusätzlicheAttribute
		{
			/// <summary>
			/// The wrapped invoice; every property except LiefereAttributWert reads from it without
			/// a null check.
			/// </summary>
			private TInvoice mRechnung;
			public BerichtsDaten(TInvoice pRechnung)
			{
				this.mRechnung = pRechnung;
			}
			/// <summary>
			/// Returns the row object itself, so a binding can reach the whole row through a
			/// property name.
			/// </summary>
			public B1016_Rechnungsmodifikation_renvelioAT.BerichtsDaten Instanz { get { return this; } }

			public TInvoice Rechnung { get { return mRechnung; } }
			/// <summary>
			/// Counts the invoice's payments anew on every access.
			/// </summary>
			public bool RechnungBesitztZahlung { get { return mRechnung.Zahlungen().Count > 0; } }
			/// <summary>
			/// Text form of the invoice number, while the sort in ErzeugeBerichtsdaten uses the
			/// numeric value: invoice 9 comes before 10, even though the text "10" sorts before
			/// "9".
			/// </summary>
			public string RechnungsNr { get { return mRechnung.LInvoiceNo.ToString(); } }
			public string ProjektName { get { return mRechnung.TProject.StrDesignation; } }
			/// <summary>
			/// The invoice's full amount, not its open amount; the column formats it through the
			/// OutputFormat stored in the resources.
			/// </summary>
			public decimal Betrag { get { return mRechnung.DecAmount; } }

			#region Implementation of IZusätzlicheAttribute
			/// <summary>
			/// Attribute values come from the wrapped invoice itself.
			/// </summary>
			public AttributWert LiefereAttributWert(Guid pAttributID)
			{
				// Without an invoice, an empty attribute value is returned instead of an
				// exception.
				if (this.mRechnung == null)
				{
					return new KeinAttributWert();
				}
				return mRechnung.LiefereAttributWert(pAttributID);
			}

			public string LiefereAttributWertFormatiert(Guid pAttributID)
			{
				// Formats the value from LiefereAttributWert, so an invoice that is null yields
				// the formatted text of KeinAttributWert.
				return LiefereAttributWert(pAttributID).WertFormatiert;
			}
			#endregion
		}
	}
}
