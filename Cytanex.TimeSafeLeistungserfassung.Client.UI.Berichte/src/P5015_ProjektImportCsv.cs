/*
 * Imports semicolon-separated project rows and turns them into projects. The form is registered as
 * a report, but most report members are fixed answers or throw NotImplementedException; it is only
 * shown as a modal dialog. ErzeugeDecorator must run before anything that reads
 * mDecorator.Kontext. The import click handler reads the file with LeseCSVDaten and builds every
 * project in memory with ErzeugeProjekte. It then asks once whether to save, so the context is
 * either saved as a whole or discarded. The number prefix decides each row's status, parent
 * project, dates and final number, and the employee list is used to find each project lead.
 */
#region Imports
using System;
using static Cytanex.EAP.Common.Utilities.CsvImportExport;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Import dialog registered as a report. Each row of a semicolon-separated file becomes a
    /// project, and the projects are saved only after the user confirms.
    /// </summary>
    public class P5015_ProjektImportCsv : Form, IBericht
    {
        /// <summary>
        /// Passed as Separator to the CSV reader in LeseCSVDaten.
        /// </summary>
        private const char CsvTrennzeichen = ';';
        /// <summary>
        /// Loaded once in ErzeugeProjekte and passed as the contact to every project created,
        /// closed or not.
        /// </summary>
        private const int KontaktIDMBJ = 327;
        /// <summary>
        /// Both prefixes are checked case-insensitively, and the longer one must be tested first
        /// when stripping.
        /// </summary>
        private const string PräfixAbgeschlosseneProjekte1 = @"ZZ.";
        private const string PräfixAbgeschlosseneProjekte2 = @"ZZ";
        /// <summary>
        /// Identifies the string attribute that receives the Memo column. If no project attribute
        /// has this ID, ErzeugeProjekte passes null on to SetzeMemoText.
        /// </summary>
        private static readonly Guid AttributIDZusatzfeldProjekt = 
            new Guid("6F7C2400-F1DE-4FD6-9404-01278836567E");

        #region Felder

        /// <summary>
        /// Null until ErzeugeDecorator runs. Every data call in the import reads its context
        /// through this field.
        /// </summary>
        private BerichtDecorator mDecorator;

        private IContainer components;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxCSVDateiProjekte;
        private Infragistics.Win.Misc.UltraButton mButtonDateiAuswählen;
        private Infragistics.Win.Misc.UltraButton mButtonStarteImport;
        private Infragistics.Win.Misc.UltraLabel mLabelStatus;
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxInhalt;

        #endregion

        #region Konstruktor

        public P5015_ProjektImportCsv()
        {
            InitializeComponent();
        }

        #endregion

        #region IBericht Members

        /// <summary>
        /// Neither accessor is supported, because the rows come from the chosen file rather than
        /// from a data source.
        /// </summary>
        public IList DatenQuelle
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
        /// Returns null if ErzeugeDecorator has not been called yet.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// False, matching ExportiereInExcel, which throws.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns true for every user, so the form adds no permission check of its own.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get {
                return true;
            }
        }

        /// <summary>
        /// Each call replaces the previous decorator, and the import then uses the context of the
        /// latest one.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// ErzeugeDecorator must run first; the import reads the context from mDecorator.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

        /// <summary>
        /// False for every type, so the form is never offered for a particular object.
        /// </summary>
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
        /// The import creates TProject instances, so the data source type reports that.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(TProject); }
        }

        /// <summary>
        /// Simply returns DatenquelleTyp, so both properties report TProject.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        /// <summary>
        /// Accepts any criteria, including null, without looking at them.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Like PrüfeBerechtigung, this ignores its argument and returns true.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }
        

        /// <summary>
        /// Empty, because the dialog keeps no state that needs rebuilding between uses.
        /// </summary>
        public void ReInitialisiere()
        {

        }

      
        /// <summary>
        /// Both Run overloads throw; the dialog is opened through ZeigeAnMitFilter instead.
        /// </summary>
        public void Run()
        {
            throw new NotImplementedException();
        }

        public void Run(bool syncDocument)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The SetzeDatenquelle overloads all throw, consistent with DatenQuelle.
        /// </summary>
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

        /// <summary>
        /// The large and small icons come from the project resources.
        /// </summary>
        public Bitmap SymbolGross
        {
            get
            {
                return Properties.Resources.plugins_32;
            }
        }

        public Bitmap SymbolKlein
        {
            get { return Properties.Resources.plugins_16; }
        }

        /// <summary>
        /// Builds a new BerichtTyp on every read from the ProjektImportCsv constant.
        /// </summary>
        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.ProjektImportCsv); }
        }

        /// <summary>
        /// Forwards with empty criteria, which the other overload ignores anyway.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// The dialog always opens modally, whatever the filter or preview window.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // bewusst ohne Nutzung des Vorschaufensters
            ShowDialog();
        }
        #endregion


        #region private methods

        /// <summary>
        /// Only an OK result writes the path into the read-only text box. Cancelling keeps whatever
        /// path was chosen earlier.
        /// </summary>
        private void SelektiereCsvDatei()
        {
            OpenFileDialog dlgOpen = new OpenFileDialog();
            // Produces the filter "csv-Dateien (*.csv)|*.csv", so only .csv files are listed.
            dlgOpen.Filter = String.Format("{0} (*.csv)|*.csv", "csv-Dateien");

            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                mTextBoxCSVDateiProjekte.Text = dlgOpen.FileName;
            }
        }

        /// <summary>
        /// The label starts hidden, so the first status message also makes it visible.
        /// </summary>
        private void AktualisiereStatusText(string pText)
        {
            if (!mLabelStatus.Visible)
            {
                mLabelStatus.Visible = true;
            }
            mLabelStatus.Text = pText;
            // The import runs on the UI thread, so without an immediate repaint the label would
            // only change after the handler returns.
            mLabelStatus.Refresh();
        }

        /// <summary>
        /// Returns one DataTable whose columns are named by the title row. ErzeugeProjekte reads
        /// Projektnummer, Bezeichnung, Beginn, Abschluss, Personalnummer, Name and Memo from it.
        /// </summary>
        private DataTable LeseCSVDaten(string pCSVDatei)
        {
            AktualisiereStatusText("Lese CSV-Daten ...");
            // The title row is required because every field is read by its column name. The file
            // must be in the ANSI code page of the current culture.
            DataTable lTabelle = new Import(pCSVDatei)
                                 {
                                     Separator = CsvTrennzeichen, 
                                     IgnoreEmptyLines = true, 
                                     Encoding = Encoding.GetEncoding(Thread.CurrentThread.CurrentCulture.TextInfo.ANSICodePage), 
                                     UseTitleRow = true
                                 }.GetDataTable();
            return lTabelle;
        }

        /// <summary>
        /// Builds one unsaved TProject per table row, in file order, and returns them for the
        /// confirmation in the click handler. Any exception from a row stops the loop, and the
        /// caller then discards everything created so far.
        /// </summary>
        private List<TProject> ErzeugeProjekte(DataTable pTabelleProjektDaten)
        {
            // Loaded once before the loop and shared by every row.
            TProject lPflichtProjekt = BcProjekt.Liefere(mDecorator.Kontext, 42800);
            TContact lEigenerKontakt = BcKontakt.Liefere(mDecorator.Kontext, KontaktIDMBJ);
            // All employees are loaded with an empty filter and searched in memory for each row's
            // project lead.
            List<TEmployee> lMitarbeiterListe = BcMitarbeiter.Liefere(mDecorator.Kontext, new Filterkriterien());
            Attribut lAttributZusatzfeld =
                BcAttribut.Liefere(mDecorator.Kontext, AttributKlasse.Entität.Projekt, AttributDatentyp.Datentyp.Zeichenfolge)
                          .FirstOrDefault(lAttribut => lAttribut.AttributID == AttributIDZusatzfeldProjekt);

            List<TProject> lProjektListe = new List<TProject>();
            // Counts only for the status text and is incremented at the end of each iteration.
            int lNummer = 1;
            foreach (DataRow lDataRow in pTabelleProjektDaten.Rows)
            {
                // The counter is 1-based, e.g. "Erzeuge Projekt 3 von 10".
                this.AktualisiereStatusText(
                    String.Format("Erzeuge Projekt {0} von {1}", lNummer, pTabelleProjektDaten.Rows.Count));

                ProjektInfo lProjektInfo = new ProjektInfo();
                // Field<string> returns null for an empty database value, so Trim throws on a row
                // without Projektnummer or Bezeichnung. A column missing from the title row throws
                // as well.
                string lProjektNummer = lDataRow.Field<string>("Projektnummer").Trim();
                string lProjektBezeichnung = lDataRow.Field<string>("Bezeichnung").Trim();
                DateTime lBeginn = DateTime.MinValue;
                // A failed TryParse leaves DateTime.MinValue, which ProjektInfo turns into null,
                // so an empty or unreadable date yields no date. Parsing follows the current
                // culture.
                DateTime.TryParse(lDataRow.Field<string>("Beginn"), out lBeginn);

                DateTime lAbschluss = DateTime.MinValue;
                // Follows the same rule as Beginn: an empty or unreadable value becomes
                // DateTime.MinValue and later null.
                DateTime.TryParse(lDataRow.Field<string>("Abschluss"), out lAbschluss);

                // The status is taken from the number before any prefix is stripped, since
                // stripping removes the marker.
                var lstatus = BestimmeProjektStatusAusNummer(lProjektNummer);

                TProject lProjekt = null;
                // Closed projects are recognised by the status ID taken from the number prefix.
                if (lstatus.ID == (int)ProjektStatus.Konstanten.Abgeschlossen)
                {
                    // Closed projects pass null where all other rows pass lPflichtProjekt.
                    lProjekt = BcProjekt.ErzeugeProjekt(mDecorator.Kontext, null, lEigenerKontakt, null);

                    // Projects numbered "ZY." get no dates, so DtStart and DtEnd stay null; other
                    // closed projects take both dates from the file.
                    if (!IstInternesAbgeschlossenesProjekt(lProjektNummer))
                    {
                        lProjektInfo.Beginn = lBeginn;
                        lProjektInfo.Abschluss = lAbschluss;
                    }

                    // "ZZ." must be tested before "ZZ", since "ZZ" also matches "ZZ." and would
                    // leave the dot; "ZZ.4711" and "ZZ4711" both become "4711". Numbers starting
                    // with "ZY." keep their prefix.
                    if (lProjektNummer.StartsWith(PräfixAbgeschlosseneProjekte1, StringComparison.InvariantCultureIgnoreCase))
                        lProjektNummer = lProjektNummer.Substring(3);
                    else if (lProjektNummer.StartsWith(PräfixAbgeschlosseneProjekte2, StringComparison.InvariantCultureIgnoreCase))
                        lProjektNummer = lProjektNummer.Substring(2);
                }
                else
                {
                    // Projects that are not closed are created under lPflichtProjekt, and both
                    // dates come from the file.
                    lProjekt = BcProjekt.ErzeugeProjekt(mDecorator.Kontext, null, lEigenerKontakt, lPflichtProjekt);

                    // Teilprojekt hat als Beginn und Abschluss die Datumsangaben direkt aus der csv-Datei
                    lProjektInfo.Beginn = lBeginn;
                    lProjektInfo.Abschluss = lAbschluss;
                }

                // For closed projects this is the number after prefix stripping, e.g. "4711" for
                // "ZZ.4711".
                lProjektInfo.ProjektNummer = lProjektNummer;
                lProjektInfo.ProjektBezeichnung = lProjektBezeichnung;
                lProjektInfo.Status = lstatus;

                // int.MinValue marks "no personnel number"; LiefereProjektLeiter then falls back
                // to the name column.
                int lPersonalNummerProjektLeiter = int.MinValue;
                // A failed TryParse writes 0 into the out variable, so it must be reset. Otherwise
                // 0 would be looked up as a personnel number. Example: an empty Personalnummer
                // gives null, TryParse returns false, the value becomes int.MinValue, and the Name
                // column is used.
                if (!int.TryParse(lDataRow.Field<string>("Personalnummer"), out lPersonalNummerProjektLeiter))
                    lPersonalNummerProjektLeiter = int.MinValue;

                // May be null or blank; LiefereProjektLeiter then finds no lead by name.
                string lNameProjektLeiter = lDataRow.Field<string>("Name");
                lProjektInfo.ProjektLeiter = LiefereProjektLeiter(lPersonalNummerProjektLeiter, lNameProjektLeiter, lMitarbeiterListe);

                lProjekt.StrProjectNo = lProjektInfo.ProjektNummer;
                lProjekt.StrDesignation = lProjektInfo.ProjektBezeichnung;
                lProjekt.Status = lProjektInfo.Status;
                // These receive null when the date was missing or unreadable, or when the project
                // is a "ZY." project.
                lProjekt.DtStart = lProjektInfo.Beginn;
                lProjekt.DtEnd = lProjektInfo.Abschluss;

                // Without a matching lead, the team keeps the standard employee it starts with.
                if (lProjektInfo.ProjektLeiter != null)
                {
                    // ProjektTeam löschen, welches initial mit dem Standardmitarbeiter gefüllt wird
                    lProjekt.ProjektTeam.Clear();
                    // The found lead becomes the only initial team member. The true flag is passed
                    // through to BcProjektTeam.Erzeuge.
                    BcProjektTeam.Erzeuge(mDecorator.Kontext, lProjektInfo.ProjektLeiter, lProjekt, true);
                }

                string lMemoText = lDataRow.Field<string>("Memo");
                // The shared attribute found before the loop is used for every row.
                SetzeMemoText(lMemoText, lProjekt, lAttributZusatzfeld);

                lProjektListe.Add(lProjekt);
                lNummer++;
            }
            return lProjektListe;
        }

        /// <summary>
        /// An empty or whitespace memo creates no attribute value at all.
        /// </summary>
        private void SetzeMemoText(string pMemoText, TProject pProjekt, Attribut pAttribut)
        {
            if (!String.IsNullOrWhiteSpace(pMemoText))
            {
                // The project is handed over through its IZusätzlicheAttributDefinition interface,
                // which BcAttributWert.Erzeuge expects.
                IZusätzlicheAttributDefinition lZusätzlicheAttribute = pProjekt;

                // A new attribute value is created for the project and given the trimmed memo
                // text.
                BcAttributWert.Erzeuge(mDecorator.Kontext, pAttribut, lZusätzlicheAttribute).WertZeichen =
                    pMemoText.Trim();
            }
        }

        /// <summary>
        /// A personnel number takes precedence. If it is given but matches no employee, the name is
        /// not tried and the result is null. The name is compared case-insensitively with both
        /// GanzerName and GanzerNameInvers, and the first match wins.
        /// </summary>
        private TEmployee LiefereProjektLeiter(int? pPersonalNummerProjektLeiter, string pNameProjektLeiter, List<TEmployee> pMitarbeiterListe)
        {
            TEmployee lProjektLeiter = null;
            // Both null and int.MinValue mean no personnel number. A parsed 0, for example, is
            // still looked up as personnel number 0.
            if (pPersonalNummerProjektLeiter != null && pPersonalNummerProjektLeiter != int.MinValue)
            {
                lProjektLeiter =
                    pMitarbeiterListe.FirstOrDefault(lMitarbeiter => lMitarbeiter.LPersonalNo == pPersonalNummerProjektLeiter.Value);
            }
            else if (!String.IsNullOrWhiteSpace(pNameProjektLeiter))
            {
                // Trimming lets a padded name such as " Name Vorname " match GanzerNameInvers when
                // that holds "Name Vorname".
                pNameProjektLeiter = pNameProjektLeiter.Trim();
                lProjektLeiter =
                    pMitarbeiterListe.FirstOrDefault(
                        lMitarbeiter =>
                        lMitarbeiter.GanzerName.Equals(pNameProjektLeiter, StringComparison.InvariantCultureIgnoreCase)
                        ||
                        lMitarbeiter.GanzerNameInvers.Equals(pNameProjektLeiter, StringComparison.InvariantCultureIgnoreCase));
            }
            return lProjektLeiter;
        }

        /// <summary>
        /// Case-insensitive, so "zy.12" counts as well. The name says normalised, but it receives
        /// the number as read, after only Trim.
        /// </summary>
        private bool IstInternesAbgeschlossenesProjekt(string pProjektNummerNormalisiert)
        {
            return pProjektNummerNormalisiert.StartsWith(@"ZY.", StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Checking "ZZ" alone would already cover "ZZ.", so only "ZY." adds a separate case.
        /// </summary>
        private ProjektStatus BestimmeProjektStatusAusNummer(string pProjektNummerNormalisiert)
        {
            // The prefix tests ignore case, so "zz12" and "zy.5" also count as closed. Every other
            // number is treated as in progress.
            if (pProjektNummerNormalisiert.StartsWith(PräfixAbgeschlosseneProjekte1,
                                                      StringComparison.InvariantCultureIgnoreCase) ||
                pProjektNummerNormalisiert.StartsWith(PräfixAbgeschlosseneProjekte2,
                                                      StringComparison.InvariantCultureIgnoreCase) ||
                IstInternesAbgeschlossenesProjekt(pProjektNummerNormalisiert))
            {
                return new ProjektStatus(ProjektStatus.Konstanten.Abgeschlossen);
            }
            return new ProjektStatus(ProjektStatus.Konstanten.InArbeit);
        }

        #endregion

        #region private events

        /// <summary>
        /// Only opens the file dialog; the import starts with the other button.
        /// </summary>
        private void mButtonDateiAuswählen_Click(object sender, EventArgs e)
        {
            this.SelektiereCsvDatei();
        }

        private void mButtonStarteImport_Click(object sender, EventArgs e)
        {
            // The path is not checked for existence here. A missing file fails inside LeseCSVDaten
            // and ends in the catch block.
            string lDatei = mTextBoxCSVDateiProjekte.Text;
            // The text box is read-only and is filled only through the file dialog.
            if (String.IsNullOrWhiteSpace(lDatei))
            {
                UserControls.Meldungen.ZeigeInfoMeldung("Keine CSV-Datei für den Import ausgewählt!");
                return;
            }

            // The import blocks the UI thread, so the wait cursor is the only busy indicator
            // besides the status label.
            this.Cursor = Cursors.WaitCursor;
            // If reading or creating throws, the pending changes in the context are discarded
            // and the error is shown; the finally block restores the cursor.
            try
            {
                // Reading and creating both finish before the question, so the count shown equals
                // the number of data rows.
                DataTable lTabelleProjektDaten = this.LeseCSVDaten(lDatei);
                List<TProject> lProjektListe = this.ErzeugeProjekte(lTabelleProjektDaten);

                if (MessageBox.Show(this,
                                    String.Format("Es werden {0} Projekte in die Datenbank gespeichert. Möchten Sie fortsetzen?", lProjektListe.Count),
                                    "Projekte speichern",
                                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Projects exist only in the context until this point. Saving or discarding
                    // here ensures a declined import leaves nothing pending.
                    mDecorator.Kontext.Speicher.Speichere(true);
                    // Shown only after Speichere returns. An exception from saving goes to the
                    // catch block instead.
                    UserControls.Meldungen.ZeigeInfoMeldung("Projekte erfolgreich in Datenbank gespeichert.");
                }
                else
                {
                    // Answering No drops every project, team entry and attribute value created in
                    // the loop.
                    mDecorator.Kontext.Speicher.VerwerfeÄnderungen();
                }
            }
            catch (Exception lException)
            {
                // Discarding first ensures a failed row leaves no partly created projects in the
                // context.
                mDecorator.Kontext.Speicher.VerwerfeÄnderungen();
                MessageBox.Show(this, lException.Message, "Projektimport", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer container only when it exists and disposal is explicit, then lets
        /// the form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the path row, the start button and a status label that stays hidden until the
        /// first status update replaces its placeholder text. The form scales by DPI and opens
        /// centred.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextBoxCSVDateiProjekte = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mButtonDateiAuswählen = new Infragistics.Win.Misc.UltraButton();
            this.mButtonStarteImport = new Infragistics.Win.Misc.UltraButton();
            this.mLabelStatus = new Infragistics.Win.Misc.UltraLabel();
            this.mGroupBoxInhalt = new Infragistics.Win.Misc.UltraGroupBox();
            ((ISupportInitialize)(this.mTextBoxCSVDateiProjekte)).BeginInit();
            ((ISupportInitialize)(this.mGroupBoxInhalt)).BeginInit();
            this.mGroupBoxInhalt.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel8
            // 
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel8.Appearance = appearance1;
            this.ultraLabel8.ImeMode = ImeMode.NoControl;
            this.ultraLabel8.Location = new Point(12, 12);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new Size(653, 14);
            this.ultraLabel8.TabIndex = 310;
            this.ultraLabel8.Text = "CSV-Datei mit den Projekten:";
            // 
            // mTextBoxCSVDateiProjekte
            // 
            appearance2.Cursor = Cursors.Default;
            appearance2.TextHAlignAsString = "Left";
            this.mTextBoxCSVDateiProjekte.Appearance = appearance2;
            this.mTextBoxCSVDateiProjekte.Cursor = Cursors.Default;
            this.mTextBoxCSVDateiProjekte.Location = new Point(12, 32);
            this.mTextBoxCSVDateiProjekte.Name = "mTextBoxCSVDateiProjekte";
            this.mTextBoxCSVDateiProjekte.ReadOnly = true;
            this.mTextBoxCSVDateiProjekte.Size = new Size(637, 21);
            this.mTextBoxCSVDateiProjekte.TabIndex = 309;
            this.mTextBoxCSVDateiProjekte.TabStop = false;
            // 
            // mButtonDateiAuswählen
            // 
            this.mButtonDateiAuswählen.Location = new Point(655, 32);
            this.mButtonDateiAuswählen.Name = "mButtonDateiAuswählen";
            this.mButtonDateiAuswählen.Size = new Size(38, 21);
            this.mButtonDateiAuswählen.TabIndex = 311;
            this.mButtonDateiAuswählen.Text = "...";
            this.mButtonDateiAuswählen.Click += new EventHandler(this.mButtonDateiAuswählen_Click);
            // 
            // mButtonStarteImport
            // 
            this.mButtonStarteImport.Location = new Point(591, 71);
            this.mButtonStarteImport.Name = "mButtonStarteImport";
            this.mButtonStarteImport.Size = new Size(102, 28);
            this.mButtonStarteImport.TabIndex = 312;
            this.mButtonStarteImport.Text = "Import starten";
            this.mButtonStarteImport.Click += new EventHandler(this.mButtonStarteImport_Click);
            // 
            // mLabelStatus
            // 
            this.mLabelStatus.Location = new Point(12, 108);
            this.mLabelStatus.Name = "mLabelStatus";
            this.mLabelStatus.Size = new Size(681, 23);
            this.mLabelStatus.TabIndex = 313;
            this.mLabelStatus.Text = "ultraLabel1";
            this.mLabelStatus.Visible = false;
            // 
            // mGroupBoxInhalt
            // 
            this.mGroupBoxInhalt.Controls.Add(this.ultraLabel8);
            this.mGroupBoxInhalt.Controls.Add(this.mTextBoxCSVDateiProjekte);
            this.mGroupBoxInhalt.Controls.Add(this.mButtonDateiAuswählen);
            this.mGroupBoxInhalt.Controls.Add(this.mButtonStarteImport);
            this.mGroupBoxInhalt.Controls.Add(this.mLabelStatus);
            this.mGroupBoxInhalt.Dock = DockStyle.Fill;
            this.mGroupBoxInhalt.Location = new Point(0, 0);
            this.mGroupBoxInhalt.Name = "mGroupBoxInhalt";
            this.mGroupBoxInhalt.Size = new Size(707, 134);
            this.mGroupBoxInhalt.TabIndex = 314;
            // 
            // P5015_ProjektImportCsv
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(707, 134);
            this.Controls.Add(this.mGroupBoxInhalt);
            this.Name = "P5015_ProjektImportCsv";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Projektimport aus CSV-Datei";
            ((ISupportInitialize)(this.mTextBoxCSVDateiProjekte)).EndInit();
            ((ISupportInitialize)(this.mGroupBoxInhalt)).EndInit();
            this.mGroupBoxInhalt.ResumeLayout(false);
            this.mGroupBoxInhalt.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Holds the values of one row between parsing and assignment to the project.
        /// </summary>
        private class ProjektInfo
        {
            /// <summary>
            /// Null means no date. The dates are held here so that the setters below can map
            /// DateTime.MinValue to null.
            /// </summary>
            private DateTime? mBeginn;
            private DateTime? mAbschluss;

            /// <summary>
            /// Carries the number after any prefix stripping, not necessarily the file value.
            /// </summary>
            internal string ProjektNummer { get; set; }
            internal string ProjektBezeichnung { get; set; }

            internal DateTime? Beginn
            {
                get { return mBeginn; }
                set
                {
                    // Setting null leaves the previous value unchanged, and DateTime.MinValue
                    // clears it to null.
                    if (value.HasValue)
                    {
                        if (value == DateTime.MinValue)
                        {
                            mBeginn = null;
                            return;
                        }

                        mBeginn = value.Value;
                    }
                }
            }

            internal DateTime? Abschluss
            {
                get { return mAbschluss; }
                // Follows the same rule as Beginn: null is ignored and DateTime.MinValue clears
                // the value.
                set
                {
                    if (value.HasValue)
                    {
                        if (value == DateTime.MinValue)
                        {
                            mAbschluss = null;
                            return;
                        }

                        mAbschluss = value.Value;
                    }
                }
            }

            internal string MemoText { get; set; }
            internal ProjektStatus Status { get; set; }
            internal TContact Kontakt { get; set; }
            /// <summary>
            /// Null when no employee matched, and ErzeugeProjekte then leaves the project team
            /// unchanged.
            /// </summary>
            internal TEmployee ProjektLeiter { get; set; }
        }
    }
}
