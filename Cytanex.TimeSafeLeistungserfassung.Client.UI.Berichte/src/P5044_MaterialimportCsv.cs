/*
 * Imports material entries from a semicolon-separated CSV file into the database through a
 * report-style dialog. The host calls ErzeugeDecorator first, then ZeigeAnMitFilter.
 * ZeigeAnMitFilter loads or creates the configuration, checks that its employee exists and opens
 * the form modally. The user picks a file and starts the import. The click handler reads the file
 * into a DataTable, converts every row into a material entry created through the decorator's
 * context, and then saves or discards the context's pending changes as a whole. A validation
 * failure on any row stops the import before saving, shows a message and discards the changes.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using static Cytanex.EAP.Common.Utilities.CsvImportExport;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class P5044_MaterialimportCsv : Form, IBericht
    {
        /// <summary>
        /// Fields in the CSV are split on this character, which LeseCSVDaten sets on the importer.
        /// </summary>
        const char CsvTrennzeichen = ';';
        /// <summary>
        /// Column names are looked up in the CSV header. ProjektID, MaterialartID, Anzahl and Datum
        /// are required. EP, VP and Text are optional and only read when the column is present.
        /// </summary>
        const string SpaltenNameProjektID = "ProjektID";
        const string SpaltenNameMaterialartID = "MaterialartID";
        const string SpaltenNameAnzahl = "Anzahl";
        const string SpaltenNameDatum = "Datum";
        const string SpaltenNameEP = "EP";
        const string SpaltenNameVP = "VP";
        const string SpaltenNameText = "Text";
        /// <summary>
        /// Set by ErzeugeDecorator. Initialisiere, ZeigeAnMitFilter and the import all use its
        /// context and report definition, so it must be created before any of them runs.
        /// </summary>
        private BerichtDecorator mDecorator;
        /// <summary>
        /// Loaded in ZeigeAnMitFilter. Its MitarbeiterID supplies the employee assigned to every
        /// imported entry.
        /// </summary>
        private Konfiguration mKonfiguration;

        public P5044_MaterialimportCsv()
        {
            InitializeComponent();
        }






        /// <summary>
        /// The form does not act as a data-bound report: this property and the Run and
        /// SetzeDatenquelle members throw NotSupportedException.
        /// </summary>
        public IList DatenQuelle
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        /// <summary>
        /// Must be called before Initialisiere and ZeigeAnMitFilter, since both depend on the
        /// decorator stored here.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
            get { return true; }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// The report's data type is the material entry type that the import creates.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(TMaterialService); }
        }

        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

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

        public Bitmap SymbolGross
        {
            get { return Resources.plugins_32; }
        }

        public Bitmap SymbolKlein
        {
            get { return Resources.plugins_16; }
        }

        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.P5044); }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Lesen returns a default configuration when the stored XML is empty or blank. In that
            // case the default is serialized back into the report definition and stored through
            // the context's store, so later calls read the same values.
            mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
            if (String.IsNullOrWhiteSpace(mDecorator.Berichtsdefinition.XMLKonfiguration))
            {
                mDecorator.Berichtsdefinition.XMLKonfiguration = mKonfiguration.Serialisiere();
                mDecorator.Kontext.Speicher.Speichere(false);
            }

            // Stops before showing the form when the configured employee cannot be found.
            // PrüfeKonfiguration has already shown the message.
            if (!mKonfiguration.PrüfeKonfiguration(mDecorator.Kontext))
            {
                return;
            }

            // The form opens modally, so this call returns only after the user closes the dialog.
            ShowDialog();
        }

        private void SelektiereCsvDatei()
        {
            OpenFileDialog lFileDialog = new OpenFileDialog();
            // The filter string produces a single "csv-Dateien (*.csv)" entry.
            lFileDialog.Filter = String.Format("{0} (*.csv)|*.csv", "csv-Dateien");

            if (lFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The text box is read-only, so this dialog is how a path gets into it. The import
                // button reads the path from there.
                mTextBoxCSVDateiProjekte.Text = lFileDialog.FileName;
            }
        }

        private void AktualisiereStatusText(string pText)
        {
            // Empty or blank text hides the label. Refresh repaints the label at once; the import
            // runs on the UI thread, and the redraw would otherwise wait until the handler
            // returns.
            mLabelStatus.Visible = !String.IsNullOrWhiteSpace(pText);
            mLabelStatus.Text = pText;
            mLabelStatus.Refresh();
        }

        private DataTable LeseCSVDaten(string pCSVDatei)
        {
            AktualisiereStatusText("Lese CSV-Daten ...");
            Import lImporter = new Import(pCSVDatei);
            lImporter.Separator = CsvTrennzeichen;
            lImporter.IgnoreEmptyLines = true;
            // Reads the file with the ANSI code page of the current thread's culture, for example
            // Windows-1252 for a Western European culture.
            lImporter.Encoding = System.Text.Encoding.GetEncoding(System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ANSICodePage);
            // ErzeugeMaterialeinträge finds columns by name, which relies on the first line
            // serving as the title row.
            lImporter.UseTitleRow = true;
            return lImporter.GetDataTable();
        }

        private List<TMaterialService> ErzeugeMaterialeinträge(DataTable pTabelleProjektDaten)
        {
            // All four required columns must exist. Otherwise a message lists them, and the null
            // return tells the caller to discard changes.
            if (!pTabelleProjektDaten.Columns.Contains(SpaltenNameProjektID) ||
                !pTabelleProjektDaten.Columns.Contains(SpaltenNameMaterialartID) ||
                !pTabelleProjektDaten.Columns.Contains(SpaltenNameAnzahl) ||
                !pTabelleProjektDaten.Columns.Contains(SpaltenNameDatum))
            {
                Meldungen.ZeigeInfoMeldung(String.Format("Das Import-File hat eine ungültige Struktur {0}" +
                                                         "Das File muss folgende Spalten aufweisen: {0}" +
                                                         "{1}; {2}; {3}; {4};", Environment.NewLine,
                                                                                SpaltenNameProjektID, SpaltenNameMaterialartID, SpaltenNameAnzahl, SpaltenNameDatum));
                return null;
            }

            // Project IDs are compared as strings: the distinct values from the file against the
            // ID text of every project delivered for the context. Example: file values 12, 12 and
            // 15 give two distinct IDs. If only project 12 exists, one project matches, the counts
            // differ, and the whole import is rejected before any entry is built.
            List<string> lProjektIDs = pTabelleProjektDaten.AsEnumerable().Select(o => o.Field<string>(SpaltenNameProjektID)).Distinct().ToList();
            List<TProject> lProjekte = BcProjekt.Liefere(mDecorator.Kontext).Where(o => lProjektIDs.Contains(o.ID.ToString())).ToList();
            if (lProjektIDs.Count != lProjekte.Count)
            {
                Meldungen.ZeigeInfoMeldung("Import-File enthält ungültige Werte in der Spalte '" + SpaltenNameProjektID + "'! Es wurden keine Materialeinträge erstellt.");
                return null;
            }

            // The same all-or-nothing check applies to material types: each distinct value must
            // match the ID of a delivered material type.
            List<string> lMaterialartIDs = pTabelleProjektDaten.AsEnumerable().Select(r => r.Field<string>(SpaltenNameMaterialartID)).Distinct().ToList();
            List<TMasterMaterial> lMaterialarten = BcMaterialart.Liefere(mDecorator.Kontext).Where(o => lMaterialartIDs.Contains(o.ID.ToString())).ToList();
            if (lMaterialartIDs.Count != lMaterialarten.Count)
            {
                Meldungen.ZeigeInfoMeldung("Import-File enthält ungültige Werte in der Spalte '" + SpaltenNameMaterialartID + "'! Es wurden keine Materialeinträge erstellt.");
                return null;
            }

            // The optional columns are checked once here, then applied to each row in the loop
            // below.
            bool lVPFeldExistiert = pTabelleProjektDaten.Columns.Contains(SpaltenNameVP);
            bool lEPFeldExistiert = pTabelleProjektDaten.Columns.Contains(SpaltenNameEP);
            bool lTextFeldExistiert = pTabelleProjektDaten.Columns.Contains(SpaltenNameText);
            // The configured employee is loaded once and becomes the employee of every entry.
            TEmployee lMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, mKonfiguration.MitarbeiterID);

            List<TMaterialService> lMaterialeinträge = new List<TMaterialService>();
            // Counts data rows from 1. The count feeds the progress text, for example "Erzeuge
            // Materialeintrag 1 von 3", and the row number in the error message.
            int lZeilenzähler = 1;
            foreach (DataRow lProjektRow in pTabelleProjektDaten.Rows)
            {
                AktualisiereStatusText(string.Format(String.Format("Erzeuge Materialeintrag {0} von {1}", lZeilenzähler, pTabelleProjektDaten.Rows.Count)));
                int lProjektID;
                int lMaterialartID;
                decimal lAnzahl;
                DateTime lDatum;
                // In each row both IDs must parse as integers, the quantity as a decimal and the
                // date as a DateTime, all using the current culture. The first row that fails
                // aborts the import with its row number and returns null, so the caller never
                // receives a partial list.
                if (!Int32.TryParse(lProjektRow.Field<string>(SpaltenNameProjektID).Trim(), out lProjektID) ||
                    !Int32.TryParse(lProjektRow.Field<string>(SpaltenNameMaterialartID).Trim(), out lMaterialartID) ||
                    !Decimal.TryParse(lProjektRow.Field<string>(SpaltenNameAnzahl).Trim(), out lAnzahl) ||
                    !DateTime.TryParse(lProjektRow.Field<string>(SpaltenNameDatum), out lDatum))
                {
                    Meldungen.ZeigeInfoMeldung(String.Format("Das Import-File hat eine ungültige Struktur (Zeile: {0}) {1}" +
                                                             "Das File muss folgende Spalten aufweisen: {2}" +
                                                             "{3}; {4}; {5}; {6};", lZeilenzähler, Environment.NewLine, Environment.NewLine,
                                                                                    SpaltenNameProjektID, SpaltenNameMaterialartID, SpaltenNameAnzahl, SpaltenNameDatum));
                    return null;
                }

                // Takes the project and material type from the lists loaded above instead of
                // querying once per row.
                TProject lProjekt = lProjekte.FirstOrDefault(o => o.ID == lProjektID);
                TMasterMaterial lMaterialart = lMaterialarten.FirstOrDefault(o => o.ID == lMaterialartID);
                // Creates the entry with the material type's currency and cost defaults. The
                // optional columns below overwrite those defaults, so they must be applied after
                // this call.
                TMaterialService lMaterialeintrag = ErzeugeMaterialEintrag(lMaterialart, lAnzahl, lDatum, lProjekt, lMitarbeiter);

                //Wenn Zusatzfelder existieren -> Wert übernehmen
                if (lVPFeldExistiert)
                {
                    // ImportiereFeldWert returns null for an empty cell, and also for a
                    // non-decimal value after showing a message. In both cases the entry's cost
                    // becomes null instead of the material type's default, and the import
                    // continues with the next row.
                    lMaterialeintrag.DecExternallyCosts = ImportiereFeldWert(lProjektRow, SpaltenNameVP);
                }

                if (lEPFeldExistiert)
                {
                    lMaterialeintrag.DecInternallyCosts = ImportiereFeldWert(lProjektRow, SpaltenNameEP);
                }

                if (lTextFeldExistiert)
                {
                    // The remark text is trimmed before it is stored.
                    lMaterialeintrag.StrRemarks = lProjektRow.Field<string>(SpaltenNameText).Trim();
                }

                lMaterialeinträge.Add(lMaterialeintrag);
                lZeilenzähler++;
            }

            // Reached only after every row has been converted. The entries were created through
            // the context and wait for the caller to save or discard them.
            return lMaterialeinträge;
        }

        /// <summary>
        /// Konvertiert einen Wert aus der Tabelenspalte in eine Dezimalzahl
        /// </summary>
        private static decimal? ImportiereFeldWert(DataRow pZeile, string pSpalentename)
        {
            // The cell is trimmed first, so a cell containing only spaces counts as empty.
            string lExternesDatenbankfeld = pZeile.Field<string>(pSpalentename).Trim();
            if (String.IsNullOrEmpty(lExternesDatenbankfeld))
            {
                return null;
            }

            decimal lUmgewandelterWert;
            if (Decimal.TryParse(lExternesDatenbankfeld, out lUmgewandelterWert))
            {
                return lUmgewandelterWert;
            }

            // Shows the value and column that could not be converted, then returns null just as
            // for an empty cell.
            Meldungen.ZeigeInfoMeldung("Der Wert: '" + lExternesDatenbankfeld + "' in der Spalte: '" + pSpalentename + "' kann nicht in eine Dezimalzahl konvertiert werden!");
            return null;
        }

        private TMaterialService ErzeugeMaterialEintrag(TMasterMaterial pMaterialart,
                                                        decimal pAnzahl,
                                                        DateTime pDatum, TProject pProjekt,
                                                        TEmployee pMitarbeiter)
        {
            // The new entry is created for the given project through the decorator's context.
            TMaterialService lMaterialeintrag = BcMaterialeintrag.Erzeuge(mDecorator.Kontext, pProjekt);
            lMaterialeintrag.DecQuantity = pAnzahl;
            lMaterialeintrag.DtDate = pDatum;
            lMaterialeintrag.TEmployee = pMitarbeiter;
            lMaterialeintrag.LCurrencyID = pMaterialart.LCurrencyID;
            lMaterialeintrag.LMasterMaterialID = pMaterialart.ID;
            lMaterialeintrag.DecExternallyCosts = pMaterialart.DecExternallyCosts;
            lMaterialeintrag.DecInternallyCosts = pMaterialart.DecInternallyCosts;
            return lMaterialeintrag;
        }

        #region Event Handler

        private void mButtonDateiAuswählen_Click(object sender, EventArgs e)
        {
            SelektiereCsvDatei();
        }

        private void mButtonStarteImport_Click(object sender, EventArgs e)
        {
            // The path comes from the read-only text box that SelektiereCsvDatei fills.
            string lCSVDatei = mTextBoxCSVDateiProjekte.Text;
            if (String.IsNullOrWhiteSpace(lCSVDatei))
            {
                Meldungen.ZeigeInfoMeldung("Keine CSV-Datei für den Import ausgewählt!");
                return;
            }

            // The wait cursor covers the whole read, convert and save sequence. The finally block
            // restores the default cursor even when an exception leaves the handler.
            Cursor = Cursors.WaitCursor;
            try
            {
                DataTable lProjektDaten = LeseCSVDaten(lCSVDatei);
                List<TMaterialService> lMaterialeinträge = ErzeugeMaterialeinträge(lProjektDaten);

                // Null means validation failed and a message was already shown. Discarding drops
                // any entries already created for earlier rows.
                if (lMaterialeinträge == null)
                {
                    mDecorator.Kontext.Speicher.VerwerfeÄnderungen();
                    return;
                }

                // The user confirms the entry count before anything is written. Answering No
                // discards every created entry.
                if (MessageBox.Show(this, String.Format("Es werden {0} Materialeinträge in die Datenbank gespeichert. Möchten Sie fortsetzen?", lMaterialeinträge.Count),
                                           "Projekte speichern", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    AktualisiereStatusText(string.Format("Speichere {0} Materialeinträge ...", lMaterialeinträge.Count));
                    // Saves all pending changes of the context in one call.
                    mDecorator.Kontext.Speicher.Speichere(true);
                    Meldungen.ZeigeInfoMeldung("Materialeinträge erfolgreich in Datenbank gespeichert.");
                    AktualisiereStatusText("");
                }
                else
                {
                    mDecorator.Kontext.Speicher.VerwerfeÄnderungen();
                }
            }
            catch (IOException lIOException)
            {
                // A file that cannot be read, for example because another program has it open,
                // shows the exception message and hides the status label. Any other exception
                // propagates unchanged.
                Meldungen.ZeigeInfoMeldung(lIOException.Message);
                AktualisiereStatusText("");
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Konfigurations-Klasse des Berichtes
        /// </summary>
        public class Konfiguration
        {
            /// <summary>
            /// The employee ID used when no configuration XML is stored.
            /// </summary>
            public int MitarbeiterID { get; set; } = 3;

            public Konfiguration()
            {
            }

            #region Serialisieren    

            /// <summary>
            /// Blank XML yields a default instance. Any other text is deserialized into a
            /// Konfiguration.
            /// </summary>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                if (String.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    return new Konfiguration();
                }

                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }
            #endregion

            /// <summary>	
            /// Konfiguration prüfen (existiert der Mitarbeiter?)
            /// </summary>
            public bool PrüfeKonfiguration(IKontext pKontext)
            {
                // If the employee lookup returns null, a message naming the ID is shown and false
                // is returned, so ZeigeAnMitFilter stops without opening the form.
                if (BcMitarbeiter.Liefere(pKontext, MitarbeiterID) == null)
                {
                    Meldungen.ZeigeInfoMeldung(String.Format("Es existiert kein Mitarbeiter mit der ID '{0}'. Bitte überprüfen Sie die Konfiguration.", MitarbeiterID));
                    return false;
                }
                return true;
            }
        }
    }
}
