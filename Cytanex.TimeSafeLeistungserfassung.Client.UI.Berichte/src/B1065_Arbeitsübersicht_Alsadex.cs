namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using System;
    using System.Collections.Generic;
    using System.Data;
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
    using Cytanex.TimeSafeLeistungserfassung.Properties;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

    /// <summary>
    /// Stellt eine Berichtskomponente gemäß des Projektauftrags 1065 bereit.
    /// </summary>
    public class B1065_Arbeitsübersicht_Alsadex : IBericht
    {
        #region Felder

        /// <summary>
        /// Der Decorator des Berichts.
        /// </summary>
        private BerichtDecorator mDecorator;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Initialisiert eine neue Instanz von Klasse <see cref="B1065_Arbeitsübersicht_Alsadex"/>.
        /// </summary>
        public B1065_Arbeitsübersicht_Alsadex()
        {
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Ruft die Datenquelle des Berichts ab oder legt sie fest.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get
            {
                throw new NotImplementedException();
            }

            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Ruft den Decorator des Berichtes ab.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get
            {
                return this.mDecorator;
            }
        }

        /// <summary>
        /// Ruft ab, ob das Erzeugen einer Exceldatei zumindestens theoretisch möglich ist.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Ruft ab, ob der aktuell angemeldete Benutzer die Berechtigung zum Aufruf des Berichtes hat.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                // Access is decided by the read right on the address access controller. This needs
                // a decorator, so ErzeugeDecorator must run first.
                return ((IZugriffsController)this.mDecorator.Kontext.AngemeldeterBenutzer.ZugriffAdressen).Lesen;
            }
        }

        /// <summary>
        /// Ruft ab, ob der Bericht für den angegebenen Objekttyp aufrufbar ist.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The report is offered only for employee objects.
            return typeof(TEmployee).Equals(pObjektTyp);
        }

        /// <summary>
        /// Ruft ab, ob das Programm in der korrekten Variante offen ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Ruft ab, ob der Bericht ein Hauptbericht ist.
        /// </summary>
        public bool IstHauptbericht
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Ruft ab, ob der Bericht individuell ist.
        /// </summary>
        public bool IstIndividuell
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Ruft ab, ob die Vorschau des Berichtes verfügbar ist.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Ruft ab, ob der Import/Export des Layouts möglich ist.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Ruft den verwalten Datentyp der Datenquelle des Berichts ab.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                return typeof(TTimeService);
            }
        }

        /// <summary>
        /// Ruft den Typ des Datensatzes des Berichts ab.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get
            {
                return this.DatenquelleTyp;
            }
        }

        /// <summary>
        /// Ruft das Symbol in der vollen Grösse ab.
        /// </summary>
        public System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return Properties.Resources.export_32;
            }
        }

        /// <summary>
        /// Ruft das Symbol in der kleinen Grösse ab.
        /// </summary>
        public System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                return Properties.Resources.export_16;
            }
        }

        /// <summary>
        /// Ruft den Type des Berichts ab.
        /// </summary>
        public BerichtTyp Typ
        {
            get
            {
                return new BerichtTyp(BerichtTyp.Konstanten.Statistik);
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Exportiert den Bericht in eine Exceldatei.
        /// </summary>
        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Erzeugt einen Decoratin für den Bericht.
        /// </summary>
        /// <param name="pKontext">Der zum Einsatz kommende Kontext.</param>
        /// <param name="pBerichtsDefinition">Die Instanz des Berichsts der definiert, in welche Datei der Inhalt geschrieben wird.</param>
        /// <returns>Die Instanz des Dekorators.</returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return this.mDecorator;
        }

        /// <summary>
        /// Nimmt die Initialisierung des Berichts vor.
        /// </summary>
        public void Initialisiere()
        {
            // ErzeugeDecorator must be called before initialisation, because every other member
            // uses the decorator.
            if (this.mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

        /// <summary>
        /// Prüft, ob eine Berechtigung für den Aufruf des Berichts besteht.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        /// <returns>Das Ergebnis der Prüfung.</returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Prüft, ob die angegebenen Filterkriterien für den Aufruf des Berichts ok sind.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        /// <returns>Das Ergebnis der Prüfung.</returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Führt eine erneute Initialisierung des Berichts aus.
        /// </summary>
        public void ReInitialisiere()
        {
        }

        /// <summary>
        /// Erzeugt den Bericht.
        /// </summary>
        public void Run()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Erzeugt den Bericht.
        /// </summary>
        /// <param name="syncDocument">Falls <c>true</c> wird das Dokument nach dem Ausführen synchronisiert, und insbesondere der bereitgestellte Renderer ausgelöst (falls vorhanden). Kann z.B. verwend: um ein alternatives Ausgabeformat der Berichtlausgabe zu erzeugen.</param>
        public void Run(bool syncDocument)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Setzt die Datenquelle auf Basis der Filterkriterien.
        /// </summary>
        /// <typeparam name="T">Der Typ der Datenquelle.</typeparam>
        /// <param name="pElement">Die Datenquelle.</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Setzt die Datenquelle auf Basis einer Liste von Elementen.
        /// </summary>
        /// <typeparam name="T">Der Typ der Elemente.</typeparam>
        /// <param name="pElemente">Die Elemente.</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Setzt die Datenquelle auf Basis der Filterkriterien.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The criteria are stored first because ErzeugeHeader reads them from the decorator
            // when describing the filter.
            this.mDecorator.Filterkriterien = pFilterkriterien;
            List<TTimeService> liste = BcZeiteintrag.Liefere(this.mDecorator.Kontext, this.mDecorator.Filterkriterien, IncludeTabelle.ALLE);

            // With no matching entries, no file is created and only a message is shown.
            if (liste.Count >= 1)
            {
                var lBerichtsDaten = this.ErzeugeBerichtsDaten(liste);
                this.ErzeugeExcelFile(lBerichtsDaten);
            }
            else
            {
                Meldungen.ZeigeInfoMeldung("Es sind keine Zeiteinträge mit diesen Filterkriterien vorhanden.");
            }
        }

        /// <summary>
        /// Ergänzt die Filterkriterien um die Vorgabewerte und die Einschränkungen gemäß der Rechte des Benutzers.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        protected virtual void ErgänzeFilterkriterienVorgaben(ref Filterkriterien pFilterkriterien)
        {
            if (pFilterkriterien != null)
            {
                // The default period runs from the first day of the current month to today.
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.ZeitraumVon, new Filterkriterium(DateTime.Today.ErsterTagDesMonats()));
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.ZeitraumBis, new Filterkriterium(DateTime.Today));

                if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter))
                {
                    int mitarbeiterID = pFilterkriterien[FilterkriteriumArt.Mitarbeiter].Zahl;
                    TEmployee mitarbeiter = BcMitarbeiter.Liefere(this.mDecorator.Kontext, mitarbeiterID);

                    // If the user may not read the chosen employee's entries, the filter is
                    // narrowed to the user's own ID.
                    if (!this.Decorator.Kontext.AngemeldeterBenutzer.DarfLeistungenLesen(mitarbeiter))
                    {
                        pFilterkriterien.Entferne(FilterkriteriumArt.Mitarbeiter);
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(this.Decorator.Kontext.AngemeldeterBenutzer.ID));
                    }
                }

                if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Organisationseinheit))
                {
                    int organisationseinheitID = pFilterkriterien[FilterkriteriumArt.Organisationseinheit].Zahl;
                    TDepartment organisationseinheit = BcOrganisationseinheit.Liefere(this.mDecorator.Kontext, organisationseinheitID);

                    // If the user may not read the unit's entries, the unit filter is dropped and
                    // replaced by an employee filter on the user's own ID.
                    if (!this.Decorator.Kontext.AngemeldeterBenutzer.DarfLeistungenLesen(organisationseinheit))
                    {
                        pFilterkriterien.Entferne(FilterkriteriumArt.Organisationseinheit);
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(this.Decorator.Kontext.AngemeldeterBenutzer.ID));
                    }
                }
            }
        }

        /// <summary>
        /// Zeigt den Filterdialog des Berichts mit den angegebenen Filterkriterien an.
        /// </summary>
        /// <param name="pVorschaufenster">Das Vorschaufenster.</param>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The GemBox licence has to be set before any spreadsheet object is created. This
            // method is where the report starts.
            SpreadsheetInfo.SetLicense("YOUR-GEMBOX-LICENSE-KEY");
            // Defaults and permission limits are applied before the criteria reach the decorator
            // and the dialog, so the dialog opens with them already filled in.
            this.ErgänzeFilterkriterienVorgaben(ref pFilterkriterien);
            this.mDecorator.Filterkriterien = pFilterkriterien;

            using (FilterDialogBasis filterDialog = new FilterDialogB1065())
            {
                filterDialog.Bericht = this;
                IFilterControlsLogik logik = new FilterControlsStandardLogik(this.mDecorator.Kontext, filterDialog.FilterControls, this.mDecorator.Filterkriterien);
                filterDialog.FilterControlsLogik = logik;

                FilterControlComboBox kostenträgerAuswahl = (FilterControlComboBox)filterDialog[FilterkriteriumArt.Kostenträger];
                var kostenträger = new List<TCostUnit>();
                // The "all" entry is placed at index 0 with Konstanten.AlleID, ahead of the active
                // cost units.
                kostenträger.Insert(0, new TCostUnit(Strings.ComboBoxAlle, Konstanten.AlleID));
                kostenträger.AddRange(BcKostenträger.Liefere(this.mDecorator.Kontext, Konstanten.StammdatenStatus.Aktiv, null));
                kostenträgerAuswahl._Datenquelle = kostenträger;

                // Loading comes after the cost-unit source is assigned, so the combo box is
                // populated from it.
                filterDialog.LadeDaten();
                filterDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Zeigt den Filterdialog des Berichts mit leeren Filterkriterien an.
        /// </summary>
        /// <param name="pVorschaufenster">Das Vorschaufenster.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Erzeugt die Excel-Datei.
        /// </summary>
        /// <param name="pBerichtsDaten">Die Berichtsdaten.</param>
        private void ErzeugeExcelFile(List<BerichtsDaten> pBerichtsDaten)
        {
            try
            {
                // The timestamp in the name gives a new file name for each run, down to the
                // second.
                string strDateiName = "Arbeitsübersicht Alsadex " + DateTime.Now.ToString("yyyyMMddhhmmss") + ".xlsx";
                string strHome = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string strTemplateDir = Path.Combine(strHome, strDateiName);

                ExcelFile workbook;

                // If a file with this name already exists, it is loaded with unsupported features
                // preserved, so content that GemBox cannot edit survives the save.
                if (!File.Exists(strTemplateDir))
                {
                    workbook = new ExcelFile();
                }
                else
                {
                    workbook = ExcelFile.Load(strTemplateDir, new XlsxLoadOptions() { PreserveUnsupportedFeatures = true });
                }

                bool worksheetVorhanden = false;

                foreach (var item in workbook.Worksheets)
                {
                    if (item.Name == "Arbeitsübersicht")
                    {
                        worksheetVorhanden = true;
                        break;
                    }
                }

                // The sheet is removed first so that Add below never meets an existing sheet of
                // the same name.
                if (worksheetVorhanden)
                {
                    workbook.Worksheets.Remove("Arbeitsübersicht");
                }

                ExcelWorksheet arbeitsblatt = workbook.Worksheets.Add("Arbeitsübersicht");

                // Header erzeugen
                int zeilennummer = 0;
                // The header advances zeilennummer by reference. Afterwards it points at the row
                // where the table's column header goes.
                this.ErzeugeHeader(arbeitsblatt, ref zeilennummer, this.mDecorator.Filterkriterien);

                // DataTable für Inhalt erzeugen
                DataTable tabelle = this.ErzeugeDataTable();
                var kostenträgerZeilen = new List<int>();
                var mitarbeiterZeilen = new List<int>();
                // The table is filled before it is inserted. The row lists must already hold sheet
                // row numbers, which is why the start row is passed in.
                this.FülleDataTable(pBerichtsDaten, ref tabelle, ref mitarbeiterZeilen, ref kostenträgerZeilen, zeilennummer);

                arbeitsblatt.InsertDataTable(tabelle, new InsertDataTableOptions { ColumnHeaders = true, StartRow = zeilennummer });

                // Spalten autofitten
                int maxColumns = arbeitsblatt.CalculateMaxUsedColumns();

                for (int i = 0; i < maxColumns; ++i)
                {
                    // Autofit starts below the column header row, so the long title and filter
                    // texts above do not widen the columns. The factor 1.25 adds spacing.
                    arbeitsblatt.Columns[i].AutoFit(1.25, arbeitsblatt.Rows[zeilennummer + 1], arbeitsblatt.Rows[arbeitsblatt.Rows.Count - 1]);
                }

                FärbeZeilenEin(arbeitsblatt, mitarbeiterZeilen, Color.LightGray);
                FärbeZeilenEin(arbeitsblatt, kostenträgerZeilen, ControlPaint.LightLight(Color.LightGray));
                // The last three columns hold the employee, cost-unit and project durations. Their
                // header cells are merged and centred so that the "Dauer" header reads as one
                // heading over all three. The two other columns are named " " and "  " only
                // because DataTable column names must be unique.
                var lSumme = arbeitsblatt.Cells.GetSubrangeAbsolute(zeilennummer, maxColumns - 3, zeilennummer, maxColumns - 1);
                lSumme.Merged = true;
                lSumme.Style.HorizontalAlignment = HorizontalAlignmentStyle.Center;

                // Two decimals are applied from the first data row down to the last used row of
                // the three duration columns.
                arbeitsblatt.Cells.GetSubrangeAbsolute(zeilennummer + 1, maxColumns - 3, arbeitsblatt.Rows.Count - 1, maxColumns - 1).Style.NumberFormat = "0.00";

                workbook.Worksheets.ActiveWorksheet = arbeitsblatt;

                // If the target is locked, for example because it is still open, a free
                // alternative name is used instead of failing on save.
                if (HilfsFunktionen.IstDateiGelocked(strTemplateDir))
                {
                    strTemplateDir = HilfsFunktionen.BildeFreienDateinamen(strTemplateDir);
                }

                workbook.Save(strTemplateDir, SaveOptions.XlsxDefault);

                // The saved file is opened with the program associated with it.
                HilfsFunktionen.StarteProgrammZuDatei(strTemplateDir);
            }
            catch (Exception ex)
            {
                // Any failure while building, saving or opening is rethrown with a readable
                // message, and the original is kept as the inner exception.
                throw new Exception(
                    string.Format(
                        "Beim Ausführen des Berichts ist der folgende Fehler aufgetreten:{0}{1}",
                        Environment.NewLine,
                        ex.Message),
                    ex);
            }
        }

        /// <summary>
        /// Erzeugt den Header des Excel-Worksheets.
        /// </summary>
        /// <param name="pArbeitsblatt">Das Worksheet.</param>
        /// <param name="pZeilenNummer">Die Zeilennummer.</param>
        /// <param name="pFilterkriterien">Kriterien des Berichts.</param>
        private void ErzeugeHeader(ExcelWorksheet pArbeitsblatt, ref int pZeilenNummer, Filterkriterien pFilterkriterien)
        {
            // Titel
            pArbeitsblatt.Cells[pZeilenNummer, 0].Value = "Arbeitsübersicht " + this.mDecorator.Kontext.Lizenz.KundenName;
            // The cast truncates. For example, a size of 11 becomes 16 rather than 16.5.
            pArbeitsblatt.Cells[pZeilenNummer, 0].Style.Font.Size = (int)(1.5 * pArbeitsblatt.Cells[pZeilenNummer, 0].Style.Font.Size);
            ++pZeilenNummer;

            // Organisationseinheit
            pArbeitsblatt.Cells[pZeilenNummer, 0].Value = Strings.Organisationseinheit + ":";
            int? lOrganisationseinheitID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Organisationseinheit, (int?)null);

            // Without an organisational unit filter, a fixed "none" text is written instead of
            // looking one up.
            if (!lOrganisationseinheitID.HasValue)
            {
                pArbeitsblatt.Cells[pZeilenNummer, 1].Value = Strings.BerichtKeineOrganisationsheit;
            }
            else
            {
                TDepartment lOrganisationseinheit = BcOrganisationseinheit.Liefere(this.mDecorator.Kontext, lOrganisationseinheitID.Value);
                pArbeitsblatt.Cells[pZeilenNummer, 1].Value = lOrganisationseinheit.StrDesignation;
            }

            ++pZeilenNummer;

            // Mitarbeiter
            pArbeitsblatt.Cells[pZeilenNummer, 0].Value = Strings.Mitarbeiter + ":";
            int? mitarbeiterID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Mitarbeiter, (int?)null);

            if (!mitarbeiterID.HasValue)
            {
                pArbeitsblatt.Cells[pZeilenNummer, 1].Value = Strings.BerichtKeinMitarbeiter;
            }
            else
            {
                TEmployee mitarbeiter = BcMitarbeiter.Liefere(this.mDecorator.Kontext, mitarbeiterID.Value);
                pArbeitsblatt.Cells[pZeilenNummer, 1].Value = mitarbeiter.GanzerName;
            }

            ++pZeilenNummer;

            // Kostenträger
            pArbeitsblatt.Cells[pZeilenNummer, 0].Value = Strings.Kostenträger + ":";
            int? kostenträgerID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kostenträger, (int?)null);

            // A missing cost-unit filter is reported as "all", matching the first entry of the
            // dialog's combo box.
            if (!kostenträgerID.HasValue)
            {
                pArbeitsblatt.Cells[pZeilenNummer, 1].Value = Strings.ComboBoxAlle;
            }
            else
            {
                TCostUnit kostenträger = BcKostenträger.Liefere(this.mDecorator.Kontext, kostenträgerID.Value);
                pArbeitsblatt.Cells[pZeilenNummer, 1].Value = kostenträger.StrDesignation;
            }

            ++pZeilenNummer;

            // Zeitraum
            pArbeitsblatt.Cells[pZeilenNummer, 0].Value = Strings.B0004Zeitraum;
            DateTime? lZeitraumVon = pFilterkriterien.LiefereWert(FilterkriteriumArt.ZeitraumVon, (DateTime?)null);
            DateTime? lZeitraumBis = pFilterkriterien.LiefereWert(FilterkriteriumArt.ZeitraumBis, (DateTime?)null);

            // The whole-period text is shown only when both bounds are missing. If only one bound
            // is set, BildeZeitraumText builds the text.
            if (!lZeitraumVon.HasValue && !lZeitraumBis.HasValue)
            {
                pArbeitsblatt.Cells[pZeilenNummer, 1].Value = Strings.B0015NachkalkulationZeitraumGesamterZeitraum;
            }
            else
            {
                pArbeitsblatt.Cells[pZeilenNummer, 1].Value = pFilterkriterien.BildeZeitraumText(" - ");
            }

            // The five header lines use rows 0 to 4. Adding 3 leaves rows 5 and 6 empty and starts
            // the table at row 7.
            pZeilenNummer += 3;
        }

        /// <summary>
        /// Erzeugt eine DataTable.
        /// </summary>
        /// <returns>Die DataTable.</returns>
        private DataTable ErzeugeDataTable()
        {
            // Erzeugen der Tabelle
            DataTable tabelle = new DataTable
            {
                Columns =
                    {
                        { Strings.Mitarbeiter, typeof(string) },
                        { Strings.Kostenträger, typeof(string) },
                        { "Projekt-Nr.", typeof(string) },
                        { "Projektname", typeof(string) },
                        { "Dauer", typeof(double) },
                        { " ", typeof(double) },
                        { "  ", typeof(double) }
                    }
            };

            return tabelle;
        }

        /// <summary>
        /// Füllt die DataTable.
        /// </summary>
        /// <param name="lBerichtsDaten">Datensatz für den Bericht.</param>
        /// <param name="pDataTable">Die DataTable.</param>
        /// <param name="pMitarbeiterZeilen">Zeilen, die gefärbt werden müssen.</param>
        /// <param name="pKostenträgerZeilen">Zeilen, die gefärbt werden müssen.</param>
        /// <param name="pZeilenNummer">Die Zeilennummer, ab der die Tabelle eingefügt wird.</param>
        private void FülleDataTable(List<BerichtsDaten> lBerichtsDaten, ref DataTable pDataTable, ref List<int> pMitarbeiterZeilen, ref List<int> pKostenträgerZeilen, int pZeilenNummer)
        {
            // Zeilen erzeugen
            TEmployee lMitarbeiter = null;
            string lKostenträger = string.Empty;
            double einzelDauer, mitarbeiterSumme;
            double? kostenträgerSumme;

            foreach (var item in lBerichtsDaten)
            {
                // Mitarbeitersumme
                if (item.InstanzMitarbeiter != lMitarbeiter)
                {
                    lMitarbeiter = item.InstanzMitarbeiter;
                    mitarbeiterSumme = this.BerechneSummeEinesMitarbeiters(lBerichtsDaten, item.InstanzMitarbeiter);
                    this.ErzeugeZeile(ref pDataTable, item.Mitarbeiter, pSummeMitarbeiter: mitarbeiterSumme);
                    // The index has to match the sheet row rather than the table row. After
                    // Rows.Add, Rows.Count is this row's table index plus one. InsertDataTable
                    // writes the column header at pZeilenNummer, so table row k lands on sheet row
                    // pZeilenNummer + 1 + k. For example, with pZeilenNummer 7 the first row added
                    // gives Count 1 and sheet row 8.
                    pMitarbeiterZeilen.Add(pDataTable.Rows.Count + pZeilenNummer);
                    // Clearing the current cost unit makes each new employee start with a
                    // cost-unit subtotal row, even when its first cost unit has the same text as
                    // the previous employee's last one.
                    lKostenträger = string.Empty;
                }

                // Kostenträgersumme
                if (item.Kostenträger != lKostenträger)
                {
                    lKostenträger = item.Kostenträger;
                    kostenträgerSumme = this.BerechneSummeEinesKostenträgers(lBerichtsDaten, item.InstanzMitarbeiter, item.InstanzKostenträger);
                    this.ErzeugeZeile(ref pDataTable, item.Mitarbeiter, item.Kostenträger, pSummeKostenträger: kostenträgerSumme);
                    // Same mapping from table index to sheet row as for the employee rows above.
                    pKostenträgerZeilen.Add(pDataTable.Rows.Count + pZeilenNummer);
                }

                // Einzelne Zeile
                einzelDauer = item.Dauer;
                // A detail row fills only the project columns and the last duration column. This
                // leaves the employee and cost-unit sums in columns of their own.
                this.ErzeugeZeile(ref pDataTable, item.Mitarbeiter, item.Kostenträger, item.InstanzProjekt.StrProjectNo, item.Projekt, pSummeProjekt: einzelDauer);
            }
        }

        /// <summary>
        /// Erzeuget eine Zeile für die DataTable.
        /// </summary>
        /// <param name="pTabelle">Die DataTable.</param>
        /// <param name="pMitarbeiter">Der Mitarbeiter.</param>
        /// <param name="pKostenträger">Der Kostenträger.</param>
        /// <param name="pProjektNr">Die Projektnummer.</param>
        /// <param name="pProjekt">Das Projekt.</param>
        /// <param name="pSummeMitarbeiter">Dauer des Mitarbeiters.</param>
        /// <param name="pSummeKostenträger">Dauer des Kostenträgers.</param>
        /// <param name="pSummeProjekt">Dauer des Projekts.</param>
        private void ErzeugeZeile(ref DataTable pTabelle, string pMitarbeiter, string pKostenträger = "", string pProjektNr = "", string pProjekt = "", double? pSummeMitarbeiter = null, double? pSummeKostenträger = null, double? pSummeProjekt = null)
        {
            DataRow zeile = pTabelle.Rows.Add();
            zeile[0] = pMitarbeiter;

            // Empty arguments leave the cell as DBNull, so it stays blank in the sheet. An
            // employee subtotal row therefore fills only the name and column 4.
            if (!string.IsNullOrEmpty(pKostenträger))
            {
                zeile[1] = pKostenträger;
            }

            if (!string.IsNullOrEmpty(pProjektNr))
            {
                zeile[2] = pProjektNr;
            }

            if (!string.IsNullOrEmpty(pProjekt))
            {
                zeile[3] = pProjekt;
            }

            if (pSummeMitarbeiter != null)
            {
                zeile[4] = pSummeMitarbeiter.Value;
            }

            if (pSummeKostenträger != null)
            {
                zeile[5] = pSummeKostenträger.Value;
            }

            if (pSummeProjekt != null)
            {
                zeile[6] = pSummeProjekt.Value;
            }
        }

        /// <summary>
        /// Errechnet die Gesamtsumme der Arbeitszeit eines Mitarbeiters.
        /// </summary>
        /// <param name="pBerichtsDaten">Die Berichtsdaten.</param>
        /// <param name="pMitarbeiter">Der Mitarbeiter.</param>
        /// <returns>Die Summe.</returns>
        private double BerechneSummeEinesMitarbeiters(List<BerichtsDaten> pBerichtsDaten, TEmployee pMitarbeiter)
        {
            // Matches by instance. Records from the same grouping share instances.
            return pBerichtsDaten.Where(x => x.InstanzMitarbeiter == pMitarbeiter).Sum(y => y.Dauer);
        }

        /// <summary>
        /// Errechnet die Gesamtsumme eines Kostenträgers.
        /// </summary>
        /// <param name="pBerichtsDaten">Die Berichtsdaten.</param>
        /// <param name="pMitarbeiter">Der Mitarbeiter.</param>
        /// <param name="pKostenträger">Der Kostenträger.</param>
        /// <returns>Die Summe.</returns>
        private double BerechneSummeEinesKostenträgers(List<BerichtsDaten> pBerichtsDaten, TEmployee pMitarbeiter, TCostUnit pKostenträger)
        {
            // A null cost unit matches every record of that employee that has no cost unit.
            return pBerichtsDaten.Where(x => x.InstanzMitarbeiter == pMitarbeiter && x.InstanzKostenträger == pKostenträger).Sum(y => y.Dauer);
        }

        /// <summary>
        /// Färbt Zeilen im Worksheet ein.
        /// </summary>
        /// <param name="pArbeitsblatt">Das Worksheet.</param>
        /// <param name="pZeilen">Die Zeilen.</param>
        /// <param name="pColor">Die Farbe.</param>
        private static void FärbeZeilenEin(ExcelWorksheet pArbeitsblatt, List<int> pZeilen, Color pColor)
        {
            foreach (var i in pZeilen)
            {
                // The fill spans every used column of the sheet, so the band runs the full width
                // of the table. Column indices start at 0, matching the sheet.
                for (int j = 0; j < pArbeitsblatt.CalculateMaxUsedColumns(); j++)
                {
                    pArbeitsblatt.Rows[i].Cells[j].Style.FillPattern.SetSolid(SpreadsheetColor.FromArgb(pColor.ToArgb()));
                }
            }
        }

        /// <summary>
        /// Erzeugt die Instanzen der Klasse BerichtsDaten und gibt diese zurück.
        /// </summary>
        /// <param name="pZeiteinträge">Die Zeiteinträge.</param>
        /// <returns>Die Liste.</returns>
        private List<BerichtsDaten> ErzeugeBerichtsDaten(List<TTimeService> pZeiteinträge)
        {
            // The key holds the employee, the project's cost unit and the project, so each output
            // record is one employee/project pair with the summed duration. Sorting by the display
            // texts sets the order that FülleDataTable depends on to detect group changes.
            return pZeiteinträge
                      .GroupBy(lZeiteintrag => new { lZeiteintrag.TEmployee, lZeiteintrag.TProject.TCostUnit, lZeiteintrag.TProject })
                      .Select(lGruppierteListe => new BerichtsDaten(lGruppierteListe.Key.TEmployee, lGruppierteListe.Key.TCostUnit, lGruppierteListe.Key.TProject, lGruppierteListe.Sum(x => x.LDuration)))
                      .OrderBy(lDatensatz => lDatensatz.Mitarbeiter)
                      .ThenBy(lDatensatz => lDatensatz.Kostenträger)
                      .ThenBy(lDatensatz => lDatensatz.Projekt)
                      .ToList();
        }

        #endregion

        /// <summary>
        /// Holds one aggregated row of the report: the employee, cost unit and project instances
        /// together with their display texts and the rounded duration.
        /// </summary>
        public class BerichtsDaten
        {
            #region Felder

            private TProject mInstanzProjekt;
            private TCostUnit mInstanzKostenträger;
            private TEmployee mInstanzMitarbeiter;
            private string mMitarbeiter;
            private string mKostenträger;
            /// <summary>
            /// This initial value is always overwritten in the constructor.
            /// </summary>
            private string mProjekt = " ";
            private double mDauer;

            #endregion

            #region Konstruktoren

            /// <summary>
            /// Display texts are taken once at construction. pMitarbeiter and pProjekt must not be
            /// null, since their names are read directly.
            /// </summary>
            public BerichtsDaten(TEmployee pMitarbeiter, TCostUnit pKostenträger, TProject pProjekt, long pDauer)
            {
                this.mInstanzMitarbeiter = pMitarbeiter;
                this.mInstanzKostenträger = pKostenträger;
                this.mInstanzProjekt = pProjekt;
                this.mMitarbeiter = this.mInstanzMitarbeiter.GanzerName;
                this.mProjekt = this.mInstanzProjekt.StrDesignation;

                // Entries whose project has no cost unit get a fixed label instead of a display
                // member.
                if (pKostenträger == null)
                {
                    this.mKostenträger = Strings.KeinKostenträgerZugewiesen;
                }
                else
                {
                    this.mKostenträger = this.mInstanzKostenträger.DisplayMember;
                }

                // Rounding happens per record, before any subtotal is built. The subtotals are
                // sums of the rounded values, so they add up exactly from the visible rows. The
                // input is read as seconds.
                this.mDauer = Math.Round(KonvertierFunktionen.IndustrieMinutenAusSekunden(pDauer), 2);
            }

            #endregion

            #region Eigenschaften

            public BerichtsDaten Instanz
            {
                get { return this; }
            }

            public TProject InstanzProjekt
            {
                get
                {
                    return this.mInstanzProjekt;
                }
            }

            public TCostUnit InstanzKostenträger
            {
                get
                {
                    return this.mInstanzKostenträger;
                }
            }

            public TEmployee InstanzMitarbeiter
            {
                get
                {
                    return this.mInstanzMitarbeiter;
                }
            }

            public string Mitarbeiter
            {
                get
                {
                    return this.mMitarbeiter;
                }
            }

            public string Kostenträger
            {
                get
                {
                    return this.mKostenträger;
                }
            }

            public string Projekt
            {
                get
                {
                    return this.mProjekt;
                }
            }

            public double Dauer
            {
                get
                {
                    return this.mDauer;
                }
            }

            #endregion
        }
    }
}
