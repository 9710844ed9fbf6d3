/*
 * Builds the fee comparison as an Excel workbook. The dialog offers a from-year, a to-year and an
 * Excel template. On print, the criteria are checked and the template's "Vorlage" sheet is
 * reloaded; its named ranges supply texts and cell styles. Fee orders are fetched, grouped by
 * customer and written as one row per order, with a month/year column grid of booked or projected
 * fees. Below come SUM rows per month and a per-customer yearly summary, and the file is then
 * saved under the user's documents folder and opened. mDecorator must come from ErzeugeDecorator
 * first; ZeigeAnMitFilter then fills mKonfiguration, and only after that can Drucke run.
 */
using GemBox.Spreadsheet;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	///<summary>
	///1082 Honorarvergleich
	///</summary>
	[BerichtsMetadaten(Einheit.Rechnungswesen, "C59C4F7F-86F4-4C48-ACBF-CB50D830B08B")]
	public partial class B1082_Honorarvergleich : FilterDialogBasis, IBericht
	{
		#region Felder

		/// <summary>
		/// Holds the context, the report definition and the current filter criteria.
		/// ErzeugeDecorator sets it, and nearly every other member reads through it, so any call
		/// made before ErzeugeDecorator fails.
		/// </summary>
		private BerichtDecorator mDecorator;
		/// <summary>
		/// A template workbook is only accepted if it has a worksheet with exactly this name;
		/// HoleVorlageAusExcelDatei rejects it otherwise.
		/// </summary>
		private const string ExcelArbeitsblattNameVorlage = "Vorlage";

		/// <summary>
		/// The template sheet from the most recent successful HoleVorlageAusExcelDatei call. It
		/// stays null until a template has been loaded, and it is replaced on every report run.
		/// </summary>
		private ExcelWorksheet mVorlage;
		/// <summary>
		/// Each RangeNameStyle constant is the name of a named range in the template sheet. For the
		/// title and legend entries, HoleStylesAusVorlage takes both the cell text and the style;
		/// for the others it takes only the style.
		/// </summary>
		private const string RangeNameStyleBerichtTitel = "BerichtTitel";
		private const string RangeNameStyleLegendeTitel = "LegendeTitel";
		private const string RangeNameStyleLegendeHonorareGeneriert = "LegendeHonorareGeneriert";
		private const string RangeNameStyleLegendeHonorareGeneriertNichtVerrechnet = "LegendeHonorareGeneriertNichtVerrechnet";
		private const string RangeNameStyleLegendeHonorareGeplant = "LegendeHonorareGeplant";
		private const string RangeNameStyleTextHeader = "TextHeader";
		private const string RangeNameStyleWertHeader = "WertHeader";
		private const string RangeNameStyleTextWerte = "TextWerte";
		private const string RangeNameStyleDatumWerte = "DatumWerte";
		private const string RangeNameStyleZahlenWerteGeneriert = "ZahlenWerteGeneriert";
		private const string RangeNameStyleZahlenWerteGeneriertNichtVerrechnet = "ZahlenWerteGeneriertNichtVerrechnet";
		private const string RangeNameStyleZahlenWerteGeplant = "ZahlenWerteGeplant";
		private const string RangeNameStyleSummeProMonatText = "SummeProMonatText";
		private const string RangeNameStyleSummenWerte = "SummenWerte";
		private const string RangeNameStyleTitelSummeProKunde = "TitelSummeProKunde";
		private const string RangeNameStyleHeaderSummeProKunde = "HeaderSummeProKunde";
		private const string RangeNameStyleTextKundeSummeProKunde = "TextKundeSummeProKunde";
		private const string RangeNameStyleWerteSummeProKunde = "WerteSummeProKunde";
		private const string RangeNameStyleSummeProJahrText = "SummeProJahrText";

		/// <summary>
		/// The user settings for this report definition. ZeigeAnMitFilter reads them from the
		/// definition's XML, and the file button writes them back.
		/// </summary>
		private Konfiguration mKonfiguration;

		#endregion

		#region Konstruktoren

		public B1082_Honorarvergleich()
		{
			InitializeComponent();
		}

		#endregion

		#region geerbter Code

		#region IBericht

		public IList DatenQuelle { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

		public IBerichtDecorator Decorator => mDecorator;

		public bool ExcelExportIstMöglich => false;

		public void ExportiereInExcel() => throw new NotImplementedException();

		/// <summary>
		/// Reads through mDecorator, so it is only valid after ErzeugeDecorator. Administrators
		/// pass, as do users who may read other users' accounting data.
		/// </summary>
		public bool HatBenutzerGenügendRechte => mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator || mDecorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten;

		/// <summary>
		/// Must run before Initialisiere, because Initialisiere throws when no decorator has been
		/// created.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			if (mDecorator == null)
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
		}

		public bool IstAufrufbarFürObjekt(Type pObjektTyp) => false;

		public bool IstFürProgammVarianteVerfügbar => true;

		public bool IstHauptbericht => true;

		public bool IstIndividuell => true;

		public bool IstVorschauVerfügbar => false;

		public bool LayoutImportExportMöglich => false;

		/// <summary>
		/// The private nested grouping type that carries one customer with its fee orders.
		/// </summary>
		public Type DatenquelleTyp => typeof(HonorarDaten);

		public Type DatenquelleTypBasis => DatenquelleTyp;

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// The passed criteria are checked only for the presence of both year keys. The year
		/// comparison reads mDecorator.Filterkriterien through the LiefereFilterDatum helpers,
		/// which is why Drucke stores the criteria there before calling. Example: from 2025 and to
		/// 2023 gives 31 Dec 2023 &lt; 1 Jan 2025, so the criteria are rejected.
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.DtVon))
			{
				ZeigeInfoMeldung("Das Von-Datum muss ausgewählt sein!");
				return false;
			}

			if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.DtBis))
			{
				ZeigeInfoMeldung("Das Bis-Datum muss ausgewählt sein!");
				return false;
			}

			var lVonDatum = LiefereFilterDatumVon();
			var lBisDatum = LiefereFilterDatumBis();

			if (lBisDatum < lVonDatum)
			{
				ZeigeInfoMeldung("Das Bis-Datum darf nicht vor dem Vor-Datum liegen!");
				return false;
			}

			return true;
		}

		public void ReInitialisiere()
		{
		}

		public void Run()
		{
			throw new NotImplementedException();
		}

		public void Run(bool syncDocument)
		{
			throw new NotImplementedException();
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			throw new NotImplementedException();
		}

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			throw new NotImplementedException();
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			throw new NotImplementedException();
		}

		public Bitmap SymbolGross => Properties.Resources.bericht_statistik_32;

		public Bitmap SymbolKlein => Properties.Resources.bericht_statistik_16;

		public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Statistik);

		/// <summary>
		/// Zeigt die Anzeige an..
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// Registers the GemBox licence before any ExcelFile is created or loaded in this
			// report.
			SpreadsheetInfo.SetLicense("YOUR-GEMBOX-LICENSE-KEY");

			// Konfiguration aus Berichtsdefinition lesen, falls vorhanden
			mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);

			// Konfiguration in den Controls anzeigen
			mTextBoxVorlage.Text = mKonfiguration.DateipfadExcelVorlage;

			// Logik initialisieren
			IFilterControlsLogik lLogik = new FilterControlsStandardLogik(mDecorator.Kontext, FilterControls, Filterkriterien.LeereListe);
			// The standard filter logic is bound to the form's filter controls. Drucke later reads
			// the chosen years back through it.
			FilterControlsLogik = lLogik;

			// Filterprozedur
			int lSystemstartJahr = mDecorator.Kontext.SystemEinstellungen.Systemstart.Year;
			// The year list runs from the system start year up to five years past the current
			// year. Example: start year 2015 with current year 2024 gives the years 2015 to 2029.
			int lSystemEndJahr = DateTime.Today.Year + 5;

			List<Jahr> lJahre = new List<Jahr>();
			// Adds one Jahr per year, with both ends included, so the to-year default below (next
			// year) is always in the list.
			for (int jahr = lSystemstartJahr; jahr <= lSystemEndJahr; jahr++)
			{
				lJahre.Add(new Jahr(jahr));
			}

			mFilterControlComboBoxJahrVon._Datenquelle = lJahre;
			// das von-Jahr muss mindestens 2 Jahre zurück liegen
			var lStartJahr = lSystemstartJahr <= DateTime.Today.AddYears(-2).Year ? DateTime.Today.AddYears(-2).Year : lSystemstartJahr;
			// The default from-year is two years before the current one, unless the system started
			// later. Example: with current year 2024, a start year of 2020 gives 2022 and a start
			// year of 2023 gives 2023.
			mFilterControlComboBoxJahrVon._Filterkriterium = new Filterkriterium(lJahre.Find(pJahr => pJahr.Jahreszahl == lStartJahr));

			mFilterControlComboBoxJahrBis._Datenquelle = lJahre;
			// The default to-year is the next calendar year, which lies inside the list because
			// the list runs five years ahead.
			mFilterControlComboBoxJahrBis._Filterkriterium = new Filterkriterium(lJahre.Find(pJahr => pJahr.Jahreszahl == DateTime.Today.AddYears(1).Year));

			LadeDaten();
			// Opens modally, so this call returns only once the dialog is closed; printing happens
			// through Drucke while it is open.
			ShowDialog();
		}

		/// <summary>
		/// Zeigt die Anzeige an..
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Opens with an empty criteria set, so the year defaults set above apply.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		#endregion

		/// <summary>
		/// Puts the focus on the preview button once the form is visible, so Enter starts the
		/// report.
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			mButtonVorschau.Select();
		}

		/// <summary>
		/// The Zahl of the from-criterion is taken as a year and turned into 1 January of that
		/// year.
		/// </summary>
		private DateTime LiefereFilterDatumVon()
		{
			return new DateTime(this.mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.DtVon).Zahl, 1, 1);
		}

		/// <summary>
		/// The to-criterion's year becomes 31 December, so the period covers whole calendar years.
		/// </summary>
		private DateTime LiefereFilterDatumBis()
		{
			return new DateTime(this.mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.DtBis).Zahl, 12, 31);
		}

		/// <summary>
		/// The dialog opens at the current template path. On OK, the new path is stored, shown and
		/// loaded at once, so a missing file or sheet is reported right away. The configuration is
		/// serialised and saved even when the dialog is cancelled.
		/// </summary>
		private void mButtonDateiSelektieren_Click(object sender, EventArgs e)
		{
			mOpenFileDialog.FileName = mTextBoxVorlage.Text;
			DialogResult lResult = mOpenFileDialog.ShowDialog(this);
			if (lResult == DialogResult.OK)
			{
				mKonfiguration.DateipfadExcelVorlage = mOpenFileDialog.FileName;
				mTextBoxVorlage.Text = mKonfiguration.DateipfadExcelVorlage;

				HoleVorlageAusExcelDatei(mKonfiguration.DateipfadExcelVorlage);
			}

			// Konfiguration speichern
			mDecorator.Berichtsdefinition.XMLKonfiguration = mKonfiguration.Serialisiere();
			mDecorator.Kontext.Speicher.Speichere(false);
		}

		/// <summary>
		/// On success this sets mVorlage. A missing file or a missing "Vorlage" sheet leads to an
		/// info message and a return of false, and in those cases mVorlage is not replaced when the
		/// file is missing.
		/// </summary>
		private bool HoleVorlageAusExcelDatei(string pDateipfad)
		{
			if (!File.Exists(pDateipfad))
			{
				ZeigeInfoMeldung("Die ausgewählte Vorlage existiert nicht mehr!");
				return false;
			}

			// The file is loaded with XlsxLoadOptions and PreserveUnsupportedFeatures switched on.
			var lNeuesExcelFile = ExcelFile.Load(pDateipfad, new XlsxLoadOptions
			{
				PreserveUnsupportedFeatures = true, // unbedingt in diesem Kontext setzen
			});

			mVorlage = lNeuesExcelFile.Worksheets.FirstOrDefault(x => x.Name == ExcelArbeitsblattNameVorlage);
			if (mVorlage == null)
			{
				ZeigeInfoMeldung("Es wurde in der Excel-Datei kein Arbeitsblatt mit der Namen 'Vorlage' gefunden!");
				return false;
			}

			return true;
		}


		/// <summary>
		/// Shows the wait cursor; the finally block restores it on every path, including the early
		/// returns after failed checks.
		/// </summary>
		public override void Drucke(Ausgaben pAusgabe)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				// Filterkritierien füllen
				mDecorator.Filterkriterien = FilterControlsLogik.LiefereFilterkriterien();
				// The criteria are first copied from the controls into the decorator, because
				// PrüfeFilterkriterien and the report code read the years from there.
				if (!PrüfeFilterkriterien(mDecorator.Filterkriterien))
				{
					return;
				}

				// bei ungültiger Vorlage aufhören
				if (string.IsNullOrEmpty(mKonfiguration.DateipfadExcelVorlage))
				{
					ZeigeInfoMeldung("Bitte wählen Sie eine Vorlage aus!");
					return;
				}

				// Runs only when valid years and a template path are present; the template itself
				// is checked again inside.
				ErstelleHonorarÜbersicht();
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// The template is read from disk again on each run, so changes made to it after it was
		/// chosen are picked up. Any failure in loading, in the style check or in finding data ends
		/// the run before a file is saved.
		/// </summary>
		private void ErstelleHonorarÜbersicht()
		{
			// bei ungültiger Vorlage aufhören
			if (!HoleVorlageAusExcelDatei(mKonfiguration.DateipfadExcelVorlage))
			{ return; }

			// bei ungültiger Vorlage aufhören
			var lStyles = HoleStylesAusVorlage(mVorlage);
			if (lStyles == null)
			{ return; }

			// The timestamp has a precision of seconds, so two runs within the same second produce
			// the same path; ErzeugeExcelFile then loads the existing file.
			string lName = $"Honorarvergleich {DateTime.Now:yyyy-MM-dd hh.mm.ss}.xlsx";
			// The file goes into the user's Personal (documents) folder.
			string lDateipfad = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), lName);
			var lExcelDatei = ErzeugeExcelFile(lDateipfad);
			var lLeistungenTabBlatt = ErstelleArbeitsblatt("Honorarvergleich", lExcelDatei);

			var lVonDatum = LiefereFilterDatumVon();
			var lBisDatum = LiefereFilterDatumBis();
			var lZielwährung = mDecorator.Kontext.SystemEinstellungen.Stammwährung;
			// Fee orders of all customers are loaded; the chosen years only limit which fees are
			// shown later.
			var lHonorarDaten = HoleDaten(mDecorator.Kontext);

			// ermögliche Abbruch bei fehlende Daten
			if (!lHonorarDaten.Any())
			{
				// The workbook exists only in memory at this point, so cancelling here writes no
				// file.
				ZeigeInfoMeldung("Es wurden keine Daten mit dem entsprechenden Filterkriterien gefunden!");
				return;
			}

			// Writes every block of the report into the sheet, which the following steps then
			// size, save and open in that order.
			FülleDatenAb(ref lLeistungenTabBlatt, lStyles, mDecorator.Kontext, lZielwährung, lHonorarDaten, lVonDatum, lBisDatum);
			PasseZellenBreitenPassendAn(ref lLeistungenTabBlatt);
			SpeichereDatei(lDateipfad, lExcelDatei, lLeistungenTabBlatt);
			HilfsFunktionen.StarteProgrammZuDatei(lDateipfad);
		}

		/// <summary>
		/// Making the sheet active means the report opens on this tab. If the target file is
		/// locked, for example open in Excel, the workbook is saved under a free name that
		/// HilfsFunktionen builds instead.
		/// </summary>
		private static void SpeichereDatei(string lDateipfad, ExcelFile lExcelDatei, ExcelWorksheet pAktivesArbeitsblatt)
		{
			// wichtig, damit die Datei beim Speichern auf dem richtigen Excel-Tabblatt geöffnet wird
			lExcelDatei.Worksheets.ActiveWorksheet = pAktivesArbeitsblatt;

			if (HilfsFunktionen.IstDateiGelocked(lDateipfad))
			{
				lDateipfad = HilfsFunktionen.BildeFreienDateinamen(lDateipfad);
			}

			lExcelDatei.Save(lDateipfad, SaveOptions.XlsxDefault);
		}

		/// <summary>
		/// Any sheet that already has this name is removed first, so the report always starts on an
		/// empty sheet, which is appended at the end of the workbook.
		/// </summary>
		private static ExcelWorksheet ErstelleArbeitsblatt(string lExcelTabellenblattName, ExcelFile lExcelDatei)
		{
			bool lTabelleBereitsVorhanden = false;
			foreach (ExcelWorksheet lTabellenblattBestand in lExcelDatei.Worksheets)
			{
				if (lTabellenblattBestand.Name == lExcelTabellenblattName)
				{
					lTabelleBereitsVorhanden = true;
					break;
				}
			}

			if (lTabelleBereitsVorhanden)
			{
				lExcelDatei.Worksheets.Remove(lExcelTabellenblattName);
			}
			return lExcelDatei.Worksheets.Add(lExcelTabellenblattName);
		}

		/// <summary>
		/// A fresh workbook is used unless a file already exists at the path, in which case that
		/// file is loaded and the report sheet is replaced inside it.
		/// </summary>
		private static ExcelFile ErzeugeExcelFile(string lDateipfad)
		{
			ExcelFile lExcelDatei;
			if (!File.Exists(lDateipfad))
			{
				lExcelDatei = new ExcelFile();
			}
			else
			{
				// aktuelle Datei laden
				lExcelDatei = ExcelFile.Load(lDateipfad, new XlsxLoadOptions
				{
					PreserveUnsupportedFeatures = true, // unbedingt in diesem Kontext setzen
				});
			}

			return lExcelDatei;
		}

		/// <summary>
		/// Füllt die Datenübersicht aus
		/// </summary>
		private static int FülleDatenAb(ref ExcelWorksheet pArbeitsblatt,
			Styles pStyles,
			IKontext pKontext,
			TMasterCurrency pZielwährung,
			List<HonorarDaten> pHonorarDaten,
			DateTime pVonDatum,
			DateTime pBisDatum)
		{
			// iterator für Zeilen
			int lZeilennummer = 0;

			// Erzeuge Titel
			ErzeugeTitel(ref pArbeitsblatt, ref lZeilennummer, pStyles);

			// Lücke
			lZeilennummer++;

			// Erzeuge Legende
			ErzeugeLegende(ref pArbeitsblatt, ref lZeilennummer, pStyles);

			// Lücke
			lZeilennummer++;

			// Erzeuge Header
			ErzeugeHeader(ref pArbeitsblatt, ref lZeilennummer, pStyles, pVonDatum, pBisDatum);

			// Füllen der Werte
			int lDatenStartZeilennummer = lZeilennummer;
			// Layout traced with zero-based rows: the title is on row 0, row 1 is empty, the
			// legend fills rows 2 to 5, row 6 is empty and the header is on row 7. The data
			// therefore starts on row 8, and with n written orders it fills rows 8 to 7+n.
			int lAnzahlHonoraraufträge = ErzeugeDatenZeilen(ref pArbeitsblatt, ref lZeilennummer, pStyles, pKontext, pZielwährung, pHonorarDaten, pVonDatum, pBisDatum);

			// hänge einen Autofilter an
			lZeilennummer++;
			// The filter range starts at the header row (the data start minus one) and spans n+1
			// rows. One empty row lies between the data and the sum row, which is at row 9+n.
			WendeAutoFilterAn(ref pArbeitsblatt, lDatenStartZeilennummer, lAnzahlHonoraraufträge);

			// Summen
			ErzeugeSummenZeile(ref pArbeitsblatt, ref lZeilennummer, pStyles, lDatenStartZeilennummer, lAnzahlHonoraraufträge, pVonDatum, pBisDatum);

			// Lücke
			lZeilennummer++;

			// Lücke
			lZeilennummer++;

			// Lücke
			lZeilennummer++;

			// Summen pro Kunde
			ErzeugeSummenProKunde(ref pArbeitsblatt, ref lZeilennummer, pStyles, pKontext, pZielwährung, pHonorarDaten, pVonDatum, pBisDatum);

			return lZeilennummer;
		}

		/// <summary>
		/// GetSubrangeRelative takes a row, a column, a width and a height, so the title occupies
		/// one row merged across two columns.
		/// </summary>
		private static void ErzeugeTitel(ref ExcelWorksheet pArbeitsblatt, ref int pZeilennummer, Styles pStyles)
		{
			var lZelle = pArbeitsblatt.Cells.GetSubrangeRelative(pZeilennummer, 0, 2, 1);
			lZelle.Merged = true;
			lZelle.Value = pStyles.BerichtTitel;
			lZelle.Style = pStyles.StyleBerichtTitel;

			pZeilennummer++;
		}

		/// <summary>
		/// The legend title is a single cell, and each of the three entries is merged across three
		/// columns. The row index moves on by four in total.
		/// </summary>
		private static void ErzeugeLegende(ref ExcelWorksheet pArbeitsblatt, ref int pZeilennummer, Styles pStyles)
		{
			// Überschrift
			var lZelle = pArbeitsblatt.Cells.GetSubrangeRelative(pZeilennummer, 0, 1, 1);
			lZelle.Value = pStyles.LegendeTitel;
			lZelle.Style = pStyles.StyleLegendeTitel;
			pZeilennummer++;

			// Honorare generiert
			lZelle = pArbeitsblatt.Cells.GetSubrangeRelative(pZeilennummer, 0, 3, 1);
			lZelle.Merged = true;
			lZelle.Value = pStyles.LegendeHonorareGeneriert;
			lZelle.Style = pStyles.StyleLegendeHonorareGeneriert;
			pZeilennummer++;

			// Honorare generiert und nicht verrechnet
			lZelle = pArbeitsblatt.Cells.GetSubrangeRelative(pZeilennummer, 0, 3, 1);
			lZelle.Merged = true;
			lZelle.Value = pStyles.LegendeHonorareGeneriertNichtVerrechnet;
			lZelle.Style = pStyles.StyleLegendeHonorareGeneriertNichtVerrechnet;
			pZeilennummer++;

			// Honorare geplant
			lZelle = pArbeitsblatt.Cells.GetSubrangeRelative(pZeilennummer, 0, 3, 1);
			lZelle.Merged = true;
			lZelle.Value = pStyles.LegendeHonorareGeplant;
			lZelle.Style = pStyles.StyleLegendeHonorareGeplant;
			pZeilennummer++;
		}

		private static void ErzeugeHeader(ref ExcelWorksheet pArbeitsblatt, ref int pZeilennummer, Styles pStyles, DateTime pVonDatum, DateTime pBisDatum)
		{
			// Three fixed text columns come first, followed by the month/year columns that
			// FülleDatenWerteAb and ErzeugeSummenZeile fill in the same order.
			int lSpaltennummer = 0; // iterator für Spalten

			// diese bleiben immer gleich
			pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = "Kunde"; pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Style = pStyles.StyleTextHeader;
			lSpaltennummer++;
			pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = "Projekt"; pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Style = pStyles.StyleTextHeader;
			lSpaltennummer++;
			pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = "Aktuelle Fälligkeit"; pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Style = pStyles.StyleTextHeader;
			lSpaltennummer++;

			// diese werden dynamisch aus den Datumswerten gezogen
			for (int month = 1; month <= 12; month++)
			{
				// The loop runs month by month, and within each month year by year, so the same
				// month of every year sits side by side. Example: 2022 to 2024 gives "Jan 22, Jan
				// 23, Jan 24, Feb 22, …", that is 3 + 12 × 3 = 39 columns in all. Month names come
				// from the current culture.
				var lKurztext = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(month);
				for (int year = pVonDatum.Year; year <= pBisDatum.Year; year++)
				{
					// Only the two-digit year is shown.
					var lJahreszahl = new DateTime(year, 1, 1).ToString("yy");
					pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = $"{lKurztext} {lJahreszahl}";
					pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Style = pStyles.StyleWertHeader;

					lSpaltennummer++;
				}
			}
			pZeilennummer++;
		}

		/// <summary>
		/// Gibt die Anzahl der ausgegebenen Honoraraufträge zurück
		/// </summary>
		private static int ErzeugeDatenZeilen(ref ExcelWorksheet pArbeitsblatt,
			ref int lZeilennummer,
			Styles pStyles,
			IKontext pKontext,
			TMasterCurrency pZielwährung,
			List<HonorarDaten> pHonorarDaten,
			DateTime pVonDatum,
			DateTime pBisDatum)
		{
			// A row is written only for an order that has a booked fee in the period or a
			// projected one from the from-date on. The returned count sets the height of the
			// autofilter and of every SUM range, so it must match the rows actually written.
			int lAnzahlHonoraraufträge = 0;
			foreach (var lHonorarDatensatz in pHonorarDaten)
			{
				// Enumerating a HonorarDaten yields its fee orders in the sorted order that
				// HoleDaten produced.
				foreach (var lHonorarauftrag in lHonorarDatensatz)
				{
					// Bestehende Honorare dürfen immer angezeigt werden
					IEnumerable<TFee> lBestehendeHonorare = lHonorarauftrag.Honorare
						.Where(x => x.Datum >= pVonDatum && x.Datum <= pBisDatum);

					// Es werden nur geplante Honorare angezeigt, wenn der Honorarauftrag "Aktiv" ist
					IEnumerable<TFee> lGeplanteHonorare = LiefereGeplanteHonorare(lHonorarauftrag, pBisDatum)
						.Where(x => x.Datum >= pVonDatum);

					// wenn einer der beiden Collections gefüllt ist, soll der Datensatz angezeigt werden
					if (lBestehendeHonorare.Any() || lGeplanteHonorare.Any())
					{
						// die ersten 3 Werte werden immer angezeigt
						int lDatenSpaltenNummer = 0; // iterator für Zelle
						// The customer name is repeated on every order row, so the autofilter can
						// filter by customer.
						pArbeitsblatt.Cells[lZeilennummer, lDatenSpaltenNummer].Value = lHonorarDatensatz.Kunde.KundenNameOhneZeilenumbruch;
						pArbeitsblatt.Cells[lZeilennummer, lDatenSpaltenNummer].Style = pStyles.StyleTextWerte;
						lDatenSpaltenNummer++;

						// Neu: Projekt
						string lProjektname = lHonorarauftrag.Projekt.Name;
						// The check counts all fees of the order, not just those in the period.
						// Example: an order with 0 or 1 fees appears as "Neu: Projektname", while
						// one with 2 or more keeps its plain name.
						if (lHonorarauftrag.Honorare.Count() <= 1)
						{
							lProjektname = $"Neu: {lProjektname}";
						}
						pArbeitsblatt.Cells[lZeilennummer, lDatenSpaltenNummer].Value = lProjektname;
						pArbeitsblatt.Cells[lZeilennummer, lDatenSpaltenNummer].Style = pStyles.StyleTextWerte;
						lDatenSpaltenNummer++;

						// Datum Aktuelle Fälligkeit
						pArbeitsblatt.Cells[lZeilennummer, lDatenSpaltenNummer].Value = lHonorarauftrag.DtDueDate.Date;
						// Only the date part of the order's current due date is written, formatted
						// with the date style from the template.
						pArbeitsblatt.Cells[lZeilennummer, lDatenSpaltenNummer].Style = pStyles.StyleDatumWerte;
						lDatenSpaltenNummer++;

						// Wir befüllen beginnend ab dem Januar des Startjahres bis zum Dezember des Endjahres
						// nur wenn für die gewählte Periode ein Eintrag bestehen, wird dieser pro Monat / Jahr eingetragen
						FülleDatenWerteAb(
							ref pArbeitsblatt, lZeilennummer, ref lDatenSpaltenNummer,
							pStyles, pKontext, pZielwährung,
							pVonDatum, pBisDatum,
							lBestehendeHonorare, lGeplanteHonorare);
						// The row and the count only move on for an order that was written, so
						// order rows are never left empty.
						lZeilennummer++;
						lAnzahlHonoraraufträge++;
					}
				}
			}

			return lAnzahlHonoraraufträge;
		}

		/// <summary>
		/// Each pass of the inner loop fills exactly one cell and moves the column on once. This
		/// keeps every row aligned with the header grid, 12 × the number of years wide. Booked fees
		/// in a given month take priority, and projected fees are used only when a month has none.
		/// </summary>
		private static void FülleDatenWerteAb(ref ExcelWorksheet pArbeitsblatt, int pZeilennummer, ref int pSpaltennummer,
			Styles pStyles, IKontext pKontext, TMasterCurrency pZielwährung,
			DateTime pVonDatum, DateTime pBisDatum,
			IEnumerable<TFee> pBestehendeHonorare, IEnumerable<TFee> pGeplanteHonorare)
		{
			for (int lMonat = 1; lMonat <= 12; lMonat++)
			{
				for (int lJahr = pVonDatum.Year; lJahr <= pBisDatum.Year; lJahr++)
				{
					var lBestehendeHonorareProMonatProJahr = pBestehendeHonorare
						.Where(x => x.Datum.Year == lJahr)
						.Where(x => x.Datum.Month == lMonat);
					if (lBestehendeHonorareProMonatProJahr.Any())
					{
						// The fees are passed as ILeistung so that BcLeistungen can total their
						// net revenue, converted to the target currency.
						var lLeistungen = new List<ILeistung>(lBestehendeHonorareProMonatProJahr);
						decimal lNettoErtrag = BcLeistungen.BildeSummeNettoErtrag(pKontext, lLeistungen, pZielwährung);
						pArbeitsblatt.Cells[pZeilennummer, pSpaltennummer].Value = lNettoErtrag;
						// A single unbilled fee in the month is enough to give the whole cell the
						// not-billed style.
						if (lBestehendeHonorareProMonatProJahr.Any(x => !x.IstVerrechnet))
						{
							pArbeitsblatt.Cells[pZeilennummer, pSpaltennummer].Style = pStyles.StyleZahlenWerteGeneriertNichtVerrechnet;
						}
						else
						{
							pArbeitsblatt.Cells[pZeilennummer, pSpaltennummer].Style = pStyles.StyleZahlenWerteGeneriert;
						}
						pSpaltennummer++;
					}
					else
					{
						// Reached only when there is no booked fee in this month, so projected and
						// booked amounts are never mixed in one cell.
						var lGeplanteHonorareProMonatProJahr = pGeplanteHonorare
							.Where(x => x.Datum.Year == lJahr)
							.Where(x => x.Datum.Month == lMonat);
						if (lGeplanteHonorareProMonatProJahr.Any())
						{
							var lLeistungen = new List<ILeistung>(lGeplanteHonorareProMonatProJahr);
							decimal lNettoErtrag = BcLeistungen.BildeSummeNettoErtrag(pKontext, lLeistungen, pZielwährung);
							pArbeitsblatt.Cells[pZeilennummer, pSpaltennummer].Value = lNettoErtrag;
							pArbeitsblatt.Cells[pZeilennummer, pSpaltennummer].Style = pStyles.StyleZahlenWerteGeplant;

							pSpaltennummer++;
						}
						else
						{
							// An empty month still gets the generated style, so the grid looks
							// uniform.
							pArbeitsblatt.Cells[pZeilennummer, pSpaltennummer].Style = pStyles.StyleZahlenWerteGeneriert;
							pSpaltennummer++;
						}
					}
				}
			}
		}

		/// <summary>
		/// The width comes from the columns actually used in the sheet, and the range begins on the
		/// header row so that it carries the filter buttons.
		/// </summary>
		private static void WendeAutoFilterAn(ref ExcelWorksheet pArbeitsblatt, int pDatenStartZeilennummer, int pAnzahlHonoraraufträge)
		{
			// Autofilter anwenden
			int lAnzahlSpalten = pArbeitsblatt.CalculateMaxUsedColumns();
			var lDatenbereich = pArbeitsblatt.Cells.GetSubrangeRelative(pDatenStartZeilennummer - 1, 0, lAnzahlSpalten, pAnzahlHonoraraufträge + 1);
			lDatenbereich.Filter().Apply();
		}

		/// <summary>
		/// Each month/year column gets a SUM formula over the order rows, so the totals follow when
		/// the sheet is filtered or edited. Example: data starting on row index 8 with 5 orders
		/// gives =SUM(D9:D13) in the first value column.
		/// </summary>
		private static void ErzeugeSummenZeile(ref ExcelWorksheet pArbeitsblatt, ref int pZeilennummer, Styles pStyles,
					int pDatenStartZeilennummer, int pAnzahlHonoraraufträge,
					DateTime pVonDatum, DateTime pBisDatum)
		{
			int lSpaltennummer = 0; // iterator für Zelle

			// diese Spalte wird 3 Spalten breit gemerged
			var lSummeText = pArbeitsblatt.Cells.GetSubrangeRelative(pZeilennummer, 0, 3, 1);
			lSummeText.Merged = true;
			lSummeText.Value = "Summe pro Monat";
			lSummeText.Style = pStyles.StyleSummeProMonatText;

			// These three increments skip the columns covered by the merged label.
			lSpaltennummer++;
			lSpaltennummer++;
			lSpaltennummer++;

			for (int month = 1; month <= 12; month++)
			{
				for (int year = pVonDatum.Year; year <= pBisDatum.Year; year++)
				{
					var lZelleFürSumme = pArbeitsblatt.Cells.GetSubrangeRelative(pDatenStartZeilennummer, lSpaltennummer, 1, pAnzahlHonoraraufträge);
					pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Formula = $"=SUM({lZelleFürSumme.StartPosition}:{lZelleFürSumme.EndPosition})";
					pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Style = pStyles.StyleSummenWerte;
					lSpaltennummer++;
				}
			}

			pZeilennummer++;
		}

		private static void ErzeugeSummenProKunde(ref ExcelWorksheet pArbeitsblatt, ref int pZeilennummer, Styles pStyles,
			IKontext pKontext, TMasterCurrency pZielwährung,
			List<HonorarDaten> pHonorarDaten,
			DateTime pVonDatum, DateTime pBisDatum)
		{
			// Example: 2022 to 2024 gives three years, so the block title is merged across four
			// columns (the customer column plus one per year).
			int lAnzahlJahre = pBisDatum.Year - pVonDatum.Year + 1;

			var lSummeTitel = pArbeitsblatt.Cells.GetSubrangeRelative(pZeilennummer, 0, lAnzahlJahre + 1, 1);
			lSummeTitel.Merged = true;
			lSummeTitel.Value = pStyles.TitelSummeProKunde;
			lSummeTitel.Style = pStyles.StyleTitelSummeProKunde;

			pZeilennummer++;

			ErzeugeSummenProKundeHeader(ref pArbeitsblatt, ref pZeilennummer, pStyles, pVonDatum, pBisDatum);

			// Cursor an den Anfang der Datenzeilen wandern
			int lDatenStartZeile = pZeilennummer;

			// Erzeuge pro Kunde die Summen pro Jahr der Honoraraufträge
			FülleSummenProKundeAb(ref pArbeitsblatt, ref pZeilennummer, pStyles, pKontext, pZielwährung, pHonorarDaten, pVonDatum, pBisDatum);

			// erzeuge Summe pro Jahr
			ErzeugeSummeZeileProJahr(ref pArbeitsblatt, ref pZeilennummer, pStyles, lDatenStartZeile, pVonDatum, pBisDatum);
		}

		/// <summary>
		/// Unlike the main table, each year value here adds up booked and projected fees of all the
		/// customer's orders together. The row index moves on only for a customer with fees, so a
		/// customer without any is written over by the next row.
		/// </summary>
		private static void FülleSummenProKundeAb(ref ExcelWorksheet pArbeitsblatt, ref int pZeilennummer, Styles pStyles,
			IKontext pKontext, TMasterCurrency pZielwährung,
			List<HonorarDaten> pHonorarDaten,
			DateTime pVonDatum, DateTime pBisDatum)
		{
			foreach (var lHonorarDatensatz in pHonorarDaten)
			{
				// Datensatz pro Kunden
				int lDatenSpaltenNummer = 0;
				pArbeitsblatt.Cells[pZeilennummer, lDatenSpaltenNummer].Value = lHonorarDatensatz.Kunde.KundenNameOhneZeilenumbruch;
				pArbeitsblatt.Cells[pZeilennummer, lDatenSpaltenNummer].Style = pStyles.StyleTextKundeSummeProKunde;
				lDatenSpaltenNummer++;

				var lBestehendeHonorare = LiefereAlleHonorareFürHonorarAuftrag(pVonDatum, pBisDatum, lHonorarDatensatz);

				if (lBestehendeHonorare.Any())
				{
					for (int lJahr = pVonDatum.Year; lJahr <= pBisDatum.Year; lJahr++)
					{
						// Honorardaten für den Honorarauftrag
						var lLeistungen = new List<ILeistung>(lBestehendeHonorare.Where(x => x.Datum.Year == lJahr));
						decimal lNettoErtrag = BcLeistungen.BildeSummeNettoErtrag(pKontext, lLeistungen, pZielwährung);
						pArbeitsblatt.Cells[pZeilennummer, lDatenSpaltenNummer].Value = lNettoErtrag;
						pArbeitsblatt.Cells[pZeilennummer, lDatenSpaltenNummer].Style = pStyles.StyleWerteSummeProKunde;
						lDatenSpaltenNummer++;
					}
					pZeilennummer++;
				}
			}
		}

		/// <summary>
		/// The label sits in a single cell in column 0. Each year column sums from the first
		/// customer row down to the row just above this one. Example: start 20 and current row 23
		/// give 3 rows, so =SUM(B21:B23). The row index is not advanced afterwards.
		/// </summary>
		private static void ErzeugeSummeZeileProJahr(ref ExcelWorksheet pArbeitsblatt, ref int pZeilennummer, Styles pStyles,
			int pSummeProKundeStartDatenzeile, DateTime pVonDatum, DateTime pBisDatum)
		{
			int lSpaltennummer = 0; // iterator für Zelle

			var lSummeText = pArbeitsblatt.Cells.GetSubrangeRelative(pZeilennummer, lSpaltennummer, 1, 1);
			lSummeText.Merged = true;
			lSummeText.Value = "Summe pro Jahr";
			lSummeText.Style = pStyles.StyleSummeProJahrText;


			lSpaltennummer++;
			for (int lJahr = pVonDatum.Year; lJahr <= pBisDatum.Year; lJahr++)
			{
				// die Datenzeile ist die letzte genutzte pArbeitsblatt-Zeile minus die Zeile, in der der Datenbereich beginnt
				int lZeilenAnzahl = pZeilennummer - pSummeProKundeStartDatenzeile;
				var lZelleFürSumme = pArbeitsblatt.Cells.GetSubrangeRelative(pSummeProKundeStartDatenzeile, lSpaltennummer, 1, lZeilenAnzahl);
				pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Formula = $"=SUM({lZelleFürSumme.StartPosition}:{lZelleFürSumme.EndPosition})";
				pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Style = pStyles.StyleWerteSummeProKunde;
				lSpaltennummer++;
			}
		}

		/// <summary>
		/// Builds a single list for all orders of one customer, with the booked fees of the period
		/// first and the projected fees after them.
		/// </summary>
		private static List<TFee> LiefereAlleHonorareFürHonorarAuftrag(DateTime pVonDatum, DateTime pBisDatum, HonorarDaten pHonorarDatensatz)
		{
			List<TFee> lHonorare = new List<TFee>();
			foreach (var lHonorarauftrag in pHonorarDatensatz.Honoraraufträge)
			{
				// Bestehende Honorare dürfen immer angezeigt werden
				var lBestehendeHonorare = lHonorarauftrag.Honorare.Where(x => x.Datum >= pVonDatum && x.Datum <= pBisDatum);
				lHonorare.AddRange(lBestehendeHonorare);
			}

			List<TFee> lGeplanteHonorare = new List<TFee>();
			foreach (var lHonorarauftrag in pHonorarDatensatz.Honoraraufträge)
			{
				// geplante Honorare dürfen immer Angezeigt werden
				var lProHonorarauftrag = LiefereGeplanteHonorare(lHonorarauftrag, pBisDatum).Where(x => x.Datum >= pVonDatum);
				lGeplanteHonorare.AddRange(lProHonorarauftrag);
			}

			List<TFee> lAlleHonorare = new List<TFee>();
			lAlleHonorare.AddRange(lHonorare);
			lAlleHonorare.AddRange(lGeplanteHonorare);
			return lAlleHonorare;
		}

		/// <summary>
		/// Writes "Kunde" followed by one column per year, with the year stored as a number.
		/// </summary>
		private static void ErzeugeSummenProKundeHeader(ref ExcelWorksheet pArbeitsblatt, ref int pZeilennummer, Styles pStyles, DateTime pVonDatum, DateTime pBisDatum)
		{
			int lSpaltennummer = 0; // iterator für Spalten

			// diese bleiben immer gleich
			pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = "Kunde"; pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Style = pStyles.StyleHeaderSummeProKunde;
			lSpaltennummer++;

			// diese werden dynamisch aus den Datumswerten gezogen
			for (int year = pVonDatum.Year; year <= pBisDatum.Year; year++)
			{
				pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = year; pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Style = pStyles.StyleHeaderSummeProKunde;
				lSpaltennummer++;
			}
			pZeilennummer++;
		}

		/// <summary>
		/// Every used column is auto-fitted with a 1.2 scale factor, measured over all rows from
		/// the first to the last.
		/// </summary>
		private static void PasseZellenBreitenPassendAn(ref ExcelWorksheet pArbeitsblatt)
		{
			// Anpassen der Spaltenbreite
			int lAnzahlSpalten = pArbeitsblatt.CalculateMaxUsedColumns();
			for (int i = 0; i < lAnzahlSpalten; i++)
			{
				pArbeitsblatt.Columns[i].AutoFit(1.2, pArbeitsblatt.Rows[0], pArbeitsblatt.Rows[pArbeitsblatt.Rows.Count - 1]);
			}
		}

		/// <summary>
		/// Returns the Styles object, or null when the user declines to continue. A null result
		/// makes ErstelleHonorarÜbersicht stop without writing anything.
		/// </summary>
		private static Styles HoleStylesAusVorlage(ExcelWorksheet pVorlage)
		{
			var lStyles = new Styles();

			var lNamedRange = pVorlage.NamedRanges.FirstOrDefault(x => x.Name == RangeNameStyleBerichtTitel);
			if (lNamedRange != null)
			{
				// The text is read from the cell at the named range's address; an empty cell gives
				// an empty string, not null.
				lStyles.BerichtTitel = pVorlage.Cells[lNamedRange.Range.Name].Value?.ToString() ?? string.Empty;
				lStyles.StyleBerichtTitel = lNamedRange.Range.Style;
			}

			lNamedRange = pVorlage.NamedRanges.FirstOrDefault(x => x.Name == RangeNameStyleLegendeTitel);
			if (lNamedRange != null)
			{
				lStyles.LegendeTitel = pVorlage.Cells[lNamedRange.Range.Name].Value?.ToString() ?? string.Empty;
				lStyles.StyleLegendeTitel = lNamedRange.Range.Style;
			}

			lNamedRange = pVorlage.NamedRanges.FirstOrDefault(x => x.Name == RangeNameStyleLegendeHonorareGeneriert);
			if (lNamedRange != null)
			{
				lStyles.LegendeHonorareGeneriert = pVorlage.Cells[lNamedRange.Range.Name].Value?.ToString() ?? string.Empty;
				lStyles.StyleLegendeHonorareGeneriert = lNamedRange.Range.Style;
			}

			lNamedRange = pVorlage.NamedRanges.FirstOrDefault(x => x.Name == RangeNameStyleLegendeHonorareGeneriertNichtVerrechnet);
			if (lNamedRange != null)
			{
				lStyles.LegendeHonorareGeneriertNichtVerrechnet = pVorlage.Cells[lNamedRange.Range.Name].Value?.ToString() ?? string.Empty;
				lStyles.StyleLegendeHonorareGeneriertNichtVerrechnet = lNamedRange.Range.Style;
			}

			lNamedRange = pVorlage.NamedRanges.FirstOrDefault(x => x.Name == RangeNameStyleLegendeHonorareGeplant);
			if (lNamedRange != null)
			{
				lStyles.LegendeHonorareGeplant = pVorlage.Cells[lNamedRange.Range.Name].Value?.ToString() ?? string.Empty;
				lStyles.StyleLegendeHonorareGeplant = lNamedRange.Range.Style;
			}

			// Hole Style-Konfiguration werden die nicht manuell gesetzt
			lStyles.StyleTextHeader = pVorlage.NamedRanges.FirstOrDefault(x => x.Name == RangeNameStyleTextHeader)?.Range.Style;
			lStyles.StyleWertHeader = pVorlage.NamedRanges.FirstOrDefault(x => x.Name == RangeNameStyleWertHeader)?.Range.Style;
			lStyles.StyleTextWerte = pVorlage.NamedRanges.FirstOrDefault(x => x.Name == RangeNameStyleTextWerte)?.Range.Style;
			lStyles.StyleDatumWerte = pVorlage.NamedRanges.FirstOrDefault(x => x.Name == RangeNameStyleDatumWerte)?.Range.Style;
			lStyles.StyleZahlenWerteGeneriert = pVorlage.NamedRanges.FirstOrDefault(x => x.Name == RangeNameStyleZahlenWerteGeneriert)?.Range.Style;
			lStyles.StyleZahlenWerteGeneriertNichtVerrechnet = pVorlage.NamedRanges.FirstOrDefault(x => x.Name == RangeNameStyleZahlenWerteGeneriertNichtVerrechnet)?.Range.Style;
			lStyles.StyleZahlenWerteGeplant = pVorlage.NamedRanges.FirstOrDefault(x => x.Name == RangeNameStyleZahlenWerteGeplant)?.Range.Style;
			lStyles.StyleSummeProMonatText = pVorlage.NamedRanges.FirstOrDefault(x => x.Name == RangeNameStyleSummeProMonatText)?.Range.Style;
			lStyles.StyleSummenWerte = pVorlage.NamedRanges.FirstOrDefault(x => x.Name == RangeNameStyleSummenWerte)?.Range.Style;

			lNamedRange = pVorlage.NamedRanges.FirstOrDefault(x => x.Name == RangeNameStyleTitelSummeProKunde);
			if (lNamedRange != null)
			{
				lStyles.TitelSummeProKunde = pVorlage.Cells[lNamedRange.Range.Name].Value?.ToString() ?? string.Empty;
				lStyles.StyleTitelSummeProKunde = lNamedRange.Range.Style;
			}

			// Hole Style-Konfiguration werden die nicht manuell gesetzt
			lStyles.StyleHeaderSummeProKunde = pVorlage.NamedRanges.FirstOrDefault(x => x.Name == RangeNameStyleHeaderSummeProKunde)?.Range.Style;
			lStyles.StyleTextKundeSummeProKunde = pVorlage.NamedRanges.FirstOrDefault(x => x.Name == RangeNameStyleTextKundeSummeProKunde)?.Range.Style;
			lStyles.StyleWerteSummeProKunde = pVorlage.NamedRanges.FirstOrDefault(x => x.Name == RangeNameStyleWerteSummeProKunde)?.Range.Style;
			lStyles.StyleSummeProJahrText = pVorlage.NamedRanges.FirstOrDefault(x => x.Name == RangeNameStyleSummeProJahrText)?.Range.Style;

			List<string> lFehlermeldungen = new List<string>();
			// Reflection goes over every public property of Styles, strings included, so a missing
			// text range is reported as well. A text taken from an empty cell counts as found,
			// because it is an empty string and not null.
			foreach (var lStyle in lStyles.GetType().GetProperties())
			{
				var lRange = lStyle.GetValue(lStyles, null);
				if (lRange == null)
				{
					lFehlermeldungen.Add($"Der Style '{lStyle.Name}' konnte in der Vorlage nicht gefunden werden und wird deshalb nicht angewandt!");
				}
			}

			// alles läuft prima
			if (!lFehlermeldungen.Any())
			{
				return lStyles;
			}

			var lFehlermeldung = "Beim Holen der Styles aus der Vorlage sind folgende Fehler aufgetaucht:" +
				Environment.NewLine + Environment.NewLine +
				string.Join(Environment.NewLine, lFehlermeldungen) + Environment.NewLine + Environment.NewLine +
				"Wollen Sie trotzdem fortfahren?";

			// Yes returns the partly filled set, and cells whose style is null are then written
			// without the template style; No returns null.
			if (ZeigeJaNeinMeldung(null, lFehlermeldung) == global::Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.MsgBoxJaNeinAntwort.Ja)
			{
				return lStyles;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// The sort runs before GroupBy. LINQ keeps first-occurrence order for the groups and
		/// source order within each group, so customers follow the name order and each customer's
		/// orders follow project name, then due date.
		/// </summary>
		private static List<HonorarDaten> HoleDaten(IKontext pKontext)
		{
			return HonorarDaten.BildeBerichtsDaten(
				// Mach die abschließende Gruppierung und Sortierung
				HoleHonoraraufträge(pKontext)
					.OrderBy(x => x.KundenNameOhneKundenNr)
					.ThenBy(x => x.Projekt.Name)
					.ThenBy(x => x.DtDueDate) // nach Fälligkeit
					.GroupBy(x => x.Kunde));
		}

		/// <summary>
		/// Frage die Honoraraufträge ab und wende Vorfilter an
		/// </summary>
		private static List<TFeeTask> HoleHonoraraufträge(IKontext pKontext)
		{
			// With an empty criteria list, fee orders are fetched without any filter; only the
			// project-status check below narrows them.
			Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;

			// Orders whose project has status ID 3 or 4 are left out entirely.
			var lHonorarauftragliste = BcHonorarauftrag.Liefere(pKontext, lFilterkriterien, IncludeTabelle.KEINE).Where(x => x.Projekt.Status.ID != 4 && x.Projekt.Status.ID != 3);
			return lHonorarauftragliste.ToList();
		}

		/// <summary>
		/// Projects the fees an order would still produce. Starting at the order's due date, it
		/// steps LInterval months at a time up to the earlier of the to-date and the order's end
		/// date. A fee is added only for a due date that has no real fee with the same due date.
		/// Example: due date 15 January, interval 3 and no end date give 15 Jan, 15 Apr, 15 Jul and
		/// 15 Oct within one year.
		/// </summary>
		private static IEnumerable<TFee> LiefereGeplanteHonorare(TFeeTask pHonorarauftrag, DateTime pBis)
		{
			// keine geplanten für nicht-aktive oder archivierte Projekte
			if (!pHonorarauftrag.IstAktiv())
			{ return Enumerable.Empty<TFee>(); }

			if (pHonorarauftrag.Projekt.Status.ID == 5) // Projektstatus = Archiviert
			{ return Enumerable.Empty<TFee>(); }

			// falls der Honorarauftrag ein Enddatum hat, und dieses, nachdem, was im Filter mit 'Bis' bestimmt wurde, nutzen wir das Enddatum des Honorarauftrags
			var lBis = pBis;
			// With no end date, GetValueOrDefault returns lBis itself, the comparison is false and
			// the filter's to-date stays in force.
			if (pHonorarauftrag.DtEndDate.GetValueOrDefault(lBis) < lBis)
			{
				lBis = pHonorarauftrag.DtEndDate.Value;
			}

			DateTime lFälligkeitsDatum = pHonorarauftrag.DtDueDate;

			var lGeplanteHonorare = new List<TFee>();
			while (lFälligkeitsDatum <= lBis)
			{
				if (!pHonorarauftrag.Honorare.Any(lHonorar => lHonorar.DtDueDate == lFälligkeitsDatum))
				{
					// A projected fee takes its amount and currency from the order and points back
					// to it; it is never stored.
					TFee lHonorar = new TFee();
					lHonorar.TFeeTask = pHonorarauftrag;
					lHonorar.DtDueDate = lFälligkeitsDatum;
					lHonorar.BetragDB = pHonorarauftrag.BetragDB;
					lHonorar.TMasterCurrency = pHonorarauftrag.TMasterCurrency;

					lGeplanteHonorare.Add(lHonorar);
				}

				// An interval of 0 means a one-off fee, so at most one projected fee is produced.
				if (pHonorarauftrag.LInterval == 0)
				{
					return lGeplanteHonorare; // wir müssen das Filterintervall nicht weiterrechnen
				}

				lFälligkeitsDatum = lFälligkeitsDatum.AddMonths(pHonorarauftrag.LInterval);
			}

			return lGeplanteHonorare;
		}

		/// <summary>
		/// Die Styles aus der Vorlage-Datei werden inkl. "SpracheTexte" hier geholt
		/// </summary>
		public class Styles
		{
			/// <summary>
			/// Text and CellStyle pairs come from the same named range. HoleStylesAusVorlage checks
			/// every property through reflection, so each property added here becomes a required
			/// named range in the template.
			/// </summary>
			public string BerichtTitel { get; set; }
			public CellStyle StyleBerichtTitel { get; set; }

			public string LegendeTitel { get; set; }
			public CellStyle StyleLegendeTitel { get; set; }

			public string LegendeHonorareGeneriert { get; set; }
			public CellStyle StyleLegendeHonorareGeneriert { get; set; }

			public string LegendeHonorareGeneriertNichtVerrechnet { get; set; }
			public CellStyle StyleLegendeHonorareGeneriertNichtVerrechnet { get; set; }

			public string LegendeHonorareGeplant { get; set; }
			public CellStyle StyleLegendeHonorareGeplant { get; set; }

			/// <summary>
			/// These properties are set from their named range's style alone.
			/// </summary>
			public CellStyle StyleTextHeader { get; set; }
			public CellStyle StyleWertHeader { get; set; }
			public CellStyle StyleTextWerte { get; set; }
			public CellStyle StyleDatumWerte { get; set; }
			public CellStyle StyleZahlenWerteGeneriert { get; set; }
			public CellStyle StyleZahlenWerteGeneriertNichtVerrechnet { get; set; }
			public CellStyle StyleZahlenWerteGeplant { get; set; }
			public CellStyle StyleSummeProMonatText { get; set; }
			public CellStyle StyleSummenWerte { get; set; }

			public string TitelSummeProKunde { get; set; }
			public CellStyle StyleTitelSummeProKunde { get; set; }
			public CellStyle StyleHeaderSummeProKunde { get; set; }
			public CellStyle StyleTextKundeSummeProKunde { get; set; }
			public CellStyle StyleWerteSummeProKunde { get; set; }
			public CellStyle StyleSummeProJahrText { get; set; }
		}
		/// <summary>
		/// Datensatz nach Kunde gruppiert
		/// </summary>
		private class HonorarDaten : IGrouping<IKunde, TFeeTask>
		{
			/// <summary>
			/// The customer is the grouping key; Kunde is the same value under the name the report
			/// code uses.
			/// </summary>
			public IKunde Key { get; private set; }
			public IKunde Kunde { get => Key; }
			/// <summary>
			/// Each group's orders are held as a List so they can be read more than once: by the
			/// order rows, by the per-customer sums and by LiefereAlleHonorareFürHonorarAuftrag.
			/// </summary>
			public List<TFeeTask> Honoraraufträge { get; private set; }

			public HonorarDaten(IGrouping<IKunde, TFeeTask> pGruppierteDaten)
			{
				Key = pGruppierteDaten.Key;
				// ToList copies the group's elements into a fresh list.
				Honoraraufträge = pGruppierteDaten.ToList();
			}

			/// <summary>
			/// Wraps each grouping in turn and keeps the order of the incoming groups.
			/// </summary>
			public static List<HonorarDaten> BildeBerichtsDaten(IEnumerable<IGrouping<IKunde, TFeeTask>> pGruppierteDatenListe)
			{
				var lErgebnisse = new List<HonorarDaten>();
				foreach (var lGruppierteDaten in pGruppierteDatenListe)
				{
					lErgebnisse.Add(new HonorarDaten(lGruppierteDaten));
				}
				return lErgebnisse;
			}

			/// <summary>
			/// Returns the order list's own enumerator, so a foreach over the group visits its
			/// orders.
			/// </summary>
			public IEnumerator<TFeeTask> GetEnumerator()
			{
				return Honoraraufträge.GetEnumerator();
			}

			IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}

		/// <summary>
		/// Konfiguration ist (serialisierbare) Klasse, in der benutzerdefinierte Einstellungen stehen.
		/// Die Konfiguration wird im Datenfeld xmlKonfiguration der generischen Tabelle "Berichte" hinterlegt.
		/// </summary>
		public class Konfiguration
		{
			/// <summary>
			/// The template path chosen in the dialog. Drucke refuses to run when it is null or
			/// empty.
			/// </summary>
			public string DateipfadExcelVorlage { get; set; }

			/// <summary>
			/// Empty or whitespace XML yields a fresh instance whose path is null, which Drucke
			/// reports as "Bitte wählen Sie eine Vorlage aus!".
			/// </summary>
			public static Konfiguration Lesen(string pXMLKonfiguration)
			{
				if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
				{
					return new Konfiguration();
				}

				// Deserialisierung anhand Modell
				return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
			}
		}

		#endregion
	}
}
