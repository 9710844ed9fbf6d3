/*
 * Shows a modal dialog where the user types or picks an ODBC connection string, tests it, and
 * hands it back as an OdbcConnectionStringBuilder. The static _Anzeigen call builds the form,
 * shows it, then reads the text box through LiefereConnectionString. The sample combo fills the
 * text box from a fixed list of OdbcTreiber entries, and mIstInitialisiert decides whether a
 * selection may overwrite existing text. OK only closes the dialog once the text parses as a
 * connection string. Testing opens and closes a real OdbcConnection and reports the outcome
 * through Meldungen.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class ODBCVerbindung : BasisDialog
    {
        #region private Felder

        /// <summary>
        /// False while the constructor binds the sample list, true afterwards;
        /// mComboBeispiele_SelectedIndexChanged reads it to decide whether a selection may
        /// overwrite the text box.
        /// </summary>
        private bool mIstInitialisiert;

        #endregion

        #region geschützte Felder

        protected OdbcConnectionStringBuilder mDBVerbindung;

        protected OdbcConnectionStringBuilder mDBVerbindungSQL = new OdbcConnectionStringBuilder();

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruiert ein neues ODBCVerbindung-Objekt.
        /// </summary>
        public ODBCVerbindung(OdbcConnectionStringBuilder pDBVerbindung)
        {
            InitializeComponent();

            // Only stored here; the text box is not filled from this builder, so it starts empty
            // or with a chosen sample.
            mDBVerbindung = pDBVerbindung;

            this.mComboBeispiele.Items.Clear();
            var mOdbcTreiberList = OdbcTreiber.ErzeugeDaten();
            // Binding a non-empty list makes the ComboBox select its first item and raise
            // SelectedIndexChanged while mIstInitialisiert is still false, so that sample is only
            // written if the text box is blank.
            this.mComboBeispiele.DataSource = mOdbcTreiberList;
            // Clears the automatic first selection so no sample appears chosen when the dialog
            // opens.
            this.mComboBeispiele.SelectedIndex = -1;

            mIstInitialisiert = true;
        }

        /// <summary>
        /// One entry of the sample list; the designer sets the combo's DisplayMember to
        /// Bezeichnung, so the user sees that text while ConnectionString is what gets copied into
        /// the text box.
        /// </summary>
        private class OdbcTreiber
        {
            public string Bezeichnung { get; set; }
            public string ConnectionString { get; set; }
            /// <summary>
            /// Returns a new list of twelve fixed entries on each call, in the order they appear in
            /// the combo.
            /// </summary>
            public static List<OdbcTreiber> ErzeugeDaten()
            {
                List<OdbcTreiber> mListDaten = new List<OdbcTreiber>();

                OdbcTreiber mDatensatz = new OdbcTreiber();

                mDatensatz.Bezeichnung = "ODBC Systemdatenquelle (System-DSN)";
                mDatensatz.ConnectionString = "DSN=NameMeineSystemdatenquelle";
                mListDaten.Add(mDatensatz);

                mDatensatz = new OdbcTreiber();
                mDatensatz.Bezeichnung = "ODBC Dateidatenquelle (Datei-DSN)";
                // The file DSN path is built under the user's Personal (Documents) folder, giving
                // for example FileDSN=<Documents>\NameMeineDateidatenquelle.dsn.
                mDatensatz.ConnectionString = "FileDSN=" + Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"NameMeineDateidatenquelle.dsn");
                mListDaten.Add(mDatensatz);

                mDatensatz = new OdbcTreiber();
                mDatensatz.Bezeichnung = "SQL Server ODBC Systemdatenquelle (System-DSN)";
                mDatensatz.ConnectionString = "DSN=NameMeineSystemdatenquelle;Uid=MeinSqlLogin;Pwd=MeinSqlLoginPasswort;";
                mListDaten.Add(mDatensatz);

                mDatensatz = new OdbcTreiber();
                mDatensatz.Bezeichnung = "SQL Server ODBC Dateidatenquelle (Datei-DSN)";
                mDatensatz.ConnectionString = "FileDSN=" + Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"NameMeineDateidatenquelle.dsn") + @";Uid=MeinSqlLogin;Pwd=MeinSqlLoginPasswort;";
                mListDaten.Add(mDatensatz);

                mDatensatz = new OdbcTreiber();
                mDatensatz.Bezeichnung = "SQL Server Native Client 11.0 Standard Security (ConnectionString)";
                mDatensatz.ConnectionString = @"Driver={SQL Server Native Client 11.0};Server=SERVER\INSTANZ;Database=MeineDatenbank;Uid=MeinSqlLogin;Pwd=MeinSqlLoginPasswort;";
                mListDaten.Add(mDatensatz);

                mDatensatz = new OdbcTreiber();
                mDatensatz.Bezeichnung = "SQL Server Native Client 11.0 Trusted Connection (ConnectionString)";
                mDatensatz.ConnectionString = @"Driver={SQL Server Native Client 11.0};Server=SERVER\INSTANZ;Database=MeineDatenbank;Trusted_Connection=yes;";
                mListDaten.Add(mDatensatz);

                mDatensatz = new OdbcTreiber();
                mDatensatz.Bezeichnung = "Microsoft Access accdb (ConnectionString)";
                mDatensatz.ConnectionString = @"Driver={Microsoft Access Driver (*.mdb)};Dbq=C:\MeineDatenbank.mdb;Uid=Admin;Pwd=;";
                mListDaten.Add(mDatensatz);

                mDatensatz = new OdbcTreiber();
                mDatensatz.Bezeichnung = "Microsoft Access (ConnectionString)";
                mDatensatz.ConnectionString = @"Driver={Microsoft Access Driver (*.mdb, *.accdb)};Dbq=C:\MeineDatenbank.mdb;Uid=Admin;Pwd=;";
                mListDaten.Add(mDatensatz);

                mDatensatz = new OdbcTreiber();
                mDatensatz.Bezeichnung = "MySql ODBC Systemdatenquelle (System-DSN)";
                mDatensatz.ConnectionString = "DSN=NameMeineSystemdatenquelle;User=MeinUserName;Password=MeinPasswort;";
                mListDaten.Add(mDatensatz);

                mDatensatz = new OdbcTreiber();
                mDatensatz.Bezeichnung = "MySql ODBC Dateidatenquelle (Datei-DSN)";
                mDatensatz.ConnectionString = "FileDSN=" + Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"NameMeineDateidatenquelle.dsn") + ";User=MeinUserName;Password=MeinPasswort;";
                mListDaten.Add(mDatensatz);

                mDatensatz = new OdbcTreiber();
                mDatensatz.Bezeichnung = "MySQL 5.3 Ansi Treiber (ConnectionString)";
                mDatensatz.ConnectionString = "Driver={MySQL ODBC 5.3 UNICODE ANSI};Server=MeineDBServerAdresse;Port=3306;Database=MeinDatenbankName;User=MeinUserName;Password=MeinPasswort;Option=3;";
                mListDaten.Add(mDatensatz);

                mDatensatz = new OdbcTreiber();
                mDatensatz.Bezeichnung = "MySQL 5.3 Unicode Treiber (ConnectionString)";
                mDatensatz.ConnectionString = "Driver={MySQL ODBC 5.3 UNICODE Driver};Server=MeineDBServerAdresse;Port=3306;Database=MeinDatenbankName;User=MeinUserName;Password=MeinPasswort;Option=3;";
                mListDaten.Add(mDatensatz);
                return mListDaten;
            }
        }

        #endregion

        #region öffentliche Methoden

        /// <summary>
        /// The ref argument is replaced after the dialog closes whatever button was used, so on
        /// Cancel it still receives the builder parsed from the text box; callers must check the
        /// returned DialogResult before using it.
        /// </summary>
        public static DialogResult _Anzeigen(Form pBesitzer, ref OdbcConnectionStringBuilder pOdbcConnectionStringBuilder, string pInfo, string pTitel)
        {
            ODBCVerbindung mForm = new ODBCVerbindung(pOdbcConnectionStringBuilder);

            mForm.Text = pTitel;

            mForm.ShowDialog(pBesitzer);

            // Reads the text box after ShowDialog has returned.
            pOdbcConnectionStringBuilder = mForm.LiefereConnectionString();
            return mForm.DialogResult;
        }

        /// <summary>
        /// Parses the current text box content; if the builder constructor throws, for example on
        /// malformed key/value syntax, an empty builder is returned instead of the exception.
        /// </summary>
        public OdbcConnectionStringBuilder LiefereConnectionString()
        {
            try
            {
                return new OdbcConnectionStringBuilder(mTextBoxConnectionString.Text);
            }
            catch
            {
                return new OdbcConnectionStringBuilder();
            }
        }

        #endregion

        #region private Metoden

        private void mButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The builder is created only to make the parse throw on invalid syntax; the
                // instance itself is discarded.
                new OdbcConnectionStringBuilder(mTextBoxConnectionString.Text);
            }
            catch (Exception mEx)
            {
                // The dialog stays open so the entered string is not lost.
                MessageBox.Show(this, mEx.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Setting DialogResult before Close is what _Anzeigen returns to its caller.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Wraps any failure from opening the connection in a DatenbankException with
        /// VerbindungGescheitert, so every error is shown in the same way.
        /// </summary>
        private void TesteDbVerbindung()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                TesteDbVerbindung(mTextBoxConnectionString.Text);
                Meldungen.ZeigeInfoMeldung(this, Properties.Strings.DbVerbindungVerbindungstestErfolgreich);
            }
            catch (Exception mEx)
            {
                Meldungen.ZeigeBusExceptionMeldung(this, new DatenbankException(DatenbankException.ExDetail.VerbindungGescheitert, mEx));
            }
            finally
            {
                // Runs in finally so the wait cursor is reset whether the test succeeded or threw.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Forwards the builder's ConnectionString to the string overload.
        /// </summary>
        private void TesteDbVerbindung(OdbcConnectionStringBuilder pOdbcConnectionStringBuilder)
        {
            TesteDbVerbindung(pOdbcConnectionStringBuilder.ConnectionString);
        }

        private void TesteDbVerbindung(string pConnectionString)
        {
            // The using block disposes the connection even if Open throws; the exception itself
            // propagates to the caller, which reports it.
            using (OdbcConnection mOdbcConnection = new OdbcConnection(pConnectionString))
            {
                mOdbcConnection.Open();
                mOdbcConnection.Close();
            }
        }
        #endregion

        #region Eigenschaften

        /// <summary>
        /// Fixed to false for this dialog, overriding the BasisDialog member.
        /// </summary>
        public override bool IstDetailDialog
        {
            get { return false; }
        }

        #endregion

        private void mButtonVerbindungTesten_Click(object sender, EventArgs e)
        {
            TesteDbVerbindung();
        }

        private void mComboBeispiele_SelectedIndexChanged(object sender, EventArgs e)
        {
            // After construction every valid selection replaces the text box; before it, a
            // selection only fills an empty or whitespace-only text box.
            if(mIstInitialisiert || string.IsNullOrWhiteSpace(mTextBoxConnectionString.Text))
            {
                var mOdbcTreiber = mComboBeispiele.SelectedItem as OdbcTreiber;
                // SelectedItem is null when SelectedIndex is -1, so clearing the selection leaves
                // the text untouched.
                if(mOdbcTreiber != null)
                {
                    mTextBoxConnectionString.Text = mOdbcTreiber.ConnectionString;
                }
            }
        }

        private void mUltraFormattedLinkLabel_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // Only the link with reference LinkOdbcad32 is handled; any other link click does
            // nothing.
            if (e.LinkRef == "LinkOdbcad32")
            {
                // Builds the path from the Windows folder, e.g. C:\Windows\SysWOW64\odbcad32.exe,
                // which is the 32-bit ODBC Data Source Administrator, and passes it with a null
                // second argument.
                HilfsFunktionen.StarteProgrammZuDatei(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "SysWOW64\\odbcad32.exe"), null);
            }
        }
    }
}
