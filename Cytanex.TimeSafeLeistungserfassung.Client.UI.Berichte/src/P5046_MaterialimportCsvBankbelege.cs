/*
 * Reads a semicolon-separated CSV file of bank documents and turns it into material entries: one
 * per project, with a quantity equal to the number of CSV rows that carry that project's number.
 * The form is driven as a report. ErzeugeDecorator must run first, because every later step reads
 * mDecorator. ZeigeAnMitFilter then loads and checks the XML configuration stored on the report
 * definition and opens the dialog modally. The import button reads the CSV, groups its rows by the
 * CustomerNO column and chooses each project's material type from the customer's selection-list
 * free field through the configured mapping. It saves only after the user confirms. Each created
 * entry and each skipped project number is written to an ImportLog bound to the grid, which can be
 * exported to Excel.
 */
using System;
using static Cytanex.EAP.Common.Utilities.CsvImportExport;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using System.Data;
using System.IO;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.ComponentModel;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
 
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class P5046_MaterialimportCsvBankbelege : Form, IBericht
    {
        /// <summary>
        /// Column separator handed to the CSV reader; a file using commas would arrive as a single
        /// column, and the CustomerNO check would then fail.
        /// </summary>
        private const char CsvTrennzeichen = ';';
        /// <summary>
        /// Header name of the CSV column that holds the project number; it is found only because
        /// the title row is used for column names.
        /// </summary>
        private const string SpaltenNameProjektNr = "CustomerNO";

        #region Felder

        /// <summary>
        /// Set by ErzeugeDecorator; the context, the store and the report definition are all
        /// reached through it, so every other member needs it to be non-null.
        /// </summary>
        private BerichtDecorator mDecorator = null;
        /// <summary>
        /// Recreated on each ZeigeAnMitFilter call, so the log starts empty each time the dialog
        /// opens.
        /// </summary>
        private ImportLog mImportLog = null;
        /// <summary>
        /// Filled in ZeigeAnMitFilter before the dialog is shown; the import and
        /// SpeichereKonfiguration rely on it.
        /// </summary>
        private Konfiguration mKonfiguration = null;

        #endregion

        #region Klassen

        /// <summary>
        /// Settings serialized as XML into the report definition; public members are what the
        /// serializer writes, so renaming them changes the stored format.
        /// </summary>
        public class Konfiguration
        {
            /// <summary>
            /// Last used CSV path; it is preloaded into the text box and written back only after a
            /// confirmed import with a changed path.
            /// </summary>
            public String PfadImportCsvDatei = string.Empty;
            /// <summary>
            /// Key of the free field whose selection list, set on the customer organisation,
            /// decides which material type a project's entry gets.
            /// </summary>
            public Guid SchhlüsselFreiesFeldAuswahllisteMaterialart { get; set; } = Guid.Empty;
            /// <summary>
            /// Maps material type IDs (Key) to selection-list reference values (Value). With the
            /// defaults, a customer value of 1 yields material type 8 and a value of 2 yields 9;
            /// the null-valued pair lets material type 7 be mapped without a list element.
            /// </summary>
            public List<KeyValuePair<int, int?>> ZuordnungMaterialartIDReferenzwertAuswahllistenelement { get; set; } = new List<KeyValuePair<int, int?>>() {
                new KeyValuePair<int, int?>(7, null),
                new KeyValuePair<int, int?>(8, 1),
                new KeyValuePair<int, int?>(9, 2)
            }; //Key=Materialart ID , Value=Referenzwert Auswahllistenelement 

            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                // A blank definition gets the defaults, which ZeigeAnMitFilter then writes back as
                // a starting configuration.
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    return new Konfiguration();
                }

                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }

            /// <summary>
            /// Validates the configuration against the database in both directions and stops at the
            /// first problem, showing its own message; the caller only sees false.
            /// </summary>
            public bool PrüfeKonfiguration(IKontext pKontext)
            {
                Attribut lAttribut = BcAttribut.Liefere(pKontext, this.SchhlüsselFreiesFeldAuswahllisteMaterialart);
                if (lAttribut == null)
                {
                    Meldungen.ZeigeInfoMeldung("Es existiert kein freies Feld mit dem Schlüssel '" + this.SchhlüsselFreiesFeldAuswahllisteMaterialart.ToString() + "'. Bitte überprüfen Sie die Konfiguration.");
                    return false;
                }
                // An attribute without list elements is treated as not being a selection list.
                if (lAttribut.AttributAuswahlListeElemente == null || lAttribut.AttributAuswahlListeElemente.Count <= 0)
                {
                    Meldungen.ZeigeInfoMeldung("Das Freie Feld mit dem Schlüssel '" + this.SchhlüsselFreiesFeldAuswahllisteMaterialart.ToString() + "' ist nicht vom Typ Auswahlliste. Bitte überprüfen Sie die Konfiguration.");
                    return false;
                }
                if (this.ZuordnungMaterialartIDReferenzwertAuswahllistenelement == null || ZuordnungMaterialartIDReferenzwertAuswahllistenelement.Count <= 0)
                {
                    Meldungen.ZeigeInfoMeldung("Die Zuordnung der Materialart-IDs zu den Referenzwerten der Auswahlliste ist nicht korrekt konfiguriert. Bitte überprüfen Sie die Konfiguration.");
                    return false;
                }

                //prüfe Referenzwerte der Auswahlliste
                foreach (AttributAuswahlListeElement lAuswahllistenElement in lAttribut.AttributAuswahlListeElemente)
                {
                    // Each list element must be reachable: if some reference value has no mapped
                    // material type, a customer with that value could not be imported.
                    if (!ZuordnungMaterialartIDReferenzwertAuswahllistenelement.Any(o => o.Value == lAuswahllistenElement.ReferenzWert))
                    {
                        Meldungen.ZeigeInfoMeldung(string.Format("Es exisitert kein Referenzwert für das Auswahllistenelment mit der Refernz {0}. Die Zuordnung der Materialart-IDs zu den Referenzwerten der Auswahlliste ist nicht korrekt konfiguriert. Bitte überprüfen Sie die Konfiguration.", lAuswahllistenElement.ReferenzWert));
                        return false;
                    }
                }

                //prüfe ob die zugeordenten Referenzwerte der Auswahlliste vorhanden sind
                foreach (KeyValuePair<int, int?> lZuordnung in ZuordnungMaterialartIDReferenzwertAuswahllistenelement)
                {
                    // Null-valued pairs are exempt here, since they point to no list element.
                    if (lZuordnung.Value.HasValue && !lAttribut.AttributAuswahlListeElemente.Any(o => o.ReferenzWert == lZuordnung.Value))
                    {
                        Meldungen.ZeigeInfoMeldung(string.Format("Es exisitert kein Auswahllistenelement mit der Refernz {0}. Die Zuordnung der Materialart-IDs zu den Referenzwerten der Auswahlliste ist nicht korrekt konfiguriert. Bitte überprüfen Sie die Konfiguration.", lZuordnung.Value));
                        return false;
                    }
                    // Each mapped ID must resolve to an existing material type, because
                    // ErstelleMaterialEinträge loads it by that ID.
                    if (BcMaterialart.Liefere(pKontext, lZuordnung.Key) == null)
                    {
                        Meldungen.ZeigeInfoMeldung(string.Format("Es exisitert keine Materialart mit der ID {0}. Die Zuordnung der Materialart-IDs zu den Referenzwerten der Auswahlliste ist nicht korrekt konfiguriert. Bitte überprüfen Sie die Konfiguration.", lZuordnung.Key));
                        return false;
                    }
                }

                return true;
            }
        }


        public class ImportLog
        {
            /// <summary>
            /// A BindingList raises change notifications, so the grid shows each new entry as it is
            /// added; KeyValuePair's Key and Value properties feed the grid's "Key" (timestamp) and
            /// "Value" (text) columns.
            /// </summary>
            public BindingList<KeyValuePair<DateTime, string>> LogEinträge { get; private set; } = new BindingList<KeyValuePair<DateTime, string>>();

            public void FügeEintragHinzu(string pEintrag)
            {
                this.LogEinträge.Add(new KeyValuePair<DateTime, string>(DateTime.Now, pEintrag));
            }
        }

        #endregion
        #region Konstruktor

        /// <summary>
        /// InitializeComponent binds the grid to a BindingSource typed on ImportLog;
        /// ZeigeAnMitFilter later replaces that data source with the live entry list.
        /// </summary>
        public P5046_MaterialimportCsvBankbelege()
        {
            InitializeComponent();
        }

        #endregion

        #region IBericht

        /// <summary>
        /// Data-source members throw NotSupportedException, because this report fetches its data
        /// from the CSV file rather than from filters.
        /// </summary>
        public System.Collections.IList DatenQuelle { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        
        public IBerichtDecorator Decorator { get { return mDecorator; } }
        
        /// <summary>
        /// Stays false because the report framework's export is not used; the log is exported
        /// through mButtonExcelExport instead.
        /// </summary>
        public bool ExcelExportIstMöglich { get { return false; } }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }
        
        public bool HatBenutzerGenügendRechte { get { return true; } }

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }
        
        /// <summary>
        /// Only checks that ErzeugeDecorator has run; no other setup happens here.
        /// </summary>
        public void Initialisiere()
        {
            if (this.mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }
        
        /// <summary>
        /// Returns false for every type, so the report is never offered from an object's context.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }
        
        public bool IstFürProgammVarianteVerfügbar { get { return true; } }
        
        public bool IstHauptbericht { get { return true; } }
        
        public bool IstIndividuell { get { return true; } }
        
        public bool IstVorschauVerfügbar { get { return false; } }
        
        public bool LayoutImportExportMöglich { get { return false; } }

        public Type DatenquelleTyp
        {
            get { return typeof(TMaterialService); }
        }

        public Type DatenquelleTypBasis
        {
            // The explicit interface cast goes through the IBericht mapping, which here is the
            // public DatenquelleTyp property, so this yields typeof(TMaterialService).
            get { return (this as IBericht).DatenquelleTyp; }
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
        
        public System.Drawing.Bitmap SymbolGross { get { return Properties.Resources.plugins_32; } }
        
        public System.Drawing.Bitmap SymbolKlein { get { return Properties.Resources.plugins_16; } }
        
        /// <summary>
        /// Identifies the report as the import of material entries from bank documents.
        /// </summary>
        public BerichtTyp Typ { get { return new BerichtTyp(BerichtTyp.Konstanten.ImportMaterialeinträge_AussenstandBankbelege); } }
        
        /// <summary>
        /// Passes an empty Filterkriterien; the filter is ignored by the overload anyway.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            (this as IBericht).ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }
        
        /// <summary>
        /// The order matters: read the configuration, persist defaults if none were stored,
        /// validate, then prepare the log and open the modal dialog. If validation fails the dialog
        /// is never shown.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
            // Blank XML means Lesen returned defaults; storing them gives the definition an
            // editable configuration at once.
            if (string.IsNullOrWhiteSpace(mDecorator.Berichtsdefinition.XMLKonfiguration))
            {
                mDecorator.Berichtsdefinition.XMLKonfiguration = this.mKonfiguration.Serialisiere<Konfiguration>();
                mDecorator.Kontext.Speicher.Speichere(false);
            }
            if (!this.mKonfiguration.PrüfeKonfiguration(mDecorator.Kontext))
            {
                //Fehlermeldung wird in Methode PrüfeKonfiguration ausgegeben
                return;
            }

            this.mTextBoxCSVDateiProjekte.Text = mKonfiguration.PfadImportCsvDatei;
            mImportLog = new ImportLog();
            // Binds the grid straight to the BindingList, so later FügeEintragHinzu calls appear
            // without rebinding.
            this.mGridLogEinträge.DataSource = mImportLog.LogEinträge;
            // ShowDialog blocks until the form closes, so this call returns only after the user is
            // done.
            this.ShowDialog();
        }

        private void SelektiereCsvDatei()
        {
            // Only a chosen file replaces the path; cancelling keeps the previous text.
            OpenFileDialog lOpenFileDialog = new OpenFileDialog();
            lOpenFileDialog.Filter = string.Format("{0} (*.csv)|*.csv", "csv-Dateien");
            if (lOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.mTextBoxCSVDateiProjekte.Text = lOpenFileDialog.FileName;
            }
        }
        private void AktualisiereStatusText(string pText)
        {
            // An empty or whitespace text hides the label instead of showing a blank line.
            this.mLabelStatus.Visible = !string.IsNullOrWhiteSpace(pText);
            this.mLabelStatus.Text = pText;
            // The import runs synchronously on the UI thread, so Refresh forces an immediate
            // repaint; otherwise the label would update only after the handler returns.
            this.mLabelStatus.Refresh();
        }

        private DataTable LeseCSVDaten(string pCSVDatei)
        {
            this.AktualisiereStatusText("Lese CSV-Daten ...");
            //CSV-Datei einlesen und als Datentabelle zurückgeben
			Import lImport = new Import(pCSVDatei);
            lImport.Separator = CsvTrennzeichen;
            lImport.IgnoreEmptyLines = true;
            // Reads the file in the current culture's ANSI code page, for a German culture code
            // page 1252, so umlauts from ANSI exports decode correctly.
            lImport.Encoding = System.Text.Encoding.GetEncoding(System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ANSICodePage);
            // The first row supplies the column names, which the CustomerNO lookup depends on.
            lImport.UseTitleRow = true;

            return lImport.GetDataTable();
        }

        /// <summary>
        /// Returns null only when the CustomerNO column is missing, which the caller reads as
        /// "already reported, stop". Example: rows 100, 100, 200 and 300, where 100 has a customer
        /// organisation, 200 has none and 300 is not in the database. The result is one entry for
        /// 100 with quantity 2, a "no customer" log line for 200 and an "unknown" log line for 300.
        /// </summary>
        private List<TMaterialService> ErzeugeMaterialeinträge(DataTable pBankbelegTabelle, TEmployee pMitarbeiter, DateTime pDatum)
        {
            #region Prüfungen, Laden der notwendigen Daten
            if (!pBankbelegTabelle.Columns.Contains(SpaltenNameProjektNr))
            {
                Meldungen.ZeigeInfoMeldung(string.Format("Import-File enthält keine Spalte '{0}'! Es wurden keine Materialeinträge erstellt.", SpaltenNameProjektNr));
                return null;
            }

            List<string> lProjektNummern = pBankbelegTabelle.AsEnumerable().Select(o => o.Field<string>(SpaltenNameProjektNr)).Distinct().ToList();
            // Loads every project from the context and filters them in memory against the distinct
            // CSV numbers.
            var lProjekte = BcProjekt.Liefere(this.mDecorator.Kontext).Where(o => lProjektNummern.Contains(o.StrProjectNo)).ToList();
            var lProjekteOhneKunde = lProjekte.Where(o => o.OrganisationKunde == null).ToList();
            // The customer-less projects were copied first, so lProjekte and lProjekteOhneKunde
            // end up disjoint.
            lProjekte.RemoveAll(o => o.OrganisationKunde == null);

            #endregion

            var lMaterialeinträge = ErstelleMaterialEinträge(pBankbelegTabelle, pMitarbeiter, pDatum, lProjekte);
            ProtokolliereNichtImportierbareDatensätzeOhneKunde(lProjekteOhneKunde.Select(o => o.StrProjectNo).ToList());
            // Numbers matched by neither list, compared after trimming, are the ones logged as
            // unknown.
            List<string> lUnbekannteProjektNummern = lProjektNummern.Where(o => !lProjekte.Any(p => p.StrProjectNo.Trim() == o.Trim()) && !lProjekteOhneKunde.Any(p => p.StrProjectNo.Trim() == o.Trim())).ToList();
            ProtokolliereNichtImportierbareDatensätzeOhneProjekt(lUnbekannteProjektNummern);

            return lMaterialeinträge;
        }

        private List<TMaterialService> ErstelleMaterialEinträge(DataTable pBankbelegTabelle, TEmployee pMitarbeiter, DateTime pDatum, List<TProject> pProjekte)
        {
            List<TMaterialService> lMaterialeinträge = new List<TMaterialService>();

            foreach (var lProjekt in pProjekte)
            {
                // The quantity is the number of CSV rows whose trimmed CustomerNO equals the
                // trimmed project number.
                int lGezählteMaterialEinträge = pBankbelegTabelle.AsEnumerable().Where(o=>o.Field<string>(SpaltenNameProjektNr).Trim() == lProjekt.StrProjectNo.Trim()).Count();
                var lAttributWert= lProjekt.OrganisationKunde?.LiefereAttributWert(this.mKonfiguration.SchhlüsselFreiesFeldAuswahllisteMaterialart);
                // FirstOrDefault on a KeyValuePair struct yields a default pair when nothing
                // matches, so the ID becomes 0 in that case.
                var lMaterialartIdFürKunde = this.mKonfiguration.ZuordnungMaterialartIDReferenzwertAuswahllistenelement.Where(x => x.Value == lAttributWert.WertGanzzahl).FirstOrDefault().Key;
                var lMaterialart = BcMaterialart.Liefere(this.mDecorator.Kontext, lMaterialartIdFürKunde);
                var lMaterialeintrag = this.ErzeugeMaterialEintrag(lMaterialart, lGezählteMaterialEinträge, pDatum, lProjekt, pMitarbeiter);
                lMaterialeinträge.Add(lMaterialeintrag);
                // Each created entry is logged and shown in the status line, giving one log line
                // per project.
                string lText = string.Format("Materialeintrag für Mandat '{0}' mit Menge {1} erstellt.", lProjekt.NameMitProjektNummer, lGezählteMaterialEinträge);
                this.AktualisiereStatusText(lText);
                this.mImportLog.FügeEintragHinzu(lText);
            }

            return lMaterialeinträge;
        }

        private void ProtokolliereNichtImportierbareDatensätzeOhneProjekt(List<string> lNichtImportierbareProjektNummern)
        {
            foreach (var lProjektnummer in lNichtImportierbareProjektNummern)
            {
                var lTextUngültigeProjektnummern = "Kein Mandat mit Mandatsnummer "+ lProjektnummer + " in TimeSafe vorhanden.";
                this.AktualisiereStatusText(lTextUngültigeProjektnummern);
                mImportLog.FügeEintragHinzu(lTextUngültigeProjektnummern);
            }
        }

        private void ProtokolliereNichtImportierbareDatensätzeOhneKunde(List<string> lNichtImportierbareProjektNummern)
        {
            foreach (var lProjektnummer in lNichtImportierbareProjektNummern)
            {
                // Text for projects that were found but have no customer organisation, so their
                // material type could not be chosen.
                var lTextOhneKunde = "Dem Mandat mit der Mandatsnummer " + lProjektnummer + " ist kein Kunde vom Typ Organsiation zugwiesen.";
                this.AktualisiereStatusText(lTextOhneKunde);
                mImportLog.FügeEintragHinzu(lTextOhneKunde);
            }
        }

        /// <summary>
        /// Copies currency and external and internal costs from the material type into the entry.
        /// The integer row count arrives here widened to decimal.
        /// </summary>
        private TMaterialService ErzeugeMaterialEintrag(TMasterMaterial pMaterialart, decimal pAnzahl, DateTime pDatum, TProject pProjekt, TEmployee pMitarbeiter)
        {
            // The entry is created through the decorator's context; saving or discarding that
            // context's store in the import handler decides whether it is kept.
            var lMaterialEintrag = BcMaterialeintrag.Erzeuge(this.mDecorator.Kontext, pProjekt);
            lMaterialEintrag.DecQuantity = pAnzahl;
            lMaterialEintrag.DtDate = pDatum;
            lMaterialEintrag.TEmployee = pMitarbeiter;
            lMaterialEintrag.LCurrencyID = pMaterialart.LCurrencyID;
            lMaterialEintrag.LMasterMaterialID = pMaterialart.ID;
            lMaterialEintrag.DecExternallyCosts = pMaterialart.DecExternallyCosts;
            lMaterialEintrag.DecInternallyCosts = pMaterialart.DecInternallyCosts;

            return lMaterialEintrag;
        }

        private void SpeichereKonfiguration()
        {
            // Nothing is saved when the path is unchanged, which avoids a needless store save.
            if (this.mKonfiguration.PfadImportCsvDatei.Equals(this.mTextBoxCSVDateiProjekte.Text)) return;

            this.AktualisiereStatusText("Speichere Konfiguration ...");
            this.mKonfiguration.PfadImportCsvDatei = this.mTextBoxCSVDateiProjekte.Text;
            mDecorator.Berichtsdefinition.XMLKonfiguration = this.mKonfiguration.Serialisiere<Konfiguration>();
            // Persists the report definition change on its own, after the import has already been
            // saved.
            mDecorator.Kontext.Speicher.Speichere(true);           
            this.AktualisiereStatusText("Konfiguration erfolgreich gespeichert.");
        }

        private string ExportiereNachExcel(string pVerzeichnis, string pDateiName, UltraGrid pGrid)
        {
            var lExcelExporter = new UltraGridExcelExporter();
            // Appends ".xlsx" unless it is already present, so the exporter writes a file with the
            // correct extension.
            string lDateiName = pDateiName.EndsWith(".xlsx") ? pDateiName : pDateiName + ".xlsx";

            try
            {
                this.Cursor = Cursors.WaitCursor;
                string lDateiNameOhneUngültigeChars = HilfsFunktionen.BildeGültigenDateinamen(lDateiName);
                // The file name is first cleaned of invalid characters and then made unique in the
                // folder, so an older log export is not overwritten.
                string lPfad = HilfsFunktionen.BildeFreienDateinamen(Path.Combine(pVerzeichnis, lDateiNameOhneUngültigeChars));
                lExcelExporter.Export(pGrid, lPfad);
                // Opens the file with its associated program right after writing it.
                HilfsFunktionen.StarteProgrammZuDatei(lPfad, null);
                return lPfad;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs whether or not the export succeeded, so the wait cursor is always reset.
                GC.Collect();
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region EventHandling

        private void mButtonDateiAuswählen_Click(object sender, EventArgs e)
        {
            SelektiereCsvDatei();
        }

        private void mButtonStarteImport_Click(object sender, EventArgs e)
        {
            #region Prüfungen

            // The path comes from the text box, which is read-only and filled only from the
            // configuration or the file dialog.
            var lBankbelegCsvDatei = this.mTextBoxCSVDateiProjekte.Text;
            if (string.IsNullOrWhiteSpace(lBankbelegCsvDatei))
            {
                Meldungen.ZeigeInfoMeldung("Keine CSV-Datei für den Import ausgewählt!");
                return;
            }
            if (this.mFilterDatum.Value == null)
            {
                Meldungen.ZeigeInfoMeldung("Kein 'Datum Materialeinträge' für den Import ausgewählt!");
                return;
            }
			#endregion

            this.Cursor = Cursors.WaitCursor;
            try
            {
                //lese Bankbelege aus Csv Datei
                var lCsvDaten = LeseCSVDaten(lBankbelegCsvDatei);
                TEmployee lMitarbeiter = this.mDecorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten; 
                // Drops the time part, so every entry carries the same calendar date.
                DateTime lDatum = this.mFilterDatum.DateTime.Date;
                var lMaterialeinträge = ErzeugeMaterialeinträge(lCsvDaten, lMitarbeiter, lDatum);

                // An empty list is not null: with no matching projects the user is still asked to
                // confirm saving 0 entries.
                if (lMaterialeinträge == null) return; // Fehlermeldung wird innerhalb der Methode 'ErzeugeMaterialeinträge' erstellt

                // Nothing is written until the user answers Yes; the count shown is the number of
                // created entries, one per project, not the number of CSV rows.
                if (MessageBox.Show(this, string.Format("Es werden {0} Materialeinträge in die Datenbank gespeichert. Möchten Sie fortsetzen?", lMaterialeinträge.Count), "Materialeinträge speichern", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.AktualisiereStatusText(string.Format("Speichere {0} Materialeinträge ...", lMaterialeinträge.Count));
                    // A single store save persists all created entries together; the configuration
                    // is saved afterwards, only on this path.
                    this.mDecorator.Kontext.Speicher.Speichere(true);
                    string lMeldung = string.Format("{0} Materialeinträge erfolgreich in Datenbank gespeichert.", lMaterialeinträge.Count);
                    Meldungen.ZeigeInfoMeldung(lMeldung);
                    this.AktualisiereStatusText(lMeldung);
                    this.mImportLog.FügeEintragHinzu(lMeldung);
                    this.SpeichereKonfiguration();
                }
                else
                {
                    // Declining calls VerwerfeÄnderungen on the same store instead of saving, so
                    // the entries built above are not persisted.
                    this.mDecorator.Kontext.Speicher.VerwerfeÄnderungen();
                    string lMeldung = "Import abgebrochen! Es wurden keine Materialeinträge in die Datenbank gespeichert.";
                    this.AktualisiereStatusText(lMeldung);
                    this.mImportLog.FügeEintragHinzu(lMeldung);
                }
            }
            catch (IOException ex)
            {
                Meldungen.ZeigeInfoMeldung(ex.Message);
                this.AktualisiereStatusText("");
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void mButtonExcelExport_Click(object sender, EventArgs e)
        {
            // Writes the log grid to the temp folder under a fixed base name, which
            // ExportiereNachExcel makes unique.
            ExportiereNachExcel(Path.GetTempPath(), "Protokoll TimeSafe Bankbeleg-Import", this.mGridLogEinträge);
        }
        #endregion
    }
}
