/*
 * Lets the user pick one CSV file of organisations and one of contacts, read them into view-model
 * lists, check them through AdressImport and hand the result to the preview control on the second
 * tab. ZeigeAnMitFilter reads the saved Konfiguration from the report definition's XML, fills the
 * input fields and opens the dialog modally. Clicks on the formatted link label are routed by
 * their LinkRef to template creation, file selection or LeseDatenEin. LeseDatenEin reads the files
 * through the static generic reader, builds the AdressImport, compares column counts, saves the
 * settings and unlocks the preview tab. ErzeugeDecorator must run first, because loading, showing,
 * saving and the rights check all go through mDecorator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using Infragistics.Win;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using System.Drawing;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Adressimport aus CSV-Dateien
    /// </summary>
    public partial class P5010_AdressImportCsv : UserControls.BasisDialog, Common.Interfaces.IBericht
    {
        #region private Felder

        /// <summary>
        /// The same separator is used to read the files and to write the format templates, so a
        /// template produced here can be filled in and read back.
        /// </summary>
        private const char mCsvTrennzeichen = ';';
        /// <summary>
        /// Set only in ZeigeAnMitFilter. SpeichereKonfiguration writes into it without a null
        /// check, so the dialog has to be shown through ZeigeAnMitFilter before any data is read or
        /// an import starts.
        /// </summary>
        private Konfiguration mKonfiguration;

        /// <summary>
        /// Speichert die Selektionskriterien in die Konfiguration.
        /// </summary>
        private void SpeichereKonfiguration()
        {
            // Copies the current inputs and the preview options into mKonfiguration, serialises it
            // to XML, stores the XML on the report definition and saves through the context's
            // storage. Both LeseDatenEin and the import's Start handler call it.
            try
            {
                Cursor = Cursors.WaitCursor;

                //KonfigStructure
                mKonfiguration.DateinameOrganisationenCSV = mTextBoxCSVDateiOrganisationen.Text;
                mKonfiguration.DateinameKontakteCSV = mTextBoxCSVDateiKontakte.Text;
                mKonfiguration.Spaltenübeschriften = mCheckEditorSpaltenüberschriften.Checked;
                mKonfiguration.BestehendeErsetzen = mAdressImportVorschau.BestehendeErsetzen;
                mKonfiguration.NurDefinierteWerteÜbernehmen = mAdressImportVorschau.NurDefinierteWerteÜbernehmen;
                // The preview's NurUndefinierteWerteÜberschrieben maps to the configuration's
                // NurUndefinierteWerteÜbernehmen. ZeigeAnMitFilter maps the same pair back, so
                // both places must change together.
                mKonfiguration.NurUndefinierteWerteÜbernehmen = mAdressImportVorschau.NurUndefinierteWerteÜberschrieben;

                //Konfiguration anfügen
                string lXMLKonfiguration = SerializationExtensions.Serialisiere(mKonfiguration);

                // The XML must be on the report definition before Speichere is called, or the
                // older configuration would be saved.
                mDecorator.Berichtsdefinition.XMLKonfiguration = lXMLKonfiguration;
                mDecorator.Kontext.Speicher.Speichere(false);
            }
            catch (Exception lEx)
            {
                MessageBox.Show(String.Format("Beim Speichern der Konfiguration ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, lEx.Message));
                // The error is shown to the user and then rethrown, so the caller's remaining
                // steps are skipped. In LeseDatenEin this means the preview tab is not unlocked.
                // The finally block still restores the cursor.
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Ereignisse

        private void mFormattedLinkLabel_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // LinkRef values that match none of the branches below are ignored.
            string lLinkRef = e.LinkRef;

            if (lLinkRef == "LinkAnleitung")
            {
                HilfsFunktionen.StarteProgrammZuDatei(HilfsFunktionen.BildeURLKnowledgeBaseARtikel(AdressImport.mKBArtikel), null);
            }
            else if (lLinkRef == "FormatvorlageOrganisationen")
            {
                // The template is written to the temp folder first, and the returned path is then
                // opened with the program associated with .csv files.
                HilfsFunktionen.StarteProgrammZuDatei(ErzeugeFormatvorlage(AdressImport.VMAdresse.AdressTyp.Organisation), null);
            }
            else if (lLinkRef == "FormatvorlageKontakte")
            {
                HilfsFunktionen.StarteProgrammZuDatei(ErzeugeFormatvorlage(AdressImport.VMAdresse.AdressTyp.Kontakt), null);
            }
            else if (lLinkRef == "CsvSelektionOrganisationen")
            {
                // Only stores the chosen path in the text box. The file is not read until the
                // DatenEinlesen link is clicked.
                SelektiereCsvDatei(AdressImport.VMAdresse.AdressTyp.Organisation);
            }
            else if (lLinkRef == "CsvSelektionKontakte")
            {
                SelektiereCsvDatei(AdressImport.VMAdresse.AdressTyp.Kontakt);
            }
            else if (lLinkRef == "DatenEinlesen")
            {
                LeseDatenEin();
            }
        }

        /// <summary>
        /// A file whose text box is blank is skipped, and its list stays empty. If a path is
        /// entered but the file does not exist, an info message is shown and the method returns
        /// early. In that case the preview data and the tabs stay unchanged, and the finally block
        /// restores the cursor.
        /// </summary>
        private void LeseDatenEin()
        {
            Cursor = Cursors.WaitCursor;
            
            try
            {
                int lAnzahlFelderOrganisationen = 0;
                int lAnzahlFelderContakte = 0;
                List<AdressImport.VMOrganisation> lOrganisation = new List<AdressImport.VMOrganisation>();

                //Organisationens-Csv einlesen
                var lOrganisationenDefiniert = !String.IsNullOrWhiteSpace(mTextBoxCSVDateiOrganisationen.Text);
                if (lOrganisationenDefiniert)
                {
                    //existiert die Datei?
                    if (System.IO.File.Exists(mTextBoxCSVDateiOrganisationen.Text))
                    {
                        // The out value is the number of columns found in the file. It is compared
                        // further down with the number of fields the preview expects.
                        lOrganisation = LeseDatenEin<AdressImport.VMOrganisation>(mTextBoxCSVDateiOrganisationen.Text, mCheckEditorSpaltenüberschriften.Checked, out lAnzahlFelderOrganisationen);
                    }
                    else
                    {
                        //Infofenster ausgeben
                        Meldungen.ZeigeInfoMeldung(this, String.Format("Die Datei '{0}' mit den Organisationen wurde nicht gefunden!", mTextBoxCSVDateiOrganisationen.Text));
                        return;
                    }
                }

                List<AdressImport.VMKontakte> lKontakte = new List<AdressImport.VMKontakte>();

                //Kontakt-Csv einlesen
                var lKontakteDefiniert = !String.IsNullOrWhiteSpace(mTextBoxCSVDateiKontakte.Text);
                if (lKontakteDefiniert)
                {
                    //existiert die Datei?
                    if (System.IO.File.Exists(mTextBoxCSVDateiKontakte.Text))
                    {
                        lKontakte = LeseDatenEin<AdressImport.VMKontakte>(mTextBoxCSVDateiKontakte.Text, mCheckEditorSpaltenüberschriften.Checked, out lAnzahlFelderContakte);
                    }
                    else
                    {
                        //Infofenster ausgeben
                        Meldungen.ZeigeInfoMeldung(this, String.Format("Die Datei '{0}' mit den Kontakten wurde nicht gefunden!", mTextBoxCSVDateiKontakte.Text));

                        return;
                    }
                }

                // The Start handler is attached so the settings are saved again when the import
                // itself begins. Validiere runs with the preview's current BestehendeErsetzen
                // setting before the AdressImport is handed to the preview.
                var lAdressImportLogik = new AdressImport(mDecorator.Kontext, lOrganisation, lKontakte, false);
                lAdressImportLogik.Start += lAdressImportLogik_Start;
                lAdressImportLogik.Validiere(mAdressImportVorschau.BestehendeErsetzen);
                mAdressImportVorschau.SetzeDatenquelle(lAdressImportLogik);

                // The count check only runs for files that were actually given. A mismatch does
                // not stop the flow. For example, a file with 12 columns against 13 expected
                // fields shows the message, but the data still reaches the preview and the tab is
                // still unlocked.
                if (lOrganisationenDefiniert)
                {
                    int lAnzahlAbzufüllenderFelderOrganisation = mAdressImportVorschau.LiefereSpalten(AdressImport.VMAdresse.AdressTyp.Organisation, true).Count;
                    if (lAnzahlFelderOrganisationen != lAnzahlAbzufüllenderFelderOrganisation)
                    {
                        Meldungen.ZeigeExceptionMeldung(this, 
                            $@"Die Anzahl der eingelesenen Felder ({lAnzahlFelderOrganisationen}) in der csv-Datei mit den Organisationen stimmt nicht mit der Anzahl abzufüllender Felder ({lAnzahlAbzufüllenderFelderOrganisation}) überein!
Eventuell ist in dieser Programmversion ein neues Feld hinzugekommen.Prüfen Sie bitte die Daten in der Vorschau und passen Sie die csv-Datei mit den Organisationen an!", null, null);
                    }
                }

                if (lKontakteDefiniert)
                {
                    int lAbzufüllendeKontaktfelder = mAdressImportVorschau.LiefereSpalten(AdressImport.VMAdresse.AdressTyp.Kontakt, true).Count;
                    if (lAnzahlFelderContakte != lAbzufüllendeKontaktfelder)
                    {
                        Meldungen.ZeigeExceptionMeldung(this, 
                            $@"Die Anzahl der eingelesenen Felder ({lAnzahlFelderContakte}) in der csv-Datei mit den Kontakten stimmt nicht mit der Anzahl abzufüllender Felder ({lAbzufüllendeKontaktfelder}) überein!
Eventuell ist in dieser Programmversion ein neues Feld hinzugekommen.Prüfen Sie bitte die Daten in der Vorschau und passen Sie die csv-Datei mit den Kontakten an", null, null);
                    }
                }

                //Konfiguration speichern
                SpeichereKonfiguration();

                // The preview tab page is created disabled in the designer. It becomes reachable
                // only after a read that got this far without an exception.
                mUltraTabPageControlVorschauImport.Tab.Enabled = true;
                mUltraTabControl.SelectedTab = mUltraTabPageControlVorschauImport.Tab;
            }
            catch (System.IO.IOException lIOException)
            {
                // IOException is shown as an info message with a hint that the file may be open in
                // another program.
                string lFehler = $@"Folgender Fehler ist aufgetreten:
{lIOException.Message}

Stellen Sie sicher, dass die Datei nicht in einem anderen Programm geöffnet ist!";

                Meldungen.ZeigeInfoMeldung(this, lFehler);
            }
            catch (DuplicateNameException lDuplicateNameException)
            {
                // A DuplicateNameException from reading is shown with a hint to check the
                // header-row option. If the header option is on but the first line is really data,
                // repeated values there become duplicate column names.
                string lFehler = $@"Folgender Fehler ist aufgetreten:
{lDuplicateNameException.Message}

Prüfen Sie, ob ihre Daten wirklich Spaltenüberschriften enthalten!";

                Meldungen.ZeigeInfoMeldung(this, lFehler);
            }
            catch
            {
                // All other exceptions propagate unchanged to the caller, and the cursor is still
                // reset by the finally block.
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Ereignishandler der Adressimport-Logik. Wird gerufen, wenn der externe Datenaustausch gestartet wird 
        /// (Import aus oder Export in externe Systeme,bzw in CSV-Dateien).
        /// </summary>
        void lAdressImportLogik_Start(AdressImport pQuelle, AdressImport.StartEventArgs pArgumente)
        {
            // Saving at this point keeps the import options the user changed on the preview tab,
            // since LeseDatenEin saved them before the preview was shown.
            SpeichereKonfiguration();
        }

        /// <summary>
        /// Liest csv-Datei mit Adressen ein
        /// </summary>
        public static List<T> LeseDatenEin<T>(string pDateiNameCSV, bool pSpaltenüberschriften, out int pAnzahlFelder)
            where T : AdressImport.IFeldIndex, new()
        {
            // If the path is blank, no file is opened: the result is an empty list and
            // pAnzahlFelder is 0.
            List<T> lDaten = new List<T>();
            if (String.IsNullOrWhiteSpace(pDateiNameCSV))
            {
                pAnzahlFelder = 0;
            }
            else
            {
                var lImportObjekt = new Cytanex.EAP.Common.Utilities.CsvImportExport.Import(pDateiNameCSV);
                lImportObjekt.Separator = mCsvTrennzeichen;
                lImportObjekt.IgnoreEmptyLines = true;
                // The file is decoded with the ANSI code page of the current thread's culture.
                lImportObjekt.Encoding = Encoding.GetEncoding(System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ANSICodePage);
                // When true, the first line supplies the column names instead of being read as a
                // data row.
                lImportObjekt.UseTitleRow = pSpaltenüberschriften;

                //Import durchführen
                var lTable = lImportObjekt.GetDataTable();

                //VM erstellen
                foreach (DataRow lRow in lTable.Rows)
                {
                    // One T is created per data row, which is why the constraint requires a
                    // parameterless constructor.
                    T lObjekt = new T();

                    for (int i = 0; i < lTable.Columns.Count; i++)
                    {
                        var lColumname = lTable.Columns[i].ColumnName;

                        // A column whose name Attribut.IstSchlüssel accepts is stored under the
                        // Guid parsed from that name, so its position in the file does not matter.
                        // Every other column is stored by its position. For example, a non-key
                        // column at index 0 goes to lObjekt[0].
                        if (Attribut.IstSchlüssel(lColumname))
                        {
                            lObjekt[Guid.Parse(lColumname)] = lRow[i];
                        }
                        else
                        {   //es handelt sich um eine fixe Spalte
                            lObjekt[i] = lRow[i];
                        }
                    }

                    lDaten.Add(lObjekt);
                }

                // This counts all columns of the table, key columns and positional columns
                // together.
                pAnzahlFelder = lTable.Columns.Count;
            }

            return lDaten;
        }

        /// <summary>
        /// Bildet den Dateinamen einer Formatvorlage
        /// </summary>
        private string BildeFormatvorlageDateiName(AdressImport.VMAdresse.AdressTyp pAdressTyp)
        {
            // Each address type gets a fixed file name in the user's temp folder. Any other
            // AdressTyp value leaves the name empty, so Path.Combine yields the temp folder
            // itself.
            var lDateiName = string.Empty;

            switch (pAdressTyp)
            {
                case AdressImport.VMAdresse.AdressTyp.Organisation:
                    lDateiName = "Organisationen.csv";
                    break;
                case AdressImport.VMAdresse.AdressTyp.Kontakt:
                    lDateiName = "Kontakte.csv";
                    break;
            }

            //Pfad anfügen
            lDateiName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), lDateiName);

            //Prüfen, ob Datei gelockt ist
            if (HilfsFunktionen.IstDateiGelocked(lDateiName))
            {   //neuen Namen definieren
                lDateiName = HilfsFunktionen.BildeFreienDateinamen(lDateiName);
            }

            return lDateiName;
        }

        /// <summary>
        /// erzeugt eine Formatvorlage.
        /// </summary>
        public string ErzeugeFormatvorlage(AdressImport.VMAdresse.AdressTyp pAdressTyp)
        {
            try
            {
                // Writes a single header line with every column caption followed by the separator.
                // For headers A and B the line is "A;B;" plus a newline. An existing file at the
                // path is overwritten.
                string lDateiName = BildeFormatvorlageDateiName(pAdressTyp);

                var lSpaltenüberschriften = mAdressImportVorschau.LiefereSpaltenüberschriften(pAdressTyp);

                using (System.IO.StreamWriter lStreamWriter = new System.IO.StreamWriter(lDateiName, false, System.Text.Encoding.Default))
                {
                    foreach (var lSpaltenüberschrift in lSpaltenüberschriften)
                    {
                        lStreamWriter.Write(lSpaltenüberschrift);
                        lStreamWriter.Write(mCsvTrennzeichen);
                    }
                    lStreamWriter.Write(lStreamWriter.NewLine);
                }

                return lDateiName;
            }
            catch (Exception lException)
            {
                // Any failure is wrapped in a new exception with a German message, and the
                // original exception is kept as the inner exception.
                throw new Exception(String.Format("Beim Exportieren der Daten in eine CSV-Datei ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, lException.Message), lException);
            }
        }

        ///<summary>Selektiert AdressElement-CSV-Datei</summary>
        private void SelektiereCsvDatei(AdressImport.VMAdresse.AdressTyp pAdressTyp)
        {
            OpenFileDialog lOpenFileDialog = new OpenFileDialog();
            lOpenFileDialog.Filter = string.Format("{0} (*.csv)|*.csv", "csv-Dateien");

            // If the dialog is cancelled, the previously entered path stays as it was.
            if (lOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                switch (pAdressTyp)
                {
                    case AdressImport.VMAdresse.AdressTyp.Organisation:
                        mTextBoxCSVDateiOrganisationen.Text = lOpenFileDialog.FileName;
                        break;
                    case AdressImport.VMAdresse.AdressTyp.Kontakt:
                        mTextBoxCSVDateiKontakte.Text = lOpenFileDialog.FileName;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        #region Konstruktoren

        public P5010_AdressImportCsv()
        {
            InitializeComponent();
        }

        #endregion

        private void P5010_AdressImportCsv_Load(object sender, EventArgs e)
        {
            // Aktivieren uses mDecorator.Kontext, so ErzeugeDecorator must have been called before
            // the form loads.
            mUltraTabControl.DrawFilter = new UserControls.NoFocusRect();

            //Datenquelle für Vorschau setzen
            mAdressImportVorschau.Aktivieren(mDecorator.Kontext);
        }

        #region IBericht Member

        public virtual Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_16; }
        }

        public virtual Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_32; }
        }

        /// <summary>
        /// Set by ErzeugeDecorator and used by loading, saving, reading and
        /// HatBenutzerGenügendRechte.
        /// </summary>
        protected BerichtDecorator mDecorator; //nicht privat, damit Subklassen diesen Decorator holen können.

        public Common.Interfaces.IBerichtDecorator ErzeugeDecorator(Common.Interfaces.IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public virtual void Initialisiere()
        {
            // Only checks that ErzeugeDecorator has been called. It does not load anything.
            if (mDecorator == null)
                throw (new Exception("Es wurde kein Berichtsdecorator erzeugt!"));
        }

        public void ReInitialisiere()
        {
            throw new NotImplementedException();
        }

        public Common.Interfaces.IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster)
        {
            this.ZeigeAnMitFilter(pVorschaufenster, Filterkriterien.LeereListe);
        }

        public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The filter criteria are not used. The dialog state comes entirely from the XML
            // stored on the report definition, and base.ShowDialog blocks until the dialog is
            // closed.
            mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);

            //Konfiguration in Eingabefelder übertragen
            mTextBoxCSVDateiOrganisationen.Text = mKonfiguration.DateinameOrganisationenCSV;
            mTextBoxCSVDateiKontakte.Text = mKonfiguration.DateinameKontakteCSV;
            mCheckEditorSpaltenüberschriften.Checked = mKonfiguration.Spaltenübeschriften;
            mAdressImportVorschau.BestehendeErsetzen = mKonfiguration.BestehendeErsetzen;
            mAdressImportVorschau.NurDefinierteWerteÜbernehmen = mKonfiguration.NurDefinierteWerteÜbernehmen;
            mAdressImportVorschau.NurUndefinierteWerteÜberschrieben = mKonfiguration.NurUndefinierteWerteÜbernehmen;

            //Dialog anzeigen
            base.ShowDialog();
        }

        private void mPictureBoxOrganisationsdateiLöschen_Click(object sender, EventArgs e)
        {
            // Clearing the path makes the next read skip the organisation file, and the next save
            // stores an empty name.
            mTextBoxCSVDateiOrganisationen.Text = String.Empty;
        }

        private void mPictureBoxKontaktdateiLöschen_Click(object sender, EventArgs e)
        {
            // Clearing the path makes the next read skip the contact file, and the next save
            // stores an empty name.
            mTextBoxCSVDateiKontakte.Text = String.Empty;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new NotImplementedException();
        }

        public System.Collections.IList DatenQuelle
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Both checks accept any filter. Access is instead governed by HatBenutzerGenügendRechte.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public void Run()
        {
            throw new NotImplementedException();
        }

        public void Run(bool syncDocument)
        {
            throw new NotImplementedException();
        }

        public bool IstFürProgammVarianteVerfügbar { get { return true; } }

        /// <summary>
        /// Requires the logged-in user's right to change addresses, and reads it through
        /// mDecorator, which must be set first.
        /// </summary>
        public bool HatBenutzerGenügendRechte { get { return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffAdressen.Ändern; } }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstVorschauVerfügbar { get { return false; } }

        public bool LayoutImportExportMöglich { get { return false; } }

        public bool IstHauptbericht { get { return true; } }

        public Type DatenquelleTyp { get { return typeof(Daten.Interfaces.IKunde); } }

        public Type DatenquelleTypBasis { get { return DatenquelleTyp; } }

        public BerichtTyp Typ { get { return new BerichtTyp(BerichtTyp.Konstanten.ZeiterfassungVerrechenbareAbsenzen_Tagebericht_hierarchisch); } }

        public bool IstIndividuell { get { return true; } }

        public bool ExcelExportIstMöglich { get { return false; } }

        public void ExportiereInExcel() { }

        #endregion

        #region Klassen

        /// <summary>
        /// Konfigurationsklasse zur Speicherung der selektierten Kriterien.
        /// </summary>
        public class Konfiguration : AdressImportVorschau.Konfiguration
        {
            #region private Felder

            /// <summary>
            /// These defaults, empty file names and the header option on, are what a blank XML
            /// configuration produces through Lesen.
            /// </summary>
            private string mDateinameOrganisationenCSV = String.Empty;
            private string mDateinameKontakteCSV= String.Empty;
            private bool mSpaltenüberschriften = true;

            #endregion

            #region Konstruktoren

            public Konfiguration()
            {
            }

            #endregion

            #region Eigenschaften

            [DisplayName(@"Name der CSV-Datei mit den Organisationen")]
            [Description(@"Name der CSV-Datei mit den Organisationen")]
            public string DateinameOrganisationenCSV
            {
                get { return mDateinameOrganisationenCSV; }
                set { mDateinameOrganisationenCSV = value; }
            }

            [DisplayName(@"Name der CSV-Datei mit den Kontakten")]
            [Description(@"Name der CSV-Datei mit den Kontakten")]
            public string DateinameKontakteCSV
            {
                get { return mDateinameKontakteCSV; }
                set { mDateinameKontakteCSV = value; }
            }

            [DisplayName(@"Spaltenübeschriften")]
            [Description(@"Spaltenübeschriften")]
            public bool Spaltenübeschriften
            {
                get { return mSpaltenüberschriften; }
                set { mSpaltenüberschriften = value; }
            }

            #endregion

            /// <summary>
            /// Erstellt eine neue Instanz oder deserialisiert eine bestehende.
            /// </summary>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                // Null, empty or whitespace-only XML gives a new instance with default values.
                // Anything else is deserialised as this type.
                if (String.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    return new Konfiguration();
                }
                else
                {
                    return SerializationExtensions.DeSerialisiere<Konfiguration>(pXMLKonfiguration);
                }
            }
        }

        #endregion
    }
}
