/*
 * Imports monthly parking-garage entry counts from a configured Excel workbook and turns them into
 * material entries. ErzeugeDecorator must run first, since mDecorator is used throughout.
 * ZeigeAnMitFilter then reads and checks the XML configuration into mKonfiguration, fills the year
 * and month combo boxes and shows the form modally. Clicking the import button calls
 * Initialisiere, which loads mMaterialart and mErsteller from the configured IDs, and then
 * ImportiereParkhäuserDaten. That method reads the year's worksheet, matches each garage number to
 * a project, creates one material entry per row and saves. Any InvalidOperationException raised
 * along the way aborts the import with a message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using GemBox.Spreadsheet;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class P5045_Materialimport_Excel_Parkhauseinfahrten : Form, IBericht
    {
        #region Private Konstante Felder

        /// <summary>
        /// Zero-based worksheet column holding the entry count for each month, indexed by
        /// Monatszahl - 1. The columns step by four, with a gap of seven between June (25) and July
        /// (32). For example, March (3) maps to index 2, which is column 13.
        /// </summary>
        private static readonly Int32[] SpaltenIndexMonateAnzahlEinfahrten =
            {5, 9, 13, 17, 21, 25, 32, 36, 40, 44, 48, 52};

        #endregion // Private Konstante Felder

        #region Öffentliche Properties

        /// <summary>
        /// The data comes from the Excel file named in the configuration, so a list data source is
        /// rejected.
        /// </summary>
        public IList DatenQuelle
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public bool ExcelExportIstMöglich { get { return false; } }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        public bool HatBenutzerGenügendRechte { get { return true; } }

        #endregion // Öffentliche Properties

        #region Implementierung der Schnittstelle IBericht

        public IBerichtDecorator Decorator { get { return mDecorator; } }

        /// <summary>
        /// Must be called before Initialisiere and ZeigeAnMitFilter, because both read mDecorator
        /// and ZeigeAnMitFilter uses it without a null check.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return mDecorator;
        }

        /// <summary>
        /// Runs at the start of every import click, so the material type and employee are reloaded
        /// for each run. mKonfiguration must already have been set by ZeigeAnMitFilter.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception(@"Es wurde kein Berichtsdecorator erzeugt!");
            }
            mMaterialart = BcMaterialart.Liefere(mDecorator.Kontext, mKonfiguration!.MaterialartID);
            mErsteller   = BcMitarbeiter.Liefere(mDecorator.Kontext, mKonfiguration.MitarbeiterID);            
        }

        /// <summary>
        /// Returning false means the report is never offered from an object's context; it opens
        /// only through ZeigeAnMitFilter.
        /// </summary>
        public Boolean IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstFürProgammVarianteVerfügbar { get { return true; } }

        public Boolean IstHauptbericht { get { return true; } }
        public Boolean IstIndividuell { get { return true; } }
        public Boolean IstVorschauVerfügbar { get { return false; } }
        public Boolean LayoutImportExportMöglich { get { return false; } }

        /// <summary>
        /// TMaterialService is the type of the records this report creates.
        /// </summary>
        public Type DatenquelleTyp { get { return typeof(TMaterialService); } }
        public Type DatenquelleTypBasis { get { return DatenquelleTyp; } }

        public Boolean PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public Boolean PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public void ReInitialisiere()
        {
        }

        /// <summary>
        /// Not used by this report; the work runs from the button on the modal form.
        /// </summary>
        public void Run()
        {
            throw new NotSupportedException();
        }

        public void Run(Boolean syncDocument)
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

        public Bitmap SymbolGross { get { return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.plugins_32; } }
        public Bitmap SymbolKlein { get { return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.plugins_16; } }

        public BerichtTyp Typ { get { return new BerichtTyp(BerichtTyp.Konstanten.Plugin); } }

        /// <summary>
        /// The filter criteria are not evaluated by this report, so an empty set is passed along.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// On the first call the stored XML is empty, so the default configuration is written into
        /// the report definition and saved. The later Prüfe call then fails on the undefined
        /// employee ID and returns before the dialog opens.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
            if(string.IsNullOrWhiteSpace(mDecorator.Berichtsdefinition.XMLKonfiguration))
            {
                mDecorator.Berichtsdefinition.XMLKonfiguration = mKonfiguration.Serialisiere();
                mDecorator.Kontext.Speicher.Speichere(false);
            }
            if (mKonfiguration.Prüfe(mDecorator.Kontext) == false)
            {
                return;
            }
            // With i running from -1 to 9, the list holds 11 years. For a current year Y, it
            // covers Y-1 through Y+9.
            List<Jahr> lListe = new List<Jahr>();
            int i = -1;
            int lMax = 10;
            while (i < lMax)
            {
                lListe.Add(new Jahr(DateTime.Now.Year + i++));
            }
            // The list always contains the current year, so this Find returns a value here.
            Jahr? lAktuellesJahr = lListe.Find(pJahr => pJahr.Jahreszahl == DateTime.Now.Year);
            mComboBoxJahr._Daten = lListe;
            mComboBoxJahr._SelektierteInstanz = lAktuellesJahr;

            // The month list comes from the current year. The click handler maps the chosen month
            // back onto the selected year.
            List<Monat> lMonatsListe = lAktuellesJahr!.Monate;
            mComboBoxMonat._Daten = lMonatsListe;
            mComboBoxMonat._SelektierteInstanz = lMonatsListe.Find(pMonat => pMonat.Monatszahl == DateTime.Now.Month);

            // Modal; the import runs inside this dialog through the button click.
            ShowDialog();
        }

        #endregion  // Implementierung der Schnittstelle IBericht

        #region Klasse Konfiguration
        /// <summary>
        /// Settings stored as XML in the report definition. ID properties left at Int32.MinValue
        /// count as not configured, and Prüfe rejects them.
        /// </summary>
        public class Konfiguration
        {
            private const int UndefinierterWert = Int32.MinValue;

            public Int32 MitarbeiterID { get; set; } = UndefinierterWert;
            public Int32 MaterialartID { get; set; } = UndefinierterWert;

            /// <summary>
            /// The placeholders in brackets are resolved against the material type by
            /// ErsetzePlatzhalter.
            /// </summary>
            public string MaterialTextExtern { get; set; } = "Einfahrten à [Währung] [DecExternallyCosts]";
            public string MaterialTextIntern { get; set; } = "";

            /// <summary>
            /// The default is a folder path without ".xlsx", so Prüfe rejects it until a workbook
            /// is configured.
            /// </summary>
            public String Dateiname { get; set; } = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            #region Instanziierung

            public Konfiguration()
            {
            }

            #endregion  // Instanziierung

            #region Interne Methoden

            /// <summary>
            /// Null, empty or whitespace-only XML yields the defaults; anything else is
            /// deserialized.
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
            /// Checks run in a fixed order. The first failure shows a message and returns false, so
            /// only one problem is reported per call. The extension test ignores case, so
            /// "Daten.XLSX" passes. File existence is checked only here, not again when the import
            /// opens the file.
            /// </summary>
            public bool Prüfe(IKontext pKontext)
            {
                if (MitarbeiterID == UndefinierterWert)
                {
                    Meldungen.ZeigeInfoMeldung("Die ID des Mitarbeiters für den Materialeintrag ist noch nicht definiert!'. Bitte überprüfen Sie die Konfiguration.");
                    return false;
                }

                TEmployee? lMitarbeiterStammdaten = BcMitarbeiter.Liefere(pKontext, MitarbeiterID);
                if (lMitarbeiterStammdaten == null)
                {
                    Meldungen.ZeigeInfoMeldung($"Es existiert kein Mitarbeiter mit der ID '{MitarbeiterID}'. Bitte überprüfen Sie die Konfiguration.");
                    return false;
                }

                if (MaterialartID == UndefinierterWert)
                {
                    Meldungen.ZeigeInfoMeldung("Die ID der Materialart für den Materialeintrag ist noch nicht definiert!'. Bitte überprüfen Sie die Konfiguration.");
                    return false;
                }

                TMasterMaterial? lMaterialstammdaten = BcMaterialart.Liefere(pKontext, MaterialartID);
                if (lMaterialstammdaten == null)
                {
                    Meldungen.ZeigeInfoMeldung($"Es existiert keine Materialart mit der ID '{MaterialartID}'. Bitte überprüfen Sie die Konfiguration.");
                    return false;
                }

                if (string.IsNullOrWhiteSpace(Dateiname))
                {
                    Meldungen.ZeigeInfoMeldung("In der Plugin Konfiguration ist kein Dateiname hinterlegt. Bitte überprüfen Sie die Konfiguration.");
                    return false;
                }
                if(Dateiname.ToLower().EndsWith(".xlsx") == false)
                {
                    Meldungen.ZeigeInfoMeldung("Ungültiger Dateiname! Es werden nur Excel-Dateien unterstützt. Bitte überprüfen Sie die Konfiguration.");
                    return false;
                }
                if (File.Exists(Dateiname) == false)
                {
                    Meldungen.ZeigeInfoMeldung("Die Datei '" + Dateiname + "' konnte nicht gefunden werden. Bitte überprüfen Sie die Konfiguration.");
                    return false;
                }

                return true;
            }

            #endregion  // Interne Methoden

        }

        /// <summary>
        /// One worksheet row. ZeilenNrExcelDatei is the zero-based row index, which messages show
        /// plus one. TimeSafeProjekt stays null until ErgänzeProjekte sets it.
        /// </summary>
        public class VMParkhausDaten
        {
            public VMParkhausDaten(int pZeilenNrExcelDatei, string pParkhausNr, decimal pAnzahlEinfahrten)
            {
                ZeilenNrExcelDatei = pZeilenNrExcelDatei;
                ParkhausNr = pParkhausNr;
                AnzahlEinfahrten = pAnzahlEinfahrten;
            }
            public int ZeilenNrExcelDatei { get; set; }
            public decimal AnzahlEinfahrten { get; set; }
            public string ParkhausNr { get; set; }
            public TProject? TimeSafeProjekt { get; set; }

        }

        #endregion  // Klasse Konfiguration


        #region Private Felder

        private TMasterMaterial? mMaterialart;
        private TEmployee? mErsteller;
        /// <summary>
        /// Zero-based: row index 3 is the fourth worksheet row and the first one read. Column 0 is
        /// the first column, which holds the garage number.
        /// </summary>
        private const int ZeilenIndexStartEinfahrtsDaten = 3;
        private const int SpaltenIndexParkhausNr = 0;
        private BerichtDecorator? mDecorator;

        private Konfiguration? mKonfiguration;
        #endregion Private Felder

        #region Verschiedenes

        public P5045_Materialimport_Excel_Parkhauseinfahrten()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SpreadsheetInfo.SetLicense("YOUR-GEMBOX-LICENSE-KEY");
        }

        /// <summary>
        /// Every garage number is checked against the projects before any material entry is
        /// created. A missing project therefore aborts before ErzeugeMaterialeinträge runs.
        /// </summary>
        private void ImportiereParkhäuserDaten(string pQuelleDateiname, Monat pMonat)
        {
            AktualisiereStatusText("Öffne Excel-Datei ...");
            ExcelWorksheet lExcelSeite = LiefereJahresSeite(ÖffneExcelDatei(pQuelleDateiname), pMonat.InJahr.Jahreszahl);
            // For example, December (12) reads index 11, which is column 52.
            int lSpaltenIndexMonatEinfahrten = SpaltenIndexMonateAnzahlEinfahrten[pMonat.Monatszahl - 1];
            AktualisiereStatusText("Lese Daten der Parkhäuser ein ...");
            List<VMParkhausDaten> lParkhäuserDaten = LeseParkhäuserDatenEin(lExcelSeite, lSpaltenIndexMonatEinfahrten);
            AktualisiereStatusText("Suche Projekte zu den Parkhäusern ...");
            List<TProject> lProjekte = ErzeugeProjekte(lParkhäuserDaten);

            PrüfeParkhausNummern(lParkhäuserDaten, lProjekte);
            ErgänzeProjekte(lParkhäuserDaten, lProjekte);

            // All entries are dated on the end of the chosen month, as given by pMonat.Ende.
            DateTime lDatum = pMonat.Ende;

            AktualisiereStatusText("Erzeuge Materialeinträge aus den Parkhausdaten ...");
            List<TMaterialService> lMaterialeinträge = ErzeugeMaterialeinträge(lParkhäuserDaten, lDatum);

            AktualisiereStatusText("Speichere die Daten in der Datenbank ...");
            // Speichere(true) persists the work in the context before the count is shown to the
            // user.
            mDecorator.Kontext.Speicher.Speichere(true);
            AktualisiereStatusText($"Erstellte Materialeinträge: {lMaterialeinträge.Count}");

            Meldungen.ZeigeInfoMeldung("Import erfolgreich!"+ Environment.NewLine + $"Es wurden {lMaterialeinträge.Count} Materialeinträge erzeugt.");
        }

        /// <summary>
        /// Rows above ZeilenIndexStartEinfahrtsDaten are skipped. Reading stops at the first row
        /// whose garage cell is blank, so rows after a gap are never read. A count that does not
        /// parse becomes 0 rather than an error.
        /// </summary>
        private static List<VMParkhausDaten> LeseParkhäuserDatenEin(ExcelWorksheet pExcelSeite, int pSpaltenIndexMonatEinfahrten)
        {
            var lParkhausdaten = new List<VMParkhausDaten>();
            foreach (ExcelRow lZeile in pExcelSeite.Rows)
            {
                if (lZeile.Index < ZeilenIndexStartEinfahrtsDaten)
                {
                    continue;
                }
                try
                {
                    VMParkhausDaten lVM;
                    string lParkhausNr = lZeile.Cells[SpaltenIndexParkhausNr].GetFormattedValue();
                    if (string.IsNullOrWhiteSpace(lParkhausNr))
                    {
                        // break rather than continue: a blank garage number marks the end of the
                        // data.
                        break;
                    }

                    // decimal.TryParse uses the current culture, so the formatted cell text is
                    // read with the local number format.
                    decimal lAnzahlEinfahrten = KonvertiereInDezimalzahl(lZeile.Cells[pSpaltenIndexMonatEinfahrten].GetFormattedValue(), 0);
                    lVM = new VMParkhausDaten(lZeile.Index, lParkhausNr, lAnzahlEinfahrten);
                    lParkhausdaten.Add(lVM);

                }
                catch (Exception e)
                {
                    // Wrapping the error as an InvalidOperationException lets the click handler
                    // show it as an aborted import. Row and column are shown one-based, so row
                    // index 3 appears as 4.
                    throw new InvalidOperationException("Ungültige Dokument-Struktur!" + Environment.NewLine +
                        "Excel-Seite: " + pExcelSeite.Name + Environment.NewLine +
                        $"Zeilennummer: {lZeile.Index + 1}{Environment.NewLine}" +
                        $"Spaltennummer: {pSpaltenIndexMonatEinfahrten + 1}{Environment.NewLine}" +
                        Environment.NewLine +
                        "Fehlermeldung: " + e.Message);
                }
            }
            // No data rows means the first data row was already blank. The message points at that
            // cell, one-based.
            if (lParkhausdaten.Count == 0)
            {
                throw new InvalidOperationException("Keine verarbeitbaren Datensätze im Import-File:" + Environment.NewLine +
                    "Excel-Seite: " + pExcelSeite.Name + Environment.NewLine +
                    $"Zeilennummer: {ZeilenIndexStartEinfahrtsDaten + 1}{Environment.NewLine}" +
                    $"Spaltennummer: {SpaltenIndexParkhausNr + 1}");
            }
            return lParkhausdaten;
        }

        private static ExcelFile ÖffneExcelDatei(string pDateiname)
        {
            return ExcelFile.Load(pDateiname);
        }

        private static ExcelWorksheet LiefereJahresSeite(ExcelFile pExcelDatei, int pJahr)
        {
            // Matches the first worksheet whose name contains the year digits. For example, a
            // sheet named "Einfahrten 2024" matches 2024. If several names contain the year,
            // workbook order decides.
            var lSeite = pExcelDatei.Worksheets.FirstOrDefault(o => o.Name.Contains(pJahr.ToString()));
            if (lSeite is null)
            {
                throw new InvalidOperationException($"Keine Excel-Seite zum Jahr {pJahr} gefunden.");
            }

            return lSeite;
        }

        private static decimal KonvertiereInDezimalzahl(string pText, decimal pDefault)
        {
            if (decimal.TryParse(pText, out var lZahl))
            {
                return lZahl;
            }
            return pDefault;
        }

        /// <summary>
        /// Creates nothing. It loads all projects and keeps those whose StrProjectNo exactly equals
        /// one of the distinct garage numbers; the comparison is case-sensitive.
        /// </summary>
        private List<TProject> ErzeugeProjekte(List<VMParkhausDaten> pParkhäuserDaten)
        {
            var lParkhausNummern = pParkhäuserDaten.Select(o => o.ParkhausNr).Distinct().ToList();
            return BcProjekt.Liefere(mDecorator.Kontext).Where(o => lParkhausNummern.Contains(o.StrProjectNo)).ToList();
        }

        /// <summary>
        /// Throws for the first row, in worksheet order, that has no project, reporting its
        /// one-based row number.
        /// </summary>
        private static void PrüfeParkhausNummern(List<VMParkhausDaten> pParkhäuserDaten, IEnumerable<TProject> pProjekte)
        {
            foreach (VMParkhausDaten lParkhausDaten in pParkhäuserDaten)
            {
                if (pProjekte.Any(o => o.StrProjectNo.Equals(lParkhausDaten.ParkhausNr)) == false)
                {
                    throw new InvalidOperationException($"Kein Projekt mit der Projekt-Nr. {lParkhausDaten.ParkhausNr} (=Parkhaus-Nr.) gefunden. {Environment.NewLine}" +
                        $"Zeilennummer: {lParkhausDaten.ZeilenNrExcelDatei + 1}");
                }
            }
        }

        /// <summary>
        /// If several projects share a number, the first one in the list is used. Duplicate garage
        /// rows each keep their own entry.
        /// </summary>
        private void ErgänzeProjekte(List<VMParkhausDaten> pParkhäuserDaten, List<TProject> pProjekte)
        {
            foreach (VMParkhausDaten lParkhausDaten in pParkhäuserDaten)
            {
                lParkhausDaten.TimeSafeProjekt = pProjekte.FirstOrDefault(o => o.StrProjectNo.Equals(lParkhausDaten.ParkhausNr));
            }
        }

        /// <summary>
        /// Both texts are resolved once, so every entry gets the same remarks. Quantity comes from
        /// the row, while costs and currency are copied from the configured material type.
        /// </summary>
        private List<TMaterialService> ErzeugeMaterialeinträge(List<VMParkhausDaten> pParkhäuserDaten, DateTime pDatum)
        {
            List<TMaterialService> lMaterialeinträge = new List<TMaterialService>();
            string lTextExtern = ErsetzePlatzhalter(mKonfiguration!.MaterialTextExtern, mMaterialart!);
            string lTextIntern = ErsetzePlatzhalter(mKonfiguration!.MaterialTextIntern, mMaterialart);
            foreach (var lParkhausDaten in pParkhäuserDaten)
            {
                TMaterialService lMaterial = BcMaterialeintrag.Erzeuge(mDecorator.Kontext, lParkhausDaten.TimeSafeProjekt);
                lMaterial.DecQuantity = lParkhausDaten.AnzahlEinfahrten;
                lMaterial.MaterialartStammdaten = mMaterialart;
                lMaterial.DecInternallyCosts = mMaterialart?.DecInternallyCosts;
                lMaterial.DecExternallyCosts = mMaterialart?.DecExternallyCosts;
                lMaterial.Währung = mMaterialart?.TMasterCurrency;
                lMaterial.DtDate = pDatum;
                lMaterial.TEmployee = mErsteller;
                lMaterial.StrRemarks = lTextExtern;
                lMaterial.StrIntRemarks = lTextIntern;
                lMaterial._AnderenBetragVerrechnen = false;
                lMaterialeinträge.Add(lMaterial);
            }
            return lMaterialeinträge;
        }


        /// <summary>
        /// Replacing the placeholders in the text with the corresponding values. <br/>
        /// The placeholders are defined by a text between '[' and ']', e.g. [Währung].
        /// </summary>
        /// <param name="pText">Text with placeholders. E.g. 'Einfahrten à [Währung] [DecExternallyCosts]'</param>
        private string ErsetzePlatzhalter(string pText, TMasterMaterial pMaterialart)
        {
            // [Währung] is replaced first with the currency code. The placeholder scan then runs
            // on the already changed text, so [Währung] is no longer among the matches. Remaining
            // names are looked up as properties of the material type. An unknown name or a null
            // value leaves that placeholder unchanged. For the default text, [DecExternallyCosts]
            // becomes the property's ToString output.
            string lÜbersetzt = pText.Replace("[Währung]", pMaterialart.TMasterCurrency.StrCurrency);
            foreach (var lPlatzhalter in LieferePlatzhalterListe(lÜbersetzt))
            {
                var lFeldName = lPlatzhalter.Replace("[", "");
                lFeldName = lFeldName.Replace("]", "");
                var value = pMaterialart.GetType().GetProperty(lFeldName)?.GetValue(pMaterialart)?.ToString();
                if (value != null)
                {
                    lÜbersetzt = lÜbersetzt.Replace(lPlatzhalter, value);
                }
            }
            return lÜbersetzt;
        }

        /// <summary>
        /// Returns a list of all placeholders in the given text. <br/>
        /// The placeholders are defined by a text between '[' and ']', e.g. [Währung].
        /// </summary>
        /// <param name="pText">Text with placeholders. E.g. 'Einfahrten à [Währung] [DecExternallyCosts]'</param>
        /// <returns>List of placeholders</returns>
        static public List<string> LieferePlatzhalterListe(string pText)
        {
            List<string> lPlatzhalter = new List<string>();
            // The lazy .*? makes "[A] [B]" give two matches instead of one spanning both. Each
            // match keeps its brackets, and repeated placeholders appear once per occurrence.
            var lRegEx = new System.Text.RegularExpressions.Regex(@"\[(.*?)\]");
            foreach (var lMatch in lRegEx.Matches(pText))
            {
                lPlatzhalter.Add(lMatch.ToString());
            }

            return lPlatzhalter;
        }
        #endregion  // Verschiedenes

        private void AktualisiereStatusText(string pText)
        {
            // An empty or whitespace text hides the label. Refresh repaints immediately, because
            // the import runs on the UI thread and no paint messages are processed between its
            // steps.
            mLabelStatus.Visible = string.IsNullOrWhiteSpace(pText) == false;
            mLabelStatus.Text = pText;
            mLabelStatus.Refresh();
        }

        /// <summary>
        /// The import runs on the UI thread under a wait cursor, and finally restores the cursor
        /// even when the import fails. InvalidOperationException is reported as an aborted import;
        /// any other exception is rethrown.
        /// </summary>
        private void mButtonStarteImport_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                Initialisiere();
                Jahr lJahr = (Jahr) mComboBoxJahr.Value;
                Int32 lMonatsZahl = ((Monat) mComboBoxMonat.Value).Monatszahl;
                // The month combo holds the current year's months, so only the month number is
                // taken and then looked up in the selected year. This way the month's end date
                // falls in the chosen year.
                Monat lMonat = lJahr.Monate.FirstOrDefault(o => o.Monatszahl == lMonatsZahl);
                ImportiereParkhäuserDaten(mKonfiguration!.Dateiname, lMonat);
            }
            catch (InvalidOperationException ex)
            {
                AktualisiereStatusText("Import abgebrochen!");
                Meldungen.ZeigeInfoMeldung("Import abgebrochen: "+ Environment.NewLine + ex.Message);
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
    }
}
