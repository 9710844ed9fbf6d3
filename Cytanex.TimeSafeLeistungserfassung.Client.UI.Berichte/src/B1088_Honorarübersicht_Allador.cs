/*
 * Builds an Excel fee overview for a chosen date range, run as a report dialog. ZeigeAnMitFilter
 * fills the range with the current calendar year. It then loads the report's XML Konfiguration, or
 * creates and saves one, checks it and shows the dialog modally. Drucke reads the Von/Bis criteria
 * back from the filter controls, checks them and calls ErstelleHonorarÜbersicht, which collects
 * fees, keeps those due inside the range, writes them as a 16-column worksheet, saves it as .xlsx
 * and opens it. HonorarDatenListe rows read configuration, context and USD currency from static
 * fields that SetzeStandartWerte must fill before any row is read. The data-source, Run and
 * Excel-export members of IBericht throw NotSupportedException.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using GemBox.Spreadsheet;
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

    public partial class B1088_Honorarübersicht_Allador : FilterDialogBasis, IBericht
    {
        #region Felder

        /// <summary>
        /// Set by ErzeugeDecorator and holds context, report definition and filter criteria. Rights
        /// check, Initialisiere, ZeigeAnMitFilter and Drucke all dereference it, so
        /// ErzeugeDecorator has to run first.
        /// </summary>
        private BerichtDecorator mDecorator;
        /// <summary>
        /// Parsed from the report definition in ZeigeAnMitFilter and checked there with
        /// PrüfeKonfiguration. ErstelleHonorarÜbersicht later reads IDWährungUSD.Value from it
        /// without checking it again.
        /// </summary>
        private Konfiguration mKonfiguration;

        #endregion

        #region Constructors

        public B1088_Honorarübersicht_Allador()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Setting or reading a data source is not supported. Rows are loaded internally by
        /// HoleDaten when the file is built.
        /// </summary>
        public IList DatenQuelle
        {
            get => throw new NotSupportedException();
            set => throw new NotSupportedException();
        }

        public IBerichtDecorator Decorator => this.mDecorator;

        /// <summary>
        /// The workbook is built through Drucke, not through the generic Excel export path.
        /// </summary>
        public bool ExcelExportIstMöglich => false;

        /// <summary>
        /// Needs a decorator with a logged-in user. Access is granted to administrators or to users
        /// whose accounting access allows reading other users' data.
        /// </summary>
        public bool HatBenutzerGenügendRechte => this.mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator || this.mDecorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten;

        #endregion

        #region IBericht Member

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Each call replaces the stored decorator. Initialisiere only checks that this call has
        /// happened.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return this.mDecorator;
        }

        public void Initialisiere()
        {
            // Enforces the call order: the decorator must exist before the report is used.
            if (this.mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstFürProgammVarianteVerfügbar => true;

        public bool IstHauptbericht => true;

        public bool IstIndividuell => true;

        public bool IstVorschauVerfügbar => false;

        public bool LayoutImportExportMöglich => false;

        /// <summary>
        /// Declared data source type is the nested row class, even though no external data source
        /// is accepted.
        /// </summary>
        public Type DatenquelleTyp => typeof(HonorarDatenListe);

        /// <summary>
        /// Same as DatenquelleTyp, because there is no separate base type.
        /// </summary>
        public Type DatenquelleTypBasis => this.DatenquelleTyp;

        /// <summary>
        /// Always allows the report. The user-level check is HatBenutzerGenügendRechte.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Both dates must be present, and Bis must not be earlier than Von. The first failing rule
        /// shows a message and returns false. For example, Von on the 10th and Bis on the 5th of
        /// the same month is rejected, while two equal dates pass.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Von))
            {
                Meldungen.ZeigeInfoMeldung("Bitte wählen Sie das Von-Datum aus!");
                
                return false;
            }
            
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Bis))
            {
                Meldungen.ZeigeInfoMeldung("Bitte wählen Sie das Bis-Datum aus!");
                
                return false;
            }
            
            // LiefereWert gets MinValue and MaxValue as fallbacks, so a missing value can never
            // make the comparison below fail.
            var lDatumVon = pFilterkriterien.LiefereWert(FilterkriteriumArt.Von,
                DateTime.MinValue);

            var lDatumBis = pFilterkriterien.LiefereWert(FilterkriteriumArt.Bis,
                DateTime.MaxValue);

            // Only a strictly earlier Bis is rejected, so a single-day range is valid.
            if (lDatumBis < lDatumVon)
            {
                Meldungen.ZeigeInfoMeldung("Das Bis-Datum darf nicht vor dem Vor-Datum liegen!");
                
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Nothing to refresh here. ZeigeAnMitFilter and Drucke rebuild the state they need.
        /// </summary>
        public void ReInitialisiere()
        {
        }

        public void Run()
        {
            throw new NotSupportedException();
        }

        public void Run(bool syncDocument)
        {
            throw new NotSupportedException();
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new NotSupportedException();
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotSupportedException();
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotSupportedException();
        }

        public Bitmap SymbolGross => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_32;

        public Bitmap SymbolKlein => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_16;

        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Liste);

        /// <summary>
        /// Prepares and shows the dialog. It sets default criteria, makes sure a valid
        /// configuration exists, wires the filter controls and opens the form modally. If the
        /// configuration check fails, the dialog is never shown.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster,
            Filterkriterien pFilterkriterien)
        {
            // Replaces the decorator's criteria with the full current calendar year, from January
            // 1 to December 31 of DateTime.Today's year. The filter controls bound below start
            // from these values.
            this.mDecorator.Filterkriterien = Filterkriterien.LeereListe;
            this.mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Von, new DateTime(DateTime.Today.Year,
                1, 1));
            this.mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Bis, new DateTime(DateTime.Today.Year,
                12, 31));
            
            // Registers the GemBox.Spreadsheet license before any ExcelFile is created or loaded
            // in ErstelleHonorarÜbersicht.
            SpreadsheetInfo.SetLicense("YOUR-GEMBOX-LICENSE-KEY");

            // On first use the definition has no configuration yet. Defaults are serialized into
            // it and saved through the context's store, so later calls read the stored XML
            // instead.
            if (string.IsNullOrEmpty(this.mDecorator.Berichtsdefinition.XMLKonfiguration))
            {
                this.mDecorator.Berichtsdefinition.XMLKonfiguration = Konfiguration.ErstelleMitDefaultWerten(this.mDecorator.Kontext).Serialisiere();
                this.mDecorator.Kontext.Speicher.Speichere(false);
            }
            
            // Lesen returns an empty Konfiguration for blank XML. Such an object fails the first
            // check in PrüfeKonfiguration.
            this.mKonfiguration = Konfiguration.Lesen(this.mDecorator.Berichtsdefinition.XMLKonfiguration);

            // PrüfeKonfiguration shows its own message. Returning here skips the dialog, so the
            // export cannot start with an unchecked configuration.
            if (!this.mKonfiguration.PrüfeKonfiguration(this.mDecorator.Kontext))
            {
                return;
            }
            
            // Binds the base dialog's filter controls to the decorator's criteria. Drucke reads
            // the user's values back through this object, so it must be set before the dialog
            // opens.
            this.FilterControlsLogik = new FilterControlsStandardLogik(this.mDecorator.Kontext, this.FilterControls, this.mDecorator.Filterkriterien);
            LadeDaten();

            // Blocks until the user closes the dialog.
            this.ShowDialog();
        }

        /// <summary>
        /// Convenience overload that supplies an empty criteria set.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Gives the preview button the focus once the form is visible.
            this.mButtonVorschau.Select();
        }

        /// <summary>
        /// Export entry point while the dialog is open. It takes the current Von/Bis values from
        /// the controls into the decorator, stops if they are invalid and otherwise builds and
        /// opens the workbook.
        /// </summary>
        public override void Drucke(Ausgaben pAusgabe)
        {
            try
            {
                // Shows the wait cursor during the data load and the file write.
                Cursor = Cursors.WaitCursor;
                // Overwrites the defaults set in ZeigeAnMitFilter with what the user entered.
                this.mDecorator.Filterkriterien = this.FilterControlsLogik.LiefereFilterkriterien();

                if (!PrüfeFilterkriterien(this.mDecorator.Filterkriterien))
                {
                    return;
                }
                
                ErstelleHonorarÜbersicht();
            }
            finally 
            {
                // Also runs after the early return or an exception, so the cursor is always
                // restored.
                Cursor = Cursors.Default;
            }
        }

        #endregion

        /// <summary>
        /// Fixed order: open the workbook and create the sheet, prepare the static row settings,
        /// load the rows, then fill, size, save and open. If no fee matches, only a message is
        /// shown and nothing is saved.
        /// </summary>
        private void ErstelleHonorarÜbersicht()
        {
            // The current date and time down to the second go into the file name, so repeated
            // exports normally produce separate files.
            var dateiname = $"Honorarübersicht {DateTime.Now:yyyy-MM-dd hh.mm.ss}.xlsx";

            // Personal resolves to the user's documents folder.
            var zielVerzeichnis = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var lPfadDateiname = Path.Combine(zielVerzeichnis, dateiname);
            
            // Loads the file if the name already exists, otherwise starts an empty workbook.
            var lExcelDatei = ErzeugeExcelFile(lPfadDateiname);
            // Yields an empty sheet named "Honorarübersicht". Any sheet with that name is
            // replaced.
            var lExcelArbeitsblatt = ErstelleArbeitsblatt("Honorarübersicht", lExcelDatei);

            // IDWährungUSD was checked for a value by PrüfeKonfiguration before the dialog was
            // shown.
            var lUSDWährung = BcWährung.Liefere(this.mDecorator.Kontext, this.mKonfiguration.IDWährungUSD.Value);

            // Must come before HoleDaten and FülleDatenAb. Row properties and the cell number
            // formats read the static configuration, context and USD currency set here.
            HonorarDatenListe.SetzeStandartWerte(this.mKonfiguration, this.mDecorator.Kontext, lUSDWährung);
            
            var lHonorarDaten = HoleDaten(this.mDecorator.Kontext, this.mDecorator.Filterkriterien);

            // An empty result ends the export before any file is saved or opened.
            if (!lHonorarDaten.Any())
            {
                Meldungen.ZeigeInfoMeldung("Es wurden keine Daten mit dem entsprechenden Filterkriterien gefunden!");
                
                return;
            }
            
            FülleDatenAb(ref lExcelArbeitsblatt, lHonorarDaten);
            // Runs after filling, because AutoFit measures the cell contents.
            PasseZellenBreitenPassendAn(ref lExcelArbeitsblatt);
            // Opens the file at the path built above.
            SpeichereDatei(lPfadDateiname, lExcelDatei, lExcelArbeitsblatt);
            HilfsFunktionen.StarteProgrammZuDatei(lPfadDateiname, null);
        }

        private static void SpeichereDatei(string lDateipfad, ExcelFile lExcelDatei,
            ExcelWorksheet pAktivesArbeitsblatt)
        {
            // Makes the report sheet the one shown when the file is opened, even if a loaded
            // workbook holds other sheets.
            lExcelDatei.Worksheets.ActiveWorksheet = pAktivesArbeitsblatt;
            
            // If the target is locked, a free name is derived and the file is saved there instead.
            if (HilfsFunktionen.IstDateiGelocked(lDateipfad))
            {
                lDateipfad = HilfsFunktionen.BildeFreienDateinamen(lDateipfad);
            }
            
            // Always writes in xlsx format, whatever the extension of the path.
            lExcelDatei.Save(lDateipfad, SaveOptions.XlsxDefault);
        }

        /// <summary>
        /// Deletes an existing sheet of the same name and then adds a new one. The returned sheet
        /// is always empty and sits at the end of the sheet list.
        /// </summary>
        private static ExcelWorksheet ErstelleArbeitsblatt(string lExcelTabellenblattName, ExcelFile lExcelDatei)
        {
            var lTabellenblattExistiert = false;
            
            foreach (var lExcelTabellenblatt in lExcelDatei.Worksheets)
            {
                if (lExcelTabellenblatt.Name == lExcelTabellenblattName)
                {
                    lTabellenblattExistiert = true;
                    
                    break;
                }
            }

            if (lTabellenblattExistiert)
            {
                lExcelDatei.Worksheets.Remove(lExcelTabellenblattName);
            }

            return lExcelDatei.Worksheets.Add(lExcelTabellenblattName);
        }

        /// <summary>
        /// Returns a new workbook when the path does not exist, otherwise the loaded file.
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
                // PreserveUnsupportedFeatures keeps parts of the loaded file that the library
                // cannot interpret, so they are written out again on save.
                lExcelDatei = ExcelFile.Load(lDateipfad, new XlsxLoadOptions()
                    { PreserveUnsupportedFeatures = true });
            }

            return lExcelDatei;
        }

        /// <summary>
        /// Writes the header in row 0 and one row per fee from row 1 on. It then applies filter and
        /// sort over the header plus all data rows.
        /// </summary>
        private static void FülleDatenAb(
            ref ExcelWorksheet pArbeitsblatt, 
            List<HonorarDatenListe> pHonorarDaten)
        {
            var lZeilennummer = 0;
            
            ErzeugeHeader(ref pArbeitsblatt, ref lZeilennummer);
            ErzeugeDatenZeilen(ref pArbeitsblatt, ref lZeilennummer, pHonorarDaten);
            
            lZeilennummer += 1;

            // Passes the data row count, so the filter range covers rows 0 to n.
            WendeAutoFilterAnUndSortiere(ref pArbeitsblatt, pHonorarDaten.Count());
        }

        /// <summary>
        /// The column order here sets the sheet layout. ErzeugeDatenZeilen writes values in the
        /// same 16-column order, and the sort refers to index 0 (Kunde) and index 9 (Periode von).
        /// Reordering columns needs all three places changed.
        /// </summary>
        private static void ErzeugeHeader(ref ExcelWorksheet pArbeitsblatt, ref int pZeilennummer)
        {
            var lSpaltennummer = 0;
            
            pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = "Kunde";
            lSpaltennummer++;

            pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = "Mandant";
            lSpaltennummer++;

            pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = "Domizil";
            lSpaltennummer++;

            pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = "Gesellschaftform";
            lSpaltennummer++;

            pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = "Leistungstext";
            lSpaltennummer++;

            pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = "Währung";
            lSpaltennummer++;

            pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = "Betrag";
            lSpaltennummer++;

            pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = "Betrag [USD]";
            lSpaltennummer++;

            pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = "Intervall [Mt.]";
            lSpaltennummer++;

            pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = "Periode von";
            lSpaltennummer++;

            pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = "Periode bis";
            lSpaltennummer++;

            pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = "Rechnungs-Nr.";
            lSpaltennummer++;

            pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = "Rechnungs-Datum";
            lSpaltennummer++;
            
            pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = "M. Sachb.Sv.";
            lSpaltennummer++;
            
            pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = "Erstellt am";
            lSpaltennummer++;
            
            pArbeitsblatt.Cells[pZeilennummer, lSpaltennummer].Value = "Geändert am";
            lSpaltennummer++;
            
            // Leaves the caller's row index on the first data row.
            pZeilennummer += 1;
        }

        /// <summary>
        /// Writes one row per fee, starting at the caller's row index, and advances it past the
        /// last row. Amount and date cells get their number format from the static
        /// HonorarDatenListe.Konfiguration.
        /// </summary>
        private static void ErzeugeDatenZeilen(ref ExcelWorksheet pArbeitsblatt, ref int lZeilennummer, 
            List<HonorarDatenListe> pHonorarauftragsDaten)
        {
            foreach (var lHonorarDaten in pHonorarauftragsDaten)
            {
                var lSpaltennummer = 0;
                
                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorarDaten.Kunde;
                lSpaltennummer++;

                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorarDaten.Mandant;
                lSpaltennummer++;

                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorarDaten.Domizil;
                lSpaltennummer++;

                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorarDaten.Gesellschaftsform;
                lSpaltennummer++;

                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorarDaten.Leistungstext;
                lSpaltennummer++;

                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorarDaten.Währung;
                lSpaltennummer++;

                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorarDaten.Betrag;
                // With the default "#,##0.00", 1234.5 shows with a thousands separator and two
                // decimals. The separators follow Excel's locale.
                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Style.NumberFormat =
                    HonorarDatenListe.Konfiguration.BetragFormatString;
                lSpaltennummer++;

                // BetragUSD runs a currency conversion each time it is read.
                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorarDaten.BetragUSD;
                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Style.NumberFormat =
                    HonorarDatenListe.Konfiguration.BetragFormatString;
                lSpaltennummer++;

                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorarDaten.Intervall;
                lSpaltennummer++;

                // The default "dd.MM.yyyy" shows day, month and four-digit year separated by dots.
                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorarDaten.PeriodeVom;
                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Style.NumberFormat =
                    HonorarDatenListe.Konfiguration.DatumFormatString;
                lSpaltennummer++;
                
                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorarDaten.PeriodeBis;
                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Style.NumberFormat =
                    HonorarDatenListe.Konfiguration.DatumFormatString;
                lSpaltennummer++;

                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorarDaten.RechnungsNr;
                lSpaltennummer++;

                // A fee without an invoice writes a null here.
                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorarDaten.RechnungsDatum;
                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Style.NumberFormat =
                    HonorarDatenListe.Konfiguration.DatumFormatString;
                lSpaltennummer++;

                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorarDaten.Sachbearbeiter;
                lSpaltennummer++;

                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorarDaten.ErstelltAm;
                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Style.NumberFormat =
                    HonorarDatenListe.Konfiguration.DatumFormatString;
                lSpaltennummer++;

                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Value = lHonorarDaten.GeändertAm;
                pArbeitsblatt.Cells[lZeilennummer, lSpaltennummer].Style.NumberFormat =
                    HonorarDatenListe.Konfiguration.DatumFormatString;
                lSpaltennummer++;
                
                // Moves to the next row. After n fees the index stands at n + 1.
                lZeilennummer += 1;
            }
        }

        /// <summary>
        /// Puts an auto filter on the header and data block and sorts it by customer and then by
        /// period start.
        /// </summary>
        private static void WendeAutoFilterAnUndSortiere(
            ref ExcelWorksheet pArbeitsblatt, int pAnzahlHonoraraufträge)
        {
            // CalculateMaxUsedColumns returns a count. With 16 columns the last index is 15, and
            // the +1 below turns it back into a width of 16.
            var letzteSpalteNummer = pArbeitsblatt.CalculateMaxUsedColumns() - 1;
            
            // The range starts at cell (0,0), is as wide as the used columns and is one row taller
            // than the data count to include the header. With 5 fees it spans 6 rows. SortBy(0)
            // sorts by Kunde first, then SortBy(9) by Periode von.
            pArbeitsblatt.Cells.GetSubrangeRelative(0, 0, letzteSpalteNummer + 1, pAnzahlHonoraraufträge + 1)
                .Filter().SortBy(0).SortBy(9).Apply();
        }

        private static void PasseZellenBreitenPassendAn(
            ref ExcelWorksheet pArbeitsblatt)
        {
            // Counted after filling, so every header column gets a width.
            var lAnzahlGenutzteSpalten = pArbeitsblatt.CalculateMaxUsedColumns();
            
            for (var i = 0; i < lAnzahlGenutzteSpalten; i++)
            {
                // Sizes each column to the widest content between the first and last row, with
                // scaling factor 1.
                pArbeitsblatt.Columns[i].AutoFit(1, pArbeitsblatt.Rows[0],
                    pArbeitsblatt.Rows[pArbeitsblatt.Rows.Count - 1]);
            }
        }

        /// <summary>
        /// Merges the fees of open fee tasks with the planned fees up to Bis. It keeps those whose
        /// DtDueDate lies between Von and Bis, both ends included, and wraps each one in a
        /// HonorarDatenListe.
        /// </summary>
        private static List<HonorarDatenListe> HoleDaten(IKontext pKontext,
            Filterkriterien pFilterkriterienDatumsWerte)
        {
            var lHonoraraufträge = HoleHonoraraufträge(pKontext);
            
            // Only the Bis criterion is passed to the planned-fee lookup. Von is applied in memory
            // below.
            var lFilterkriterienDatum = Filterkriterien.LeereListe;
            
            lFilterkriterienDatum.FügeHinzu(pFilterkriterienDatumsWerte.LiefereFilterkriterien(
                FilterkriteriumArt.Bis));

            var lGeplanteHonorare =
                BcHonorarauftrag.LiefereGeplanteHonorare(pKontext, lFilterkriterienDatum);

            // Flattens every task's Honorare into one list. The task itself is not kept.
            var lHonorare = lHonoraraufträge.SelectMany(
                lHonorarauftrag => lHonorarauftrag.Honorare, 
                (lHonorarauftrag, lHonorar) => lHonorar).ToList();
            
            // Planned fees are appended to the existing ones and are filtered by the same date
            // rules.
            lHonorare.AddRange(lGeplanteHonorare);

            // Both bounds are inclusive. The MinValue/MaxValue fallbacks leave a side open if a
            // value is missing.
            var lGefilterteHonorare = lHonorare.Where(x => x.DtDueDate >=
                                                           pFilterkriterienDatumsWerte.LiefereWert(
                                                               FilterkriteriumArt.Von, DateTime.MinValue))
                .Where(x => x.DtDueDate <=
                            pFilterkriterienDatumsWerte.LiefereWert(
                                FilterkriteriumArt.Bis, DateTime.MaxValue)).ToList();

            var lHonorarListe = new List<HonorarDatenListe>();
            
            foreach (var lHonorar in lGefilterteHonorare)
            {
                lHonorarListe.Add(new HonorarDatenListe(lHonorar));
            }

            return lHonorarListe;
        }

        /// <summary>
        /// Loads every fee task without criteria, then drops those whose project status is
        /// cancelled or completed.
        /// </summary>
        private static List<TFeeTask> HoleHonoraraufträge(IKontext pKontext)
        {
            // Loads all related tables. The filter below reads Projekt.Status, and the row
            // properties later read customer, project and invoice data.
            var lAlleIncludes = IncludeTabelle.ALLE;

            var lHoraraufträge = BcHonorarauftrag.Liefere(pKontext, Filterkriterien.LeereListe,
                lAlleIncludes);

            var lGefilterteHoraufträge = lHoraraufträge
                .Where(x => x.Projekt.Status.ID != ((int)ProjektStatus.Konstanten.Storniert))
                .Where(x => !(x.Projekt.Status.ID == ((int)ProjektStatus.Konstanten.Abgeschlossen)));
                
            return lGefilterteHoraufträge.ToList();   
        }

        /// <summary>
        /// Report settings kept as XML in the report definition. They hold the keys of three free
        /// organisation fields, the USD currency ID and the Excel number formats for dates and
        /// amounts.
        /// </summary>
        public class Konfiguration
        {
            public Konfiguration()
            {
            }

            /// <summary>
            /// Blank or whitespace XML gives an instance with every property null, so
            /// PrüfeKonfiguration rejects it.
            /// </summary>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    return new Konfiguration();
                }

                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }

            /// <summary>
            /// Key of the organisation free field read for the Domizil column. Domizil,
            /// Gesellschaftsform and Sachbearbeiter are read through IZusätzlicheAttribute.
            /// </summary>
            public Guid? SchlüsselFreiesFeldOrganisationDomizil { get; set; }
            public Guid? SchlüsselFreiesFeldOrganisationGesellschaftsform { get; set; }
            public Guid? SchlüsselFreiesFeldOrganisationSachbearbeiter { get; set; }
            /// <summary>
            /// ID of the currency used as the target of BetragUSD.
            /// </summary>
            public int? IDWährungUSD { get; set; }
            /// <summary>
            /// Excel number format for the date columns.
            /// </summary>
            public string DatumFormatString { get; set; }
            /// <summary>
            /// Excel number format for the two amount columns.
            /// </summary>
            public string BetragFormatString { get; set; }


            /// <summary>
            /// Fills fixed field keys, the date format "dd.MM.yyyy", the amount format "#,##0.00"
            /// and the ID of the currency found under the code "USD".
            /// </summary>
            public static Konfiguration ErstelleMitDefaultWerten(IKontext pKontext)
            {
                var lKonfiguration = new Konfiguration();
                
                lKonfiguration.SchlüsselFreiesFeldOrganisationDomizil =
                    new Guid("00b6d66e-f44f-401e-a674-9d991c90c301");
                lKonfiguration.SchlüsselFreiesFeldOrganisationGesellschaftsform =
                    new Guid("edf6406d-3a57-4fd3-87cb-61e465cc4404");
                lKonfiguration.SchlüsselFreiesFeldOrganisationSachbearbeiter =
                    new Guid("80885ad5-2f94-4609-aa19-dba29fb9db12");
                
                lKonfiguration.DatumFormatString = "dd.MM.yyyy";
                lKonfiguration.BetragFormatString = "#,##0.00";

                var lUSDWährung = BcWährung.Liefere(pKontext, "USD");

                // If no currency has that code, IDWährungUSD stays null. PrüfeKonfiguration then
                // reports the missing USD ID.
                if (lUSDWährung.Any())
                {
                    lKonfiguration.IDWährungUSD = lUSDWährung.FirstOrDefault().LMasterCurrencyID;
                }

                return lKonfiguration;
            }

            /// <summary>
            /// Checks each setting in turn: field keys, then existence of the fields, then the USD
            /// ID and its currency, then both format strings. The first failure shows a message and
            /// returns false, so only one problem is reported per call.
            /// </summary>
            public bool PrüfeKonfiguration(IKontext pKontext)
            {
                if (!this.SchlüsselFreiesFeldOrganisationDomizil.HasValue)
                {
                    Meldungen.ZeigeInfoMeldung("Der Schlüssel für das freie Feld 'Domizil' bei der Organisation ist nicht gesetzt. Bitte überprüfen Sie die Berichts-Konfiguration!");
                    return false;
                }
                
                // A key that is set must also resolve to an existing attribute.
                if (BcAttribut.Liefere(pKontext, this.SchlüsselFreiesFeldOrganisationDomizil.Value) == null)
                {
                    Meldungen.ZeigeInfoMeldung("Das freie Feld 'Domizil' bei der Organisation konnte nicht gefunden werden. Bitte überprüfen Sie die Berichts-Konfiguration!");
                    return false;
                }

                if (!this.SchlüsselFreiesFeldOrganisationGesellschaftsform.HasValue ||
                    this.SchlüsselFreiesFeldOrganisationGesellschaftsform == Guid.Empty)
                {
                    Meldungen.ZeigeInfoMeldung("Der Schlüssel für das freie Feld 'Gesellschaftsform' bei der Organisation ist nicht gesetzt. Bitte überprüfen Sie die Berichts-Konfiguration!");
                    return false;
                }
                
                if (BcAttribut.Liefere(pKontext, this.SchlüsselFreiesFeldOrganisationGesellschaftsform.Value) == null)
                {
                    Meldungen.ZeigeInfoMeldung("Das freie Feld 'Gesellschaftsform' bei der Organisation konnte nicht gefunden werden. Bitte überprüfen Sie die Berichts-Konfiguration!");
                    return false;
                }

                if (!this.SchlüsselFreiesFeldOrganisationSachbearbeiter.HasValue ||
                    this.SchlüsselFreiesFeldOrganisationSachbearbeiter == Guid.Empty)
                {
                    Meldungen.ZeigeInfoMeldung("Der Schlüssel für das freie Feld 'Sachbearbeiter' bei der Organisation ist nicht gesetzt. Bitte überprüfen Sie die Berichts-Konfiguration!");
                    return false;
                }
                
                if (BcAttribut.Liefere(pKontext, this.SchlüsselFreiesFeldOrganisationSachbearbeiter.Value) == null)
                {
                    Meldungen.ZeigeInfoMeldung("Das freie Feld 'Sachbearbeiter' bei der Organisation konnte nicht gefunden werden. Bitte überprüfen Sie die Berichts-Konfiguration!");
                    return false;
                }
                
                if (!this.IDWährungUSD.HasValue)
                {
                    Meldungen.ZeigeInfoMeldung("Die ID für die Währung 'USD' ist nicht gesetzt. Bitte überprüfen Sie die Berichts-Konfiguration!");
                    return false;
                }
                
                // The stored ID must resolve to an existing currency.
                if (BcWährung.Liefere(pKontext, this.IDWährungUSD.Value) == null)
                {
                    Meldungen.ZeigeInfoMeldung("Die Währung 'USD' konnte nicht gefunden werden. Bitte überprüfen Sie die Berichts-Konfiguration!");
                    return false;
                }

                if (string.IsNullOrWhiteSpace(this.DatumFormatString))
                {
                    Meldungen.ZeigeInfoMeldung("Der Datum-Format-String ist nicht gesetzt. Bitte überprüfen Sie die Berichts-Konfiguration!");
                    return false;
                }
                
                if (string.IsNullOrWhiteSpace(this.BetragFormatString))
                {
                    Meldungen.ZeigeInfoMeldung("Der Betrag-Format-String ist nicht gesetzt. Bitte überprüfen Sie die Berichts-Konfiguration!");
                    return false;
                }
                
                return true;
            }
        }

        /// <summary>
        /// One export row wrapping a single fee. Each column value is derived when its property is
        /// read.
        /// </summary>
        private class HonorarDatenListe
        {
            /// <summary>
            /// Static state shared by every row. SetzeStandartWerte overwrites it for all existing
            /// and future instances.
            /// </summary>
            private static IKontext mKontext;
            private static TMasterCurrency mWährungUSD;

            public static Konfiguration Konfiguration { get; private set; }

            /// <summary>
            /// Must be called before any row property is read. Without it, Konfiguration, mKontext
            /// and mWährungUSD are null and the attribute and USD columns cannot be computed.
            /// </summary>
            public static void SetzeStandartWerte(Konfiguration pKonfiguration, IKontext pKontext,
                TMasterCurrency pWährungUSD)
            {
                Konfiguration = pKonfiguration;
                mKontext = pKontext;
                mWährungUSD = pWährungUSD;
            }

            public TFee Honorar { get; private set; }

            public HonorarDatenListe(TFee pHonorar)
            {
                this.Honorar = pHonorar;
            }

            public string Kunde => this.Honorar.KundenNameOhneKundenNr;

            public string Mandant => this.Honorar.Projekt.MandantEinstellungAlsText;

            /// <summary>
            /// Reads the customer's free field through IZusätzlicheAttribute. The key's Value
            /// requires the configuration to have passed PrüfeKonfiguration.
            /// </summary>
            public string Domizil => ((IZusätzlicheAttribute)this.Honorar.Kunde).LiefereAttributWertFormatiert(
                Konfiguration.SchlüsselFreiesFeldOrganisationDomizil.Value);

            public string Gesellschaftsform => ((IZusätzlicheAttribute)this.Honorar.Kunde).LiefereAttributWertFormatiert(
                Konfiguration.SchlüsselFreiesFeldOrganisationGesellschaftsform.Value);

            public string Leistungstext => this.Honorar.ExternerText;

            public string Währung => this.Honorar.Währungssymbol;

            public decimal Betrag => this.Honorar.NettoBetrag;

            /// <summary>
            /// Converts the net amount from the fee's own currency into the USD currency, using the
            /// system's default rounding mode for invoices.
            /// </summary>
            public decimal BetragUSD
            {
                get
                {
                    // A new converter is created on every read of this property.
                    var lWährungsrechner = new BcWährungsrechner(mKontext, mWährungUSD);

                    return lWährungsrechner.Umrechnen(this.Honorar.NettoBetrag,
                        this.Honorar.TMasterCurrency, null,
                        mKontext.SystemEinstellungen.StandardRundungsartRechnungen);
                }
            }

            public int Intervall => this.Honorar.Honorarauftrag.LInterval;

            public DateTime PeriodeVom => this.Honorar.DtDueDate;


            /// <summary>
            /// The period runs from the due date through the day before the same date LInterval
            /// months later. For example, a fee due on the 15th with an interval of 3 ends on the
            /// 14th three months later.
            /// </summary>
            public DateTime PeriodeBis
            {
                get
                {
                    var lPeriodeBis = this.Honorar.DtDueDate;
                    
                    lPeriodeBis = lPeriodeBis.AddMonths(this.Honorar.Honorarauftrag.LInterval);

                    return lPeriodeBis.AddDays(-1);
                }
            }

            public int? RechnungsNr => this.Honorar.RechnungsNummer;

            /// <summary>
            /// Null when the fee has no invoice.
            /// </summary>
            public DateTime? RechnungsDatum => this.Honorar.Rechnung?.DtInvoiceDate;

            public string Sachbearbeiter => ((IZusätzlicheAttribute)this.Honorar.Kunde).LiefereAttributWertFormatiert(
                Konfiguration.SchlüsselFreiesFeldOrganisationSachbearbeiter.Value);

            /// <summary>
            /// Creation and edit timestamps come from the fee task, not from the fee.
            /// </summary>
            public DateTime? ErstelltAm => this.Honorar.Honorarauftrag.DtCreated;

            public DateTime? GeändertAm => this.Honorar.Honorarauftrag.DtEdited;
        }
    }
}
