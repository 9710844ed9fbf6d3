/*
 * Provides a modal dialog, registered as a report, that imports organisations and contacts from an
 * external database over ODBC. ZeigeAnMitFilter reads the saved Konfiguration from the report
 * definition's XML, copies it into the connection, SQL and option controls, and shows the dialog.
 * Clicks on the link label then build SQL templates, edit the connection or read the data. Reading
 * runs both SELECT statements on one open connection and fills typed row objects through
 * LeseDatenEin<T>, then hands them to an AdressImport instance that the preview tab displays. The
 * settings are written back to the report definition after a read and whenever the import raises
 * its Start event. ErzeugeDecorator must run before the dialog loads, because loading, reading,
 * saving and the rights check all use the decorator's context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using static Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.AdressImport;
using VMAdresse = Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.AdressImport.VMAdresse;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Implements IBericht so the report framework can list and open the dialog. Most of the
    /// reporting members either return fixed values or have no body that does anything; the import
    /// itself runs only through the dialog's controls.
    /// </summary>
    public class P5013_AdressImportODBC : BasisDialog, IBericht
    {
        #region Variables
        /// <summary>
        /// Holds the settings that persist between sessions as XML in the report definition. It
        /// extends the preview's configuration, which carries BestehendeErsetzen and the two
        /// Nur…Werte flags. SpeichereKonfiguration serialises it and Lesen deserialises it.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1509:InvalidSerializerPreliminarySettings", Justification = "Serialisierungswerte sind OK")]
        public class Konfiguration : AdressImportVorschau.Konfiguration
        {
            /// <summary>
            /// This is the connection string used when no configuration has been saved;
            /// ZeigeAnMitFilter copies it into the connection text box. A saved value holds the
            /// password in the encrypted form written by DefiniereOdbcVerbindung.
            /// </summary>
            private string mConnectionString = "Driver={MySQL ODBC 5.3 UNICODE Driver};Server=MeineDBServerAdresse;Port=3306;Database=MeinDatenbankName;User=MeinUserName;Password=MeinPasswort;Option=3;";
            /// <summary>
            /// An empty statement makes LeseDatenEin return no rows and a field count of 0, so that
            /// address type imports nothing.
            /// </summary>
            private string mSqlOrganisationen = string.Empty;
            private string mSqlKontakte = string.Empty;
            /// <summary>
            /// Defaults to true, which matches the checkbox's designer default.
            /// </summary>
            private bool mMehrzeiligeAdresseAufteilen = true;

            /// <summary>
            /// Initialisiert eine neue Instanz der <see cref="Konfiguration"/> Klasse.
            /// </summary>
            public Konfiguration() : base()
            {
            }

            /// <summary>
            /// Ruft die Verbindung zur Datenbank ab, oder legt diese fest.
            /// </summary>
            /// <returns>ODBC Verbindungszeichenfolge</returns>
            [DisplayName("ODBC Datenbankverbindung"), Description("ODBC Verbindungszeichenfolge zur Datenbank")]
            public string ConnectionString
            {
                get { return mConnectionString; }
                set { mConnectionString = value; }
            }

            /// <summary>
            /// Ruft das SQL-Statement für die Organisationen ab oder legt dieses fest.
            /// </summary>
            /// <returns>SQL-Statement für die Organisationen</returns>
            [DisplayName("SQL-Statement Organisationen"), Description("SQL-Statement für die Organisationen")]
            public string SqlOrganisationen
            {
                get { return mSqlOrganisationen; }
                set { mSqlOrganisationen = value; }
            }

            /// <summary>
            /// Ruft das SQL-Statement für die Kontakte ab oder legt dieses fest.
            /// </summary>
            /// <returns>SQL-Statement für die Kontakte</returns>
            [DisplayName("SQL-Statement Kontakte"), Description("SQL-Statement für die Kontakte")]
            public string SqlKontakte
            {
                get { return mSqlKontakte; }
                set { mSqlKontakte = value; }
            }

            /// <summary>
            /// Ruft ab oder legt fest, ob eine mehrzeilige Adresse in die beiden Felder Adresse1 und Adresse2 übertragen werden soll.
            /// </summary>
            /// <value>
            /// Übermittelt von der Datenbank ist eine Adresse als mehrzeilige Adresse (mit Zeilenumbruch) in der selben Spalte. 
            /// Um eine mehrzeilige Adresse in das Adresse1 und Adresse2 Feld auf zu teilen, ist diese Option zu aktivieren.
            /// Ist diese Option nicht aktiviert, werden die Daten in das jeweilige Feld 1:1 gemäss SQL-Query abgefüllt.
            /// </value>
            [DisplayName("Mehrzeilige Adressinformation auf Felder Adresse1 und Adresse2 aufteilen"), Description("Mehrzeilige Adressinformation auf Felder Adresse1 und Adresse2 aufteilen")]
            public bool MehrzeiligeAdresseAufteilen
            {
                get { return mMehrzeiligeAdresseAufteilen; }
                set { mMehrzeiligeAdresseAufteilen = value; }
            }

            /// <summary>
            /// Liest die gespeicherte Konfiguration aus der XML-Konfiguration ein.
            /// </summary>
            /// <returns>Konfiguration zur Definition des Adresseimports</returns>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                // A null, empty or whitespace-only XML string gives a configuration with all
                // defaults, so a report definition that has never been saved still opens with
                // usable values.
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration)) return new Konfiguration();

                // Otherwise the XML is deserialised into this type. Any failure there propagates
                // to the caller, which is ZeigeAnMitFilter.
                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }
        }

        /// <summary>
        /// Stays null until ZeigeAnMitFilter reads the configuration. SpeichereKonfiguration writes
        /// into it, so saving depends on that method having run first.
        /// </summary>
        private Konfiguration mKonfiguration = null;

        /// <summary>
        /// Set only by ErzeugeDecorator. Load, LeseDatenEin, SpeichereKonfiguration, the
        /// text-editor handlers and HatBenutzerGenügendRechte all read its Kontext or
        /// Berichtsdefinition.
        /// </summary>
        protected BerichtDecorator mDecorator;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlDatenselektion;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlVorschauImport;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxContainer;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel mUltraFormattedLinkLabel;
        private System.Windows.Forms.Label label1;
        private TextFeld mTextBoxDatenbankverbindung;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private AdressImportVorschau mAdressImportVorschau;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mUltraTextEditorSQLOrganisationen;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxOrganisationen;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxKontakte;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mUltraTextEditorSQLKontakte;
        private Infragistics.Win.Misc.UltraTilePanel mUltraTilePanelSQL;
        private Infragistics.Win.Misc.UltraTile mUltraTileOrganisationen;
        private Infragistics.Win.Misc.UltraTile mUltraTileKontakte;
        private Infragistics.Win.Misc.UltraButton mButtonDbVerbindung;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckEditorAdresse;
        #endregion VARIABLES
        
        #region Konstruktoren
        /// <summary>
        /// Erstellt ein neues Objekt vom Typ Bericht.
        /// </summary>
        public P5013_AdressImportODBC()
        {
            // Builds the two-tab layout. The preview tab starts disabled and is enabled only after
            // a successful read.
            InitializeComponent();
        }
        #endregion Konstruktoren

        #region Methoden
        private void mFormattedLinkLabel_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // The LinkRef values are defined in the formatted text that is loaded into the label
            // from resources. A value not listed in this switch is ignored.
            switch (e.LinkRef)
            {
                case "LinkAnleitung":
                    // Builds the knowledge-base URL from AdressImport.mKBArtikel and opens it with
                    // the program associated with it.
                    HilfsFunktionen.StarteProgrammZuDatei(HilfsFunktionen.BildeURLKnowledgeBaseARtikel(AdressImport.mKBArtikel));
                    break;
                case "FormatvorlageOrganisationen":
                    {
                        // Each template link replaces whatever SQL the matching editor held,
                        // without asking first.
                        string sql = ErzeugeSqlVorlage(AdressImport.VMAdresse.AdressTyp.Organisation);
                        mUltraTextEditorSQLOrganisationen.Text = sql;
                    }
                    break;
                case "FormatvorlageKontakte":
                    {
                        string sql = ErzeugeSqlVorlage(AdressImport.VMAdresse.AdressTyp.Kontakt);
                        mUltraTextEditorSQLKontakte.Text = sql;
                    }
                    break;
                case "DatenEinlesen":
                    // Reads the data with the SQL and connection currently shown in the controls,
                    // not with the last saved configuration.
                    LeseDatenEin();
                    break;
                case "DbVerbindung":
                    DefiniereOdbcVerbindung();
                    break;
            }
        }

        /// <summary>
        /// Liest die Daten von einer Datenbank ein.
        /// </summary>
        private void LeseDatenEin()
        {
            // The finally block resets the cursor on every outcome, including a rethrown
            // exception.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Warns before reading because splitting a multiline address into Adresse1 and
                // Adresse2 only takes effect when the query leaves Adresse2 empty.
                if (mCheckEditorAdresse.Checked)
                {
                    Meldungen.ZeigeInfoMeldung(this, "Eine mehrzeilige Adresse wird nur auf Adresse1 und Adresse2 aufgeteilt, wenn in der Datenbank "
                        + "im Feld Adresse2 keine Daten vorhanden sind, bzw. keine Daten in dieses Feld abgefüllt werden ('NULL AS Adresse2')!");
                }

                // The text box keeps the password encrypted. Decrypting it in this builder gives a
                // usable connection string while the text box and the saved configuration keep the
                // encrypted form.
                OdbcConnectionStringBuilder builderOdbc = new OdbcConnectionStringBuilder(mTextBoxDatenbankverbindung.Text);
                builderOdbc.EntschlüsslePasswort();

                // Verbindung zur Datenbank herstellen
                using (OdbcConnection connOdbc = new OdbcConnection(builderOdbc.ConnectionString))
                {
                    // These are the column counts reported by the two statements; each stays 0
                    // when its statement is blank.
                    int anzahlOrg = 0;
                    int anzahlKontakte = 0;

                    // Verbindung aufbauen
                    connOdbc.Open();

                    // Daten der Orgnaisationen einlesen
                    List<VMOrganisation> orgDaten = LeseDatenEin<VMOrganisation>(connOdbc, mUltraTextEditorSQLOrganisationen.Text, out anzahlOrg);
                    // Daten der Kontakte einlesen
                    List<VMKontakte> kontaktDaten = LeseDatenEin<VMKontakte>(connOdbc, mUltraTextEditorSQLKontakte.Text, out anzahlKontakte);

                    // Import-Logik instanzieren
                    AdressImport lAdressImport = new AdressImport(mDecorator.Kontext, orgDaten, kontaktDaten, mCheckEditorAdresse.Checked);
                    // Aufretende Konstellationen zur Vorschau validieren
                    lAdressImport.Validiere(mAdressImportVorschau.BestehendeErsetzen);
                    // Event-Handler hinzufügen
                    lAdressImport.Start += new StartEventHandler(lAdressImportLogik_Start);

                    // Die ermittelten Datenobjekte zur Vorschau anzeigen
                    mAdressImportVorschau.SetzeDatenquelle(lAdressImport);

                    // Compares the number of columns the query returned with the number of columns
                    // the preview fills for that type. For example, a query with 20 columns
                    // against 22 preview columns shows the message. A mismatch only warns: the
                    // preview, the save and the tab switch still happen. A blank statement reports
                    // 0 columns and so triggers the message unless the preview has no columns for
                    // that type.
                    if (anzahlOrg != mAdressImportVorschau.LiefereSpalten(AdressImport.VMAdresse.AdressTyp.Organisation, true).Count)
                    {
                        Meldungen.ZeigeExceptionMeldung(this, "Die Anzahl der eingelesenen Felder in den Organisationen stimmt nicht mit der Anzahl abzufüllender Felder überein!\r\n" + 
                            "Eventuell ist in dieser Programmversion ein neues Feld hinzugekommen." +
                            "Prüfen Sie bitte die Daten in der Vorschau und passen Sie das SQL-Statement für die Organisationen an!", null, null);
                    }
                    if (anzahlKontakte != mAdressImportVorschau.LiefereSpalten(AdressImport.VMAdresse.AdressTyp.Kontakt, true).Count)
                    {
                        Meldungen.ZeigeExceptionMeldung(this, "Die Anzahl der eingelesenen Felder in den Kontakten stimmt nicht mit der Anzahl abzufüllender Felder überein!\r\n" +
                            "Eventuell ist in dieser Programmversion ein neues Feld hinzugekommen." +
                            "Prüfen Sie bitte die Daten in der Vorschau und passen Sie das SQL-Statement für die Kontakte an", null, null);
                    }

                    // Konfiguration im Bericht speichern
                    SpeichereKonfiguration();

                    // Vorschau aktivieren
                    this.mUltraTabPageControlVorschauImport.Tab.Enabled = true;
                    // Switches to the preview tab only when everything before it succeeded; any
                    // exception leaves the user on the selection tab.
                    this.mUltraTabControl.SelectedTab = this.mUltraTabPageControlVorschauImport.Tab;
                }
            }
            catch (DatenbankException ex)
            {
                // Fehlermeldung anzeigen
                var lMeldung = "Beim Verbinden mit der Datenbank ist folgender Fehler aufgetreten:\r\n" + ex.Message;
                // Database errors become an information message and are not rethrown. The
                // configuration is not saved in this case and the preview tab is not enabled.
                Meldungen.ZeigeInfoMeldung(this, lMeldung);
            }
            catch
            {
                // For any other failure the user's input is still saved before the exception
                // propagates. SpeichereKonfiguration reports its own failure in a message box and
                // rethrows; the empty catch swallows that second exception so the original one is
                // the one rethrown.
                try
                {
                    // Konfiguration im Bericht speichern
                    SpeichereKonfiguration();
                }
                catch { /* wurde im Inner-Catch behandelt */ }

                // A bare throw keeps the original exception and its stack trace.
                throw;

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Wird im Zuge des Imports von Daten aufgerufen.
        /// </summary>
        /// <param name="pQuelle">Quelle die den Event ausgelöst hat</param>
        /// <param name="pArgumente">Event Argumente</param>
        private void lAdressImportLogik_Start(AdressImport pQuelle, StartEventArgs pArgumente)
        {
            // Konfiguration im Bericht speichern
            SpeichereKonfiguration();
        }

        /// <summary>
        /// Liest die Daten von einer Datenbank ein.
        /// </summary>
        /// <param name="pOdbcConnection">ODBC Conenction-Objekt zur Datenbank</param>
        /// <param name="pSQLStatement">SQL Statement zum Einlesen der Daten</param>
        /// <param name="pAnzahlFelder">Anzahl der definierten Felder im SQL-Befehl</param>
        /// <returns>Einelsene Daten</returns>
        /// <typeparam name="T">Datenobjekte die Eingelesen werden sollen</typeparam>
        public static List<T> LeseDatenEin<T>(OdbcConnection pOdbcConnection, string pSQLStatement, out int pAnzahlFelder) where T : IFeldIndex, new()
        {
            // The result holds one T per row, in reader order. It is empty when the statement is
            // blank or the query returns no rows.
            List<T> Daten = new List<T>();

            // Bei Leer-String
            if (string.IsNullOrWhiteSpace(pSQLStatement))
            {
                // A blank statement is never sent to the database, and it counts as zero fields.
                pAnzahlFelder = 0;
                return Daten;
            }

            // Laden der Daten
            OdbcCommand cmdGetSQLData = new OdbcCommand(pSQLStatement, pOdbcConnection);
            // The command runs on the caller's connection, which must already be open; the caller
            // also owns and closes that connection.
            OdbcDataReader data = cmdGetSQLData.ExecuteReader();

            // Each row becomes a new T built by its parameterless constructor, which the new()
            // constraint requires.
            while (data.Read())
            {
                var lDatenObjekt = new T();

                // Schleife zum abfüllen der Daten
                for (int i = 0; i < data.FieldCount; i++)
                {
                    var lColumnName = data.GetName(i);
                    // A column whose name Attribut.IstSchlüssel accepts is assigned by key, and
                    // every other column by its position. For example, with columns Name, <key>,
                    // Ort, Name goes to index 0, the keyed column goes through the Guid indexer,
                    // and Ort goes to index 2. Position counts every column, keyed ones included.
                    if (Attribut.IstSchlüssel(lColumnName))
                    {
                        // The column name itself is parsed as the Guid, so a keyed column name
                        // must be valid Guid text.
                        lDatenObjekt[Guid.Parse(lColumnName)] = data[i];
                    }
                    else
                    {
                        // The value is passed exactly as the reader returns it, so a database NULL
                        // arrives as DBNull.Value.
                        lDatenObjekt[i] = data[i];
                    }
                }

                Daten.Add(lDatenObjekt);
            }
            // Anzahl der definierten Felder im SQL-Befehl
            pAnzahlFelder = data.FieldCount;

            // Reader schliessen um Objekt zu speichern
            data.Close();

            // pAnzahlFelder was taken from the reader's column count after the loop. It is valid
            // even when no row was read, so LeseDatenEin can compare column counts for an empty
            // table too.
            return Daten;
        }

        /// <summary>
        /// Erstellt aus den letztmaligen Daten von TimeSafe ein Vorlagen-SQL-Befehl
        /// </summary>
        /// <param name="pAdressTyp">siehe <see cref="VMAdresse.AdressTyp"/></param>
        /// <returns>SQL-Statement der Felder aus dem letztmaligen Import einer Organisation oder Kontakte</returns>
        public string ErzeugeSqlVorlage(VMAdresse.AdressTyp pAdressTyp)
        {
            try
            {
                // Builds the statement from the preview's column headings. For example, with the
                // headings "Firmen Name" and "Ort" for organisations, the result is "SELECT "
                // followed by a line break and "FirmenName, ", a line break and "Ort", and then "
                // FROM tOrganizations".
                StringBuilder lMeldung = new StringBuilder();
                lMeldung.Append("SELECT ");
                // TimeSafe Spalten durchgehen
                foreach (var lSpalte in mAdressImportVorschau.LiefereSpaltenüberschriften(pAdressTyp))
                {
                    lMeldung.Append(Environment.NewLine);
                    // Trimming and removing spaces turns each heading into a single token. Every
                    // entry gets a trailing ", " that is removed again after the loop.
                    lMeldung.Append(lSpalte.Trim().Replace(" ", "") + ", ");
                }
                // letztes Komma löschen
                string lSelectColumns = lMeldung.ToString();
                // Cuts the two characters of the separator that follows the last column.
                lSelectColumns = lSelectColumns.Substring(0, lSelectColumns.Length - ", ".Length);

                // Suffix anhängen
                switch (pAdressTyp)
                {
                    // Organisations are selected from tOrganizations and contacts from tContacts.
                    case VMAdresse.AdressTyp.Organisation:
                        lSelectColumns += " FROM tOrganizations";
                        break;

                    case VMAdresse.AdressTyp.Kontakt:
                        lSelectColumns += " FROM tContacts";
                        break;
                    // Any other address type gets no FROM clause, and only the column list is
                    // returned.
                    default:
                        break;
                }
                return lSelectColumns;
            }
            catch (Exception ex)
            {
                // Wraps every failure in an exception whose message includes the cause, and keeps
                // the original as the inner exception.
                throw new Exception(string.Format("Beim Erstellen der SQL-Vorlage ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, ex.Message), ex);
            }
        }

        private void P5013_AdressImportODBC_Load(object sender, EventArgs e)
        {
            // Runs during ShowDialog in ZeigeAnMitFilter. mDecorator must already be set because
            // the preview is activated with its context.
            this.mUltraTabControl.DrawFilter = new NoFocusRect();
            this.mAdressImportVorschau.Aktivieren(this.mDecorator.Kontext);
        }

        /// <summary>
        /// Gibt das kleine Symbol zurück, welches für den Bericht verwendet wird.
        /// </summary>
        /// <value></value>
        public virtual Bitmap SymbolKlein
        {
            // Both icons come from the application resources.
            get { return Resources.datenbanksichern_16; }
        }

        /// <summary>
        /// Gibt das grosse Symbol zurück, welches für den Bericht verwendet wird.
        /// </summary>
        /// <value></value>
        public virtual Bitmap SymbolGross
        {
            get { return Resources.datenbanksichern_32; }
        }

        /// <summary>
        /// Erzeugt einen Bericht-Decorator für den aktuellen Bericht.
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pBerichtsDefinition"></param>
        /// <returns></returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Creates the decorator and keeps it. The framework has to call this before
            // Initialisiere, before showing the dialog and before the rights check.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisiert das Berichts Control.
        /// </summary>
        public virtual void Initialisiere()
        {
            // Initialisiere only checks that ErzeugeDecorator has already been called.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
        }

        /// <summary>
        /// Initialisiert das Berichts Control neu.
        /// </summary>
        public void ReInitialisiere()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gibt den zum Bericht gehörenden Decorator zurück.
        /// </summary>
        /// <value></value>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Zeigt den Bericht im angegeben Vorschaufenster an.
        /// </summary>
        /// <param name="pVorschaufenster">Das Vorschaufenster in welchem der Bericht angezeigt werden soll.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Delegates with an empty filter list; the other overload does not use filters anyway.
            ZeigeAnMitFilter(pVorschaufenster, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// Zeigt den Bericht im angegeben Vorschaufenster an.
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        /// <param name="pFilterkriterien"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Konfiguration anzeigen
            mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
            // mKonfiguration now holds either the saved settings or the defaults. Each setting is
            // copied into its control so the dialog reopens with the last saved state.
            mTextBoxDatenbankverbindung.Text = mKonfiguration.ConnectionString;
            mUltraTextEditorSQLOrganisationen.Text = mKonfiguration.SqlOrganisationen;
            mUltraTextEditorSQLKontakte.Text = mKonfiguration.SqlKontakte;
            mCheckEditorAdresse.Checked = mKonfiguration.MehrzeiligeAdresseAufteilen;
            mAdressImportVorschau.BestehendeErsetzen = mKonfiguration.BestehendeErsetzen;
            mAdressImportVorschau.NurDefinierteWerteÜbernehmen = mKonfiguration.NurDefinierteWerteÜbernehmen;
            // The configuration property NurUndefinierteWerteÜbernehmen maps to the preview
            // property NurUndefinierteWerteÜberschrieben; SpeichereKonfiguration mirrors this
            // mapping.
            mAdressImportVorschau.NurUndefinierteWerteÜberschrieben = mKonfiguration.NurUndefinierteWerteÜbernehmen;

            // Blocks until the dialog closes. Closing does not save anything by itself; saving
            // happens only after a read, when an import starts, or when a read fails with an
            // exception other than a DatenbankException.
            this.ShowDialog();
        }

        /// <summary>
        /// Speichert die aktuelle Konfiguration in der Berichtsdefinition
        /// </summary>
        private void SpeichereKonfiguration()
        {
            try
            {
                // Requires mKonfiguration to be set, which ZeigeAnMitFilter does before the dialog
                // can be used. The connection string is stored as it appears in the text box, with
                // the password still encrypted.
                this.Cursor = Cursors.WaitCursor;

                // Eingebene Konfigurationswerte abfüllen
                mKonfiguration.ConnectionString = mTextBoxDatenbankverbindung.Text;
                mKonfiguration.SqlOrganisationen = mUltraTextEditorSQLOrganisationen.Text;
                mKonfiguration.SqlKontakte = mUltraTextEditorSQLKontakte.Text;
                mKonfiguration.MehrzeiligeAdresseAufteilen = mCheckEditorAdresse.Checked;
                mKonfiguration.BestehendeErsetzen = mAdressImportVorschau.BestehendeErsetzen;
                mKonfiguration.NurDefinierteWerteÜbernehmen = mAdressImportVorschau.NurDefinierteWerteÜbernehmen;
                // Reverses the mapping in ZeigeAnMitFilter, so reading and saving use the same
                // pairs of properties.
                mKonfiguration.NurUndefinierteWerteÜbernehmen = mAdressImportVorschau.NurUndefinierteWerteÜberschrieben;

                // Definieren der Konfguration im Bericht
                string lXMLKonfig = mKonfiguration.Serialisiere();
                // The serialised XML replaces the whole previous configuration in the report
                // definition, and the context's Speicher then persists it.
                mDecorator.Berichtsdefinition.XMLKonfiguration = lXMLKonfig;
                // Speichern
                mDecorator.Kontext.Speicher.Speichere(false);
            }
            catch (Exception ex)
            {
                // Shows a plain message box and rethrows, so callers see the failure. LeseDatenEin
                // catches this second exception deliberately.
                MessageBox.Show(string.Format("Beim Speichern der Konfiguration ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, ex.Message));
                throw;
            }
            finally
            {
                // Resets the cursor even when this method is called inside LeseDatenEin while a
                // wait cursor is wanted. The caller's own finally block then sets it to Default as
                // well.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Setzt die Datenquelle des Berichts.
        /// </summary>
        /// <typeparam name="T">Datentyp des Berichts</typeparam>
        /// <param name="pElemente">Objekte</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Setzt die Datenquelle des Berichts.
        /// </summary>
        /// <param name="pFilterkriterien">Filter</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Setzt die Datenquelle des Berichts.
        /// </summary>
        /// <param name="pElement">Objekt</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gibt die Datenquelle des Berichts zurück.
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
        /// Prüft die Filterkriterien.
        /// </summary>
        /// <param name="pFilterkriterien">Filter die geprüft werden sollen.</param>
        /// <returns>True, wenn die Filterkriterien in Ordnung sind</returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Zurzeit keine Überprüfung implementiert
            return true;
        }

        /// <summary>
        /// Prüft die Benutzerberechtigung.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        /// <returns></returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Zurzeit keine Überprüfung implementiert
            return true;
        }

        /// <summary>
        /// Führt den Report aus.
        /// </summary>
        public void Run()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Führt den Report aus.
        /// </summary>
        /// <param name="syncDocument"></param>
        public void Run(bool syncDocument)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gibt an, ob der Bericht für die aktuelle Programmvariante verfügbar ist.
        /// </summary>
        /// <value></value>
        public bool IstFürProgammVarianteVerfügbar
        {
            // The report is available in every program variant.
            get { return true; }
        }

        /// <summary>
        /// Gibt an, ob der Benutzer die nötigen Rechte zum Ausführen des Berichts hat.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            // Running the import requires the logged-in user to be allowed to change addresses. It
            // reads through mDecorator, so ErzeugeDecorator must have run.
            get { return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffAdressen.Ändern; }
        }

        /// <summary>
        /// Gibt an, ob der Bericht für das Objekt verfügbar ist.
        /// </summary>
        /// <param name="pObjektTyp"></param>
        /// <returns></returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The report is not offered for any object type.
            return false;
        }

        /// <summary>
        /// Gibt an ob eine Vorschau möglich ist.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            // This refers to the framework's report preview; the dialog shows its data on its own
            // preview tab instead.
            get { return false; }
        }

        /// <summary>
        /// Gibt an, ob die Berichtslayout aus einer anderen Datenbank importiert oder exportiert werden kann.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Gibt an ob es sich um einen Hauptbericht handelt. Das heisst, er ist für alle Modulen aufrufbar.
        /// </summary>
        public bool IstHauptbericht
        {
            // As a main report it can be opened from every module.
            get { return true; }
        }

        /// <summary>
        /// Gibt den Typ der Datenquelle zurück mit dem der Report aufgerufen wird.
        /// </summary>
        public Type DatenquelleTyp
        {
            // Reports IKunde as the data-source type, and DatenquelleTypBasis returns the same
            // type.
            get { return typeof(IKunde); }
        }

        /// <summary>
        /// Gibt den Typ der Basis Datenquelle zurück aus der die Datenquelle abgeleitet wird.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        /// <summary>
        /// Gibt den Berichtstyp zurück.
        /// </summary>
        public BerichtTyp Typ
        {
            // Berichtstyp Master- und Detailadressen
            get { return new BerichtTyp(BerichtTyp.Konstanten.MasterUndDetailAdressen); }
        }

        /// <summary>
        /// Gibt true zurück, wenn es sich um einen individuellen Report handelt, der von der Administration verändert und erweitert werden kann. 
        /// </summary>
        public bool IstIndividuell
        {
            // Individual reports can be changed and extended by administration.
            get { return true; }
        }

        /// <summary>
        /// Gibt an ob der Bericht in Excel exportiert werden kann.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Exportiert den Bericht in eine Excel-Datei.
        /// </summary>
        public void ExportiereInExcel()
        {
            // Zurzeit wird Excel-Export beim ODBC Adressimport nicht unterstützt.
        }

        /// <summary>
        /// Opens a modal text editor with the tile caption and the current organisation SQL. When
        /// the editor closes, its TextAlsString is copied back into the field.
        /// </summary>
        private void mButtonTextEditorOrganisationen_Click(object sender, EventArgs e)
        {
            using (TextEditorDialog dlgTextEditor = new TextEditorDialog())
            {
                dlgTextEditor.Aktivieren(mDecorator.Kontext, this);
                dlgTextEditor.SetzeEigenschaften(mUltraTileOrganisationen.Caption, mUltraTextEditorSQLOrganisationen.Text);
                dlgTextEditor.ShowDialog(this);
                mUltraTextEditorSQLOrganisationen.Text = dlgTextEditor.TextAlsString;
                dlgTextEditor.DeAktivieren();
            }
        }

        /// <summary>
        /// Works like the organisation handler, but for the contact SQL field and its tile caption.
        /// </summary>
        private void mButtonTextEditorKontakte_Click(object sender, EventArgs e)
        {
            using (TextEditorDialog dlgTextEditor = new TextEditorDialog())
            {
                dlgTextEditor.Aktivieren(mDecorator.Kontext, this);
                dlgTextEditor.SetzeEigenschaften(mUltraTileKontakte.Caption, this.mUltraTextEditorSQLKontakte.Text);
                dlgTextEditor.ShowDialog(this);
                mUltraTextEditorSQLKontakte.Text = dlgTextEditor.TextAlsString;
                dlgTextEditor.DeAktivieren();
            }
        }

        /// <summary>
        /// Öffnet einen Dialog zur Verwaltung der Datenbank-Verbindungszeichenfolge
        /// </summary>
        private void mButtonDbVerbindung_Click(object sender, EventArgs e)
        {
            // The button and the DbVerbindung link share this method.
            DefiniereOdbcVerbindung();
        }

        /// <summary>
        /// Öffnet einen Dialog zur Verwaltung der Datenbank-Verbindungszeichenfolge
        /// </summary>
        private void DefiniereOdbcVerbindung()
        {
            OdbcConnectionStringBuilder builderODBC;
            try
            {
                // Text that OdbcConnectionStringBuilder cannot parse falls back to an empty
                // builder, so the dialog still opens and a new connection can be defined.
                builderODBC = new OdbcConnectionStringBuilder(mTextBoxDatenbankverbindung.Text);
            }
            catch
            {
                builderODBC = new OdbcConnectionStringBuilder();
            }
            // The password is decrypted so the connection dialog works with the plain value.
            builderODBC.EntschlüsslePasswort();

            // The builder is passed by ref, so the dialog can return a changed or replaced
            // builder.
            DialogResult lRueckgabe = ODBCVerbindung._Anzeigen(this, ref builderODBC, "Musterfirma", "Datenbankverbindung definieren");
            // Only OK writes back; cancelling leaves the text box unchanged. The password is
            // encrypted again before it goes into the text box, keeping the form that LeseDatenEin
            // and SpeichereKonfiguration expect.
            if (lRueckgabe == DialogResult.OK)
            {
                builderODBC.VerschlüsslePasswort();
                mTextBoxDatenbankverbindung.Text = builderODBC.ConnectionString;
            }
        }

        #endregion Methoden

        #region IDisposable Member
        /// <summary>
        /// Disposes the designer's component container, which owns the tooltip, and then lets the
        /// base dialog dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Designer layout. The selection tab holds the instruction link label, the connection text
        /// box with its "..." button, two tiles each holding a multiline SQL editor, and the
        /// address-split checkbox. The preview tab holds the AdressImportVorschau and starts
        /// disabled. The link label's LinkClicked event, the button's Click event and the form's
        /// Load event are wired here. The link label's formatted text and the images are read from
        /// the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5013_AdressImportODBC));
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.mUltraTabPageControlDatenselektion = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mUltraGroupBoxContainer = new Infragistics.Win.Misc.UltraGroupBox();
            this.mCheckEditorAdresse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mButtonDbVerbindung = new Infragistics.Win.Misc.UltraButton();
            this.mUltraTilePanelSQL = new Infragistics.Win.Misc.UltraTilePanel();
            this.mUltraTileOrganisationen = new Infragistics.Win.Misc.UltraTile();
            this.mUltraGroupBoxOrganisationen = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraTextEditorSQLOrganisationen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mUltraTileKontakte = new Infragistics.Win.Misc.UltraTile();
            this.mUltraGroupBoxKontakte = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraTextEditorSQLKontakte = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextBoxDatenbankverbindung = new TextFeld();
            this.mUltraFormattedLinkLabel = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.mUltraTabPageControlVorschauImport = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mAdressImportVorschau = new AdressImportVorschau();
            this.mUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mUltraTabPageControlDatenselektion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxContainer)).BeginInit();
            this.mUltraGroupBoxContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTilePanelSQL)).BeginInit();
            this.mUltraTilePanelSQL.SuspendLayout();
            this.mUltraTileOrganisationen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxOrganisationen)).BeginInit();
            this.mUltraGroupBoxOrganisationen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorSQLOrganisationen)).BeginInit();
            this.mUltraTileKontakte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxKontakte)).BeginInit();
            this.mUltraGroupBoxKontakte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorSQLKontakte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatenbankverbindung)).BeginInit();
            this.mUltraTabPageControlVorschauImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).BeginInit();
            this.mUltraTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // mUltraTabPageControlDatenselektion
            // 
            this.mUltraTabPageControlDatenselektion.Controls.Add(this.mUltraGroupBoxContainer);
            this.mUltraTabPageControlDatenselektion.Location = new System.Drawing.Point(1, 33);
            this.mUltraTabPageControlDatenselektion.Name = "mUltraTabPageControlDatenselektion";
            this.mUltraTabPageControlDatenselektion.Size = new System.Drawing.Size(941, 593);
            // 
            // mUltraGroupBoxContainer
            // 
            this.mUltraGroupBoxContainer.Controls.Add(this.mCheckEditorAdresse);
            this.mUltraGroupBoxContainer.Controls.Add(this.mButtonDbVerbindung);
            this.mUltraGroupBoxContainer.Controls.Add(this.mUltraTilePanelSQL);
            this.mUltraGroupBoxContainer.Controls.Add(this.ultraLabel8);
            this.mUltraGroupBoxContainer.Controls.Add(this.mTextBoxDatenbankverbindung);
            this.mUltraGroupBoxContainer.Controls.Add(this.mUltraFormattedLinkLabel);
            this.mUltraGroupBoxContainer.Controls.Add(this.label1);
            this.mUltraGroupBoxContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUltraGroupBoxContainer.Location = new System.Drawing.Point(0, 0);
            this.mUltraGroupBoxContainer.Name = "mUltraGroupBoxContainer";
            this.mUltraGroupBoxContainer.Size = new System.Drawing.Size(941, 593);
            this.mUltraGroupBoxContainer.TabIndex = 7;
            // 
            // mCheckEditorAdresse
            // 
            this.mCheckEditorAdresse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mCheckEditorAdresse.Checked = true;
            this.mCheckEditorAdresse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckEditorAdresse.Location = new System.Drawing.Point(21, 572);
            this.mCheckEditorAdresse.Name = "mCheckEditorAdresse";
            this.mCheckEditorAdresse.Size = new System.Drawing.Size(394, 15);
            this.mCheckEditorAdresse.TabIndex = 324;
            this.mCheckEditorAdresse.Text = "Mehrzeilige Adressinformation in Adresse1 und Adresse2 importieren";
            this.toolTip1.SetToolTip(this.mCheckEditorAdresse, "Definiert ob Adressen mit einem Zeilenumbruch in die Felder Adresse1\r\nund Adresse2 importiert werden. Ist diese Option nicht aktiviert, werden \r\ndie Daten 1:1 gemäss Feldzuweisung importiert.");
            // 
            // mButtonDbVerbindung
            // 
            this.mButtonDbVerbindung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mButtonDbVerbindung.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mButtonDbVerbindung.Location = new System.Drawing.Point(893, 230);
            this.mButtonDbVerbindung.Name = "mButtonDbVerbindung";
            this.mButtonDbVerbindung.Size = new System.Drawing.Size(25, 21);
            this.mButtonDbVerbindung.TabIndex = 312;
            this.mButtonDbVerbindung.Text = "...";
            this.toolTip1.SetToolTip(this.mButtonDbVerbindung, "Assistent für die Datenbankverbindung");
            this.mButtonDbVerbindung.Click += new System.EventHandler(this.mButtonDbVerbindung_Click);
            // 
            // mUltraTilePanelSQL
            // 
            this.mUltraTilePanelSQL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mUltraTilePanelSQL.Location = new System.Drawing.Point(11, 258);
            this.mUltraTilePanelSQL.MaximumColumns = 1;
            this.mUltraTilePanelSQL.Name = "mUltraTilePanelSQL";
            this.mUltraTilePanelSQL.NormalModeDimensions = new System.Drawing.Size(1, 2);
            this.mUltraTilePanelSQL.Size = new System.Drawing.Size(921, 308);
            this.mUltraTilePanelSQL.TabIndex = 311;
            this.mUltraTilePanelSQL.Tiles.Add(this.mUltraTileOrganisationen);
            this.mUltraTilePanelSQL.Tiles.Add(this.mUltraTileKontakte);
            appearance10.TextVAlignAsString = "Middle";
            this.mUltraTilePanelSQL.TileSettings.HeaderAppearance = appearance10;
            // 
            // mUltraTileOrganisationen
            // 
            this.mUltraTileOrganisationen.Caption = "SQL-Statement Organisationen";
            this.mUltraTileOrganisationen.Control = this.mUltraGroupBoxOrganisationen;
            this.mUltraTileOrganisationen.Controls.Add(this.mUltraGroupBoxOrganisationen);
            this.mUltraTileOrganisationen.Name = "mUltraTileOrganisationen";
            this.mUltraTileOrganisationen.PositionInNormalMode = new System.Drawing.Point(0, 0);
            appearance12.Image = resources.GetObject("appearance12.Image");
            this.mUltraTileOrganisationen.Settings.HeaderAppearance = appearance12;
            this.mUltraTileOrganisationen.TabIndex = 0;
            // 
            // mUltraGroupBoxOrganisationen
            // 
            this.mUltraGroupBoxOrganisationen.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxOrganisationen.Controls.Add(this.mUltraTextEditorSQLOrganisationen);
            this.mUltraGroupBoxOrganisationen.Location = new System.Drawing.Point(0, 18);
            this.mUltraGroupBoxOrganisationen.Name = "mUltraGroupBoxOrganisationen";
            this.mUltraGroupBoxOrganisationen.Size = new System.Drawing.Size(901, 121);
            this.mUltraGroupBoxOrganisationen.TabIndex = 309;
            // 
            // mUltraTextEditorSQLOrganisationen
            // 
            this.mUltraTextEditorSQLOrganisationen.AcceptsReturn = true;
            this.mUltraTextEditorSQLOrganisationen.AcceptsTab = true;
            this.mUltraTextEditorSQLOrganisationen.AutoSize = false;
            this.mUltraTextEditorSQLOrganisationen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUltraTextEditorSQLOrganisationen.Location = new System.Drawing.Point(0, 0);
            this.mUltraTextEditorSQLOrganisationen.Multiline = true;
            this.mUltraTextEditorSQLOrganisationen.Name = "mUltraTextEditorSQLOrganisationen";
            this.mUltraTextEditorSQLOrganisationen.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.mUltraTextEditorSQLOrganisationen.ShowOverflowIndicator = true;
            this.mUltraTextEditorSQLOrganisationen.Size = new System.Drawing.Size(901, 121);
            this.mUltraTextEditorSQLOrganisationen.TabIndex = 264;
            // 
            // mUltraTileKontakte
            // 
            this.mUltraTileKontakte.Caption = "SQL Statement Kontakte";
            this.mUltraTileKontakte.Control = this.mUltraGroupBoxKontakte;
            this.mUltraTileKontakte.Controls.Add(this.mUltraGroupBoxKontakte);
            this.mUltraTileKontakte.Name = "mUltraTileKontakte";
            this.mUltraTileKontakte.PositionInNormalMode = new System.Drawing.Point(0, 1);
            appearance9.Image = resources.GetObject("appearance9.Image");
            this.mUltraTileKontakte.Settings.HeaderAppearance = appearance9;
            this.mUltraTileKontakte.TabIndex = 1;
            // 
            // mUltraGroupBoxKontakte
            // 
            this.mUltraGroupBoxKontakte.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxKontakte.Controls.Add(this.mUltraTextEditorSQLKontakte);
            this.mUltraGroupBoxKontakte.Location = new System.Drawing.Point(0, 18);
            this.mUltraGroupBoxKontakte.Name = "mUltraGroupBoxKontakte";
            this.mUltraGroupBoxKontakte.Size = new System.Drawing.Size(901, 121);
            this.mUltraGroupBoxKontakte.TabIndex = 310;
            // 
            // mUltraTextEditorSQLKontakte
            // 
            this.mUltraTextEditorSQLKontakte.AcceptsReturn = true;
            this.mUltraTextEditorSQLKontakte.AcceptsTab = true;
            this.mUltraTextEditorSQLKontakte.AutoSize = false;
            this.mUltraTextEditorSQLKontakte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUltraTextEditorSQLKontakte.Location = new System.Drawing.Point(0, 0);
            this.mUltraTextEditorSQLKontakte.Multiline = true;
            this.mUltraTextEditorSQLKontakte.Name = "mUltraTextEditorSQLKontakte";
            this.mUltraTextEditorSQLKontakte.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.mUltraTextEditorSQLKontakte.ShowOverflowIndicator = true;
            this.mUltraTextEditorSQLKontakte.Size = new System.Drawing.Size(901, 121);
            this.mUltraTextEditorSQLKontakte.TabIndex = 264;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel8.Appearance = appearance11;
            this.ultraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel8.Location = new System.Drawing.Point(21, 216);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(866, 14);
            this.ultraLabel8.TabIndex = 308;
            this.ultraLabel8.Text = "Datenbankverbindung (ODBC ConnectionString)";
            // 
            // mTextBoxDatenbankverbindung
            // 
            this.mTextBoxDatenbankverbindung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.Cursor = System.Windows.Forms.Cursors.Default;
            appearance13.TextHAlignAsString = "Left";
            this.mTextBoxDatenbankverbindung.Appearance = appearance13;
            this.mTextBoxDatenbankverbindung.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxDatenbankverbindung.Location = new System.Drawing.Point(21, 231);
            this.mTextBoxDatenbankverbindung.Name = "mTextBoxDatenbankverbindung";
            this.mTextBoxDatenbankverbindung.Size = new System.Drawing.Size(866, 21);
            this.mTextBoxDatenbankverbindung.TabIndex = 307;
            this.mTextBoxDatenbankverbindung.TabStop = false;
            this.mTextBoxDatenbankverbindung.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mUltraFormattedLinkLabel
            // 
            this.mUltraFormattedLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.White;
            this.mUltraFormattedLinkLabel.Appearance = appearance14;
            this.mUltraFormattedLinkLabel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.mUltraFormattedLinkLabel.Location = new System.Drawing.Point(21, 15);
            this.mUltraFormattedLinkLabel.Name = "mUltraFormattedLinkLabel";
            this.mUltraFormattedLinkLabel.Size = new System.Drawing.Size(897, 195);
            this.mUltraFormattedLinkLabel.TabIndex = 8;
            this.mUltraFormattedLinkLabel.TabStop = true;
            this.mUltraFormattedLinkLabel.Value = resources.GetString("mUltraFormattedLinkLabel.Value");
            this.mUltraFormattedLinkLabel.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.mFormattedLinkLabel_LinkClicked);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(45, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(873, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "Schritt 2";
            // 
            // mUltraTabPageControlVorschauImport
            // 
            this.mUltraTabPageControlVorschauImport.Controls.Add(this.mAdressImportVorschau);
            this.mUltraTabPageControlVorschauImport.Enabled = false;
            this.mUltraTabPageControlVorschauImport.Location = new System.Drawing.Point(-10000, -10000);
            this.mUltraTabPageControlVorschauImport.Name = "mUltraTabPageControlVorschauImport";
            this.mUltraTabPageControlVorschauImport.Size = new System.Drawing.Size(941, 593);
            // 
            // mAdressImportVorschau
            // 
            this.mAdressImportVorschau.AktiveDetailView = null;
            this.mAdressImportVorschau.BestehendeErsetzen = true;
            this.mAdressImportVorschau.Cursor = System.Windows.Forms.Cursors.Default;
            this.mAdressImportVorschau.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAdressImportVorschau.Kontext = null;
            this.mAdressImportVorschau.Location = new System.Drawing.Point(0, 0);
            this.mAdressImportVorschau.Margin = new System.Windows.Forms.Padding(0);
            this.mAdressImportVorschau.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mAdressImportVorschau.Name = "mAdressImportVorschau";
            this.mAdressImportVorschau.NurDefinierteWerteÜbernehmen = true;
            this.mAdressImportVorschau.NurUndefinierteWerteÜberschrieben = true;
            this.mAdressImportVorschau.OriginalObjekt = null;
            this.mAdressImportVorschau.Size = new System.Drawing.Size(941, 593);
            this.mAdressImportVorschau.TabIndex = 0;
            this.mAdressImportVorschau.WurdeSkaliert = false;
            // 
            // mUltraTabControl
            // 
            this.mUltraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlDatenselektion);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlVorschauImport);
            this.mUltraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUltraTabControl.Location = new System.Drawing.Point(0, 0);
            this.mUltraTabControl.Name = "mUltraTabControl";
            this.mUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.mUltraTabControl.Size = new System.Drawing.Size(945, 629);
            this.mUltraTabControl.TabIndex = 1;
            appearance7.Image = resources.GetObject("appearance7.Image");
            ultraTab1.Appearance = appearance7;
            ultraTab1.TabPage = this.mUltraTabPageControlDatenselektion;
            ultraTab1.Text = "1. Daten selektieren";
            appearance8.Image = resources.GetObject("appearance8.Image");
            ultraTab2.Appearance = appearance8;
            ultraTab2.TabPage = this.mUltraTabPageControlVorschauImport;
            ultraTab2.Text = "2. Vorschau und Import";
            this.mUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.mUltraTabControl.TabSize = new System.Drawing.Size(0, 30);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(941, 593);
            // 
            // P5013_AdressImportODBC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(945, 629);
            this.Controls.Add(this.mUltraTabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "P5013_AdressImportODBC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adressimport aus einer Datenbank über ODBC";
            this.Load += new System.EventHandler(this.P5013_AdressImportODBC_Load);
            this.mUltraTabPageControlDatenselektion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxContainer)).EndInit();
            this.mUltraGroupBoxContainer.ResumeLayout(false);
            this.mUltraGroupBoxContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTilePanelSQL)).EndInit();
            this.mUltraTilePanelSQL.ResumeLayout(false);
            this.mUltraTileOrganisationen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxOrganisationen)).EndInit();
            this.mUltraGroupBoxOrganisationen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorSQLOrganisationen)).EndInit();
            this.mUltraTileKontakte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxKontakte)).EndInit();
            this.mUltraGroupBoxKontakte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorSQLKontakte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatenbankverbindung)).EndInit();
            this.mUltraTabPageControlVorschauImport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).EndInit();
            this.mUltraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
