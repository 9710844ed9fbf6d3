/*
 * Lets the user edit an OLE DB connection as either a SQL Server or an Access connection, and
 * hands back the edited builder. The static entry point builds the dialog around the caller's
 * builder. On load, both per-tab builders are reset to default strings, the incoming string is
 * copied into the one whose provider it matches, and the controls are filled. OK and both test
 * buttons first write the controls into the builder of the selected tab, so that tab decides which
 * builder is changed and which one is returned. Server names come from an SMO network search that
 * is cached once it succeeds; database names come from a query against master using the entered
 * login.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.SqlServer.Management.Smo;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Dialog that edits an OLE DB connection for either SQL Server or an Access file. Each tab has
    /// its own builder, and the result is whichever builder belongs to the tab selected when the
    /// dialog closes.
    /// </summary>
    public class OleDBVerbindung : BasisDialog
    {
        /// <summary>
        /// Set once the server list has been enumerated, so later drop-downs reuse the list instead
        /// of repeating the network search.
        /// </summary>
        private bool mVerfügbareSqlServerGeladen;

        /// <summary>
        /// Incoming connection. It is only read in Load to fill the controls and is never written
        /// back.
        /// </summary>
        protected OleDbConnectionStringBuilder mDBVerbindung;

        /// <summary>
        /// Designer container that owns the tooltip; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel mLabelServerName;
        /// <summary>
        /// Both radio buttons sit on the SQL Server tab page, so checking one unchecks the other.
        /// Only the SQL login button has a CheckedChanged handler.
        /// </summary>
        private RadioButton mWahlIntegrierteSicherheit;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextSQLServerAnmeldung;
        private Infragistics.Win.Misc.UltraLabel mLabelSQLServerAnmeldung;
        private Infragistics.Win.Misc.UltraLabel mLabelSQLPasswort;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextSQLPasswort;
        private RadioButton mWahlSQLServerSicherheit;
        private Infragistics.Win.Misc.UltraButton mButtonAbbruch;
        private Infragistics.Win.Misc.UltraButton mButtonOK;
        /// <summary>
        /// Its Text, not a selected item, is written as the data source, so a typed server name
        /// works just like a listed one.
        /// </summary>
        private ComboBox mComboSQLServer;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlSQLServer;
        private Infragistics.Win.Misc.UltraButton mButtonSqlServerVerbindungTesten;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton mButtonAktualisieren;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel mLabelInfoDatenbankauswahl;
        /// <summary>
        /// Like the server box, its Text is what goes into the catalog key, so a name typed without
        /// opening the list is kept.
        /// </summary>
        private ComboBox mComboDatenbanken;
        private ToolTip mToolTipSpeicherort;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxBottom;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlMSAccess;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        /// <summary>
        /// Not a tab stop; it is filled by Load or by the file dialog.
        /// </summary>
        private TextFeld mTextBoxAccessDateiname;
        private Infragistics.Win.Misc.UltraButton mButtonAccessDateinameWählen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxAccessPasswort;
        private Infragistics.Win.Misc.UltraButton mButtonMsAccessVerbindungTesten;
        
        /// <summary>
        /// One builder per tab, so switching tabs does not discard what was entered on the other
        /// tab.
        /// </summary>
        protected OleDbConnectionStringBuilder mDBVerbindungSQL = new OleDbConnectionStringBuilder();
        protected OleDbConnectionStringBuilder mDBVerbindungAccess = new OleDbConnectionStringBuilder();

        /// <summary>
        /// Each combo box gets one placeholder entry here. Load clears both lists before the dialog
        /// appears, and the DropDown handlers fill them later.
        /// </summary>
        public OleDBVerbindung(OleDbConnectionStringBuilder pDBVerbindung)
        {
            InitializeComponent();

            // Only the reference is stored; Load reads it and nothing writes to it.
            mDBVerbindung = pDBVerbindung;

            mComboSQLServer.Items.Clear();
            mComboSQLServer.Items.Add(Strings.ComboBoxEintragSuchen);

            mComboDatenbanken.Items.Clear();
            mComboDatenbanken.Items.Add(Strings.ComboBoxEintragSuchen);
        }

        /// <summary>
        /// pDBVerbindung is replaced on every return, including Cancel. Callers must check the
        /// DialogResult before using it.
        /// </summary>
        public static DialogResult _Anzeigen(Form pBesitzer, ref OleDbConnectionStringBuilder pDBVerbindung, string pInfo, string pTitel)
        {
            // The initializer runs after the constructor has applied the resources, so this title
            // replaces any title coming from them.
            OleDBVerbindung lForm = new OleDBVerbindung(pDBVerbindung) { Text = pTitel };

            lForm.ShowDialog(pBesitzer);
            // After Cancel this is still the builder of the selected tab: either Load's copy or
            // defaults, or the values written by a test. It is not the object the caller passed
            // in.
            pDBVerbindung = lForm.LiefereConnectionStringBuilder();

            return lForm.DialogResult;
        }

        /// <summary>
        /// Returns the live builder instance, so later writes by the dialog would show in the
        /// object the caller holds.
        /// </summary>
        public OleDbConnectionStringBuilder LiefereConnectionStringBuilder()
        {
            // Any tab other than the SQL Server tab counts as Access.
            if (mUltraTabControl.SelectedTab == mUltraTabPageControlSQLServer.Tab)
            {
                return mDBVerbindungSQL;
            }

            return mDBVerbindungAccess;
        }
        
        /// <summary>
        /// Makes the fields read-only instead of clearing them, so their text survives switching
        /// back to SQL login. Saving ignores them while integrated security is chosen.
        /// </summary>
        private void mWahlSQLServerSicherheit_CheckedChanged(object sender, EventArgs e)
        {
            mLabelSQLPasswort.Enabled = mWahlSQLServerSicherheit.Checked;
            mTextSQLPasswort.ReadOnly = !mWahlSQLServerSicherheit.Checked;
            mLabelSQLServerAnmeldung.Enabled = mWahlSQLServerSicherheit.Checked;
            mTextSQLServerAnmeldung.ReadOnly = !mWahlSQLServerSicherheit.Checked;
        }

        /// <summary>
        /// Example: for "Provider=SQLOLEDB.1;Data Source=SRV" the provider test matches and the SQL
        /// builder takes the whole string. SRV goes into the server box, and SQL login is selected
        /// because no integrated-security key is present. The Access builder keeps its default and
        /// the SQL tab stays selected.
        /// </summary>
        private void DBVerbindung_Load(object sender, EventArgs e)
        {
            // Both builders are reset to defaults on each load. Only the one matching the incoming
            // string is overwritten below; the other keeps these defaults.
            mDBVerbindungSQL.ConnectionString = "Provider=SQLOLEDB.1;Integrated Security=SSPI;Persist Security Info=False;Initial Catalog=master;Data Source=";
            mDBVerbindungAccess.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=C:\\MeineDb.accdb;Jet OLEDB:Database Password=MeinDbPassword;";

            mComboSQLServer.Text = string.Empty;
            // Removes the constructor's placeholder. The list stays empty until the first
            // drop-down or a refresh fills it.
            mComboSQLServer.Items.Clear();

            // These fields are filled from the incoming string before the empty check, so they
            // show whatever keys it has, whichever provider it names.
            mComboDatenbanken.Text = mDBVerbindung.LiefereWert<string>(OleDbKey.SQLInitialCatalog);
            mComboDatenbanken.Items.Clear();

            mTextSQLServerAnmeldung.Text = mDBVerbindung.LiefereWert<string>(OleDbKey.SQLUserID);
            mTextSQLPasswort.Text = mDBVerbindung.LiefereWert<string>(OleDbKey.SQLPassword);

            mTextBoxAccessDateiname.Text = string.Empty;
            mTextBoxAccessPasswort.Text = mDBVerbindung.LiefereWert<string>(OleDbKey.AccessPassword);

            // With an empty or whitespace string, both builders keep their defaults and the SQL
            // tab stays selected.
            if (string.IsNullOrWhiteSpace(mDBVerbindung.ConnectionString))
            {
                return;
            }

            // SQL-Server:
            if (mDBVerbindung.ConnectionString.ToUpper().Contains("SQLOLEDB"))
            {
                // Taking the whole string keeps keys the dialog has no control for, as long as the
                // SQL apply step does not overwrite them.
                mDBVerbindungSQL.ConnectionString = mDBVerbindung.ConnectionString;
                // Only the presence of the key counts, not its value. Setting Checked fires
                // CheckedChanged, which toggles the login fields.
                mWahlIntegrierteSicherheit.Checked = mDBVerbindung.ContainsKey(OleDbKey.SQLIntegratedSecurity);
                // Set explicitly because the designer checks SQL login by default.
                mWahlSQLServerSicherheit.Checked = !mWahlIntegrierteSicherheit.Checked;
                mComboSQLServer.Text = mDBVerbindung.DataSource;
            }

                // Access:
            else
            {
                // Any non-empty string without SQLOLEDB in it is treated as Access, whatever
                // provider it names.
                mDBVerbindungAccess.ConnectionString = mDBVerbindung.ConnectionString;
                mTextBoxAccessDateiname.Text = mDBVerbindung.LiefereWert<string>(OleDbKey.DataSource);

                // The SQL Server tab is added first and is the default selection, so only the
                // Access case has to switch tabs.
                mUltraTabControl.SelectedTab = mUltraTabPageControlMSAccess.Tab;
            }
        }

        /// <summary>
        /// Cancel needs no handler: the designer gives that button a Cancel DialogResult and makes
        /// it the form's CancelButton.
        /// </summary>
        private void mButtonOK_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Writes the controls into the builder of the visible tab only. The other tab's
            // builder stays unchanged.
            ÜbernehmeVerbindungsoptionen();

            // Without this, Close would leave DialogResult at Cancel, and _Anzeigen would report a
            // cancel even though the builder was updated.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void mComboSQLServer_DropDown(object sender, EventArgs e)
        {
            // Once a search has finished, later drop-downs keep showing that list, even an empty
            // one. Only the refresh button searches again.
            if (mVerfügbareSqlServerGeladen)
            {
                return;
            }

            // This method has no catch. If enumeration throws, the flag stays false and the next
            // drop-down tries again.
            FülleVerfügbareSqlServerAb();
        }

        /// <summary>
        /// Builds a connection to master on the server named in the server box with the chosen
        /// login, asks BcSpeicher for the database names, and adds them to the sorted list.
        /// </summary>
        private void FülleVerfügbareSQLDatenbankenAb()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Cleared first, so names from an earlier server never mix with the new result.
                mComboDatenbanken.Items.Clear();

                // Databases are listed by connecting to master with the credentials currently
                // entered. The list is queried again on every drop-down.
                DatenbankverbindungParameter lVerbindungParameter = new DatenbankverbindungParameter(string.Empty)
                    {
                        ServerName = mComboSQLServer.Text,
                        DatenbankName = SQLServerKonstanten.MasterDatenbankName,
                        VertrauteVerbindung = mWahlIntegrierteSicherheit.Checked,
                        Benutzername = mTextSQLServerAnmeldung.Text,
                        Passwort = mTextSQLPasswort.Text
                    };

                foreach (string lItem in BcSpeicher.LiefereDatenbankNamen(lVerbindungParameter.ConnectionString, true))
                {
                    mComboDatenbanken.Items.Add(lItem);
                }
            }
            catch (Exception lEx)
            {
                // On failure the list stays empty and the typed text is kept.
                Meldungen.ZeigeBusExceptionMeldung(this, new DatenbankException(DatenbankException.ExDetail.DatenbanknamenNichtGefunden, lEx));
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shared by both test buttons. The selected tab decides whether the SQL or the Access
        /// settings are written and tested.
        /// </summary>
        private void TesteDbVerbindung()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Applying the options first means the test uses exactly the string that OK would
                // return. The builder keeps these values even if the test fails.
                ÜbernehmeVerbindungsoptionen();
                string lConnectionString = LiefereConnectionStringBuilder().ConnectionString;
                TesteDbVerbindung(lConnectionString);

                // Reached only when opening the connection in the overload below did not throw.
                Meldungen.ZeigeInfoMeldung(this, Strings.DbVerbindungVerbindungstestErfolgreich);
            }
            catch (Exception lEx)
            {
                Meldungen.ZeigeBusExceptionMeldung(this, new DatenbankException(DatenbankException.ExDetail.DatenbanknamenNichtGefunden, lEx));
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void TesteDbVerbindung(string pConnectionString)
        {
            // Open throws when the connection cannot be made, so reaching the end means success.
            // The using block disposes the connection either way.
            using (OleDbConnection mConnection = new OleDbConnection(pConnectionString))
            {
                mConnection.Open();
                mConnection.Close();
            }
        }
        
        /// <summary>
        /// Asks SMO for the SQL Server instances it can find and lists their names. The loaded flag
        /// is set only when the call returns without throwing; the finally block restores the
        /// cursor either way.
        /// </summary>
        private void FülleVerfügbareSqlServerAb()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Cleared before the search, so a search that throws leaves an empty list and an
                // unset flag.
                mComboSQLServer.Items.Clear();

                // localOnly is false, so SQL Server instances on the network are searched, not
                // only local ones.
                DataTable lSrootgeneration = SmoApplication.EnumAvailableSqlServers(false);
                // A table with no rows adds nothing but still counts as loaded.
                if (lSrootgeneration.Rows.Count > 0)
                {
                    // Each row's Name value is added as it is, and the box later writes that text
                    // as the data source.
                    foreach (DataRow lRow in lSrootgeneration.Rows)
                    {
                        mComboSQLServer.Items.Add(lRow["Name"]); // This is getting the instance name
                    }
                }

                mVerfügbareSqlServerGeladen = true;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void mButtonAktualisieren_Click(object sender, EventArgs e)
        {
            // Forces a new search regardless of the loaded flag.
            FülleVerfügbareSqlServerAb();
        }

        private void mComboDatenbanken_DropDown(object sender, EventArgs e)
        {
            FülleVerfügbareSQLDatenbankenAb();
        }

        /// <summary>
        /// This handler and the Access tab's button both lead to the same test. The tab visible
        /// when the button is clicked selects the builder.
        /// </summary>
        private void mButtonSqlServerVerbindungTesten_Click(object sender, EventArgs e)
        {
            TesteDbVerbindung();
        }

        /// <summary>
        /// OK, both tests and LiefereConnectionStringBuilder all dispatch on this same tab check,
        /// so the builder written is always the builder returned.
        /// </summary>
        private void ÜbernehmeVerbindungsoptionen()
        {
            if (mUltraTabControl.SelectedTab == mUltraTabPageControlSQLServer.Tab)
            {
                ÜbernehmeVerbindungsoptionenSQL();
            }
            else
            {
                ÜbernehmeVerbindungsoptionenAccess();
            }
        }

        /// <summary>
        /// Example: with integrated security checked, server SRV and database Zeit, the builder
        /// ends up with provider SQLOLEDB.1, data source SRV, catalog Zeit and the
        /// integrated-security key set to SSPI, and no user or password keys. Empty boxes write
        /// empty values instead of removing the keys.
        /// </summary>
        private void ÜbernehmeVerbindungsoptionenSQL()
        {
            // Provider and data source are always overwritten, so a changed provider in the
            // incoming string does not survive OK.
            mDBVerbindungSQL[OleDbKey.Provider] = "SQLOLEDB.1";
            mDBVerbindungSQL[OleDbKey.DataSource] = mComboSQLServer.Text;
            mDBVerbindungSQL[OleDbKey.SQLInitialCatalog] = mComboDatenbanken.Text;
            // All credential keys are removed before re-adding, so switching the login mode does
            // not leave keys from the other mode behind.
            mDBVerbindungSQL.Entferne(OleDbKey.SQLUserID);
            mDBVerbindungSQL.Entferne(OleDbKey.SQLPassword);
            mDBVerbindungSQL.Entferne(OleDbKey.SQLIntegratedSecurity);

            if (mWahlIntegrierteSicherheit.Checked)
            {
                // SSPI is the same value that Load's default SQL string uses.
                mDBVerbindungSQL.Add(OleDbKey.SQLIntegratedSecurity, "SSPI");
            }
            else
            {
                // User and password are added even when empty.
                mDBVerbindungSQL.Add(OleDbKey.SQLUserID, mTextSQLServerAnmeldung.Text);
                mDBVerbindungSQL.Add(OleDbKey.SQLPassword, mTextSQLPasswort.Text);
            }
        }

        /// <summary>
        /// Works like the SQL step for the Access builder: fixed provider, file path from the text
        /// box even when empty, then the optional password.
        /// </summary>
        private void ÜbernehmeVerbindungsoptionenAccess()
        {
            // Written on every apply, so an incoming non-SQLOLEDB string leaves the dialog with
            // this provider instead.
            mDBVerbindungAccess[OleDbKey.Provider] = "Microsoft.ACE.OLEDB.12.0";
            mDBVerbindungAccess[OleDbKey.DataSource] = mTextBoxAccessDateiname.Text;

            // The password key is only written when the field has text. An empty field yields a
            // string with no password key.
            mDBVerbindungAccess.Entferne(OleDbKey.AccessPassword);

            if (!String.IsNullOrEmpty(mTextBoxAccessPasswort.Text))
            {
                mDBVerbindungAccess.Add(OleDbKey.AccessPassword, mTextBoxAccessPasswort.Text);
            }
        }

        public override bool IstDetailDialog => false;

        private void mButtonAccessDateinameWählen_Click(object sender, EventArgs e)
        {
            SelektiereAccessDatei();
        }

        /// <summary>
        /// Only a file chosen with OK changes the text box; cancelling keeps the previous path.
        /// </summary>
        private void SelektiereAccessDatei()
        {
            OpenFileDialog mDialog = new OpenFileDialog();

            string filter = "*.accdb; *.mdb; *.adp; *.mda; *.accda; *.mde; *.accde; *.ade";
            // The displayed part of the filter lists the patterns separated by commas, while the
            // pattern part keeps the semicolons that OpenFileDialog expects.
            string filter_replace = filter.Replace(";", ",");

            // Example: the display part becomes "Microsoft Access:(*.accdb, *.mdb, ..." and the
            // part after the bar keeps the semicolon-separated patterns used for matching.
            mDialog.Filter = string.Format("Microsoft Access:(" + filter_replace + "|" + filter);

            if (mDialog.ShowDialog() == DialogResult.OK)
            {
                mTextBoxAccessDateiname.Text = mDialog.FileName;
            }
        }

        private void mButtonMsAccessVerbindungTesten_Click(object sender, EventArgs e)
        {
            TesteDbVerbindung();
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip, before the base call releases
        /// the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout and event wiring. The SQL Server tab is added before the Access tab, so
        /// it is selected by default. CheckedChanged is attached after the SQL login button is
        /// checked, so the handler does not run during setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OleDBVerbindung));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.mUltraTabPageControlSQLServer = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mComboDatenbanken = new System.Windows.Forms.ComboBox();
            this.mLabelInfoDatenbankauswahl = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.mButtonAktualisieren = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.mComboSQLServer = new System.Windows.Forms.ComboBox();
            this.mLabelServerName = new Infragistics.Win.Misc.UltraLabel();
            this.mButtonSqlServerVerbindungTesten = new Infragistics.Win.Misc.UltraButton();
            this.mWahlSQLServerSicherheit = new System.Windows.Forms.RadioButton();
            this.mWahlIntegrierteSicherheit = new System.Windows.Forms.RadioButton();
            this.mTextSQLServerAnmeldung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mLabelSQLServerAnmeldung = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelSQLPasswort = new Infragistics.Win.Misc.UltraLabel();
            this.mTextSQLPasswort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mUltraTabPageControlMSAccess = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mButtonMsAccessVerbindungTesten = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextBoxAccessPasswort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mButtonAccessDateinameWählen = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextBoxAccessDateiname = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mButtonAbbruch = new Infragistics.Win.Misc.UltraButton();
            this.mButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.mUltraGroupBoxBottom = new Infragistics.Win.Misc.UltraGroupBox();
            this.mToolTipSpeicherort = new System.Windows.Forms.ToolTip(this.components);
            this.mUltraTabPageControlSQLServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextSQLServerAnmeldung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextSQLPasswort)).BeginInit();
            this.mUltraTabPageControlMSAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAccessPasswort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAccessDateiname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).BeginInit();
            this.mUltraTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxBottom)).BeginInit();
            this.mUltraGroupBoxBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // mUltraTabPageControlSQLServer
            // 
            this.mUltraTabPageControlSQLServer.Controls.Add(this.mComboDatenbanken);
            this.mUltraTabPageControlSQLServer.Controls.Add(this.mLabelInfoDatenbankauswahl);
            this.mUltraTabPageControlSQLServer.Controls.Add(this.ultraLabel2);
            this.mUltraTabPageControlSQLServer.Controls.Add(this.mButtonAktualisieren);
            this.mUltraTabPageControlSQLServer.Controls.Add(this.ultraLabel1);
            this.mUltraTabPageControlSQLServer.Controls.Add(this.mComboSQLServer);
            this.mUltraTabPageControlSQLServer.Controls.Add(this.mLabelServerName);
            this.mUltraTabPageControlSQLServer.Controls.Add(this.mButtonSqlServerVerbindungTesten);
            this.mUltraTabPageControlSQLServer.Controls.Add(this.mWahlSQLServerSicherheit);
            this.mUltraTabPageControlSQLServer.Controls.Add(this.mWahlIntegrierteSicherheit);
            this.mUltraTabPageControlSQLServer.Controls.Add(this.mTextSQLServerAnmeldung);
            this.mUltraTabPageControlSQLServer.Controls.Add(this.mLabelSQLServerAnmeldung);
            this.mUltraTabPageControlSQLServer.Controls.Add(this.mLabelSQLPasswort);
            this.mUltraTabPageControlSQLServer.Controls.Add(this.mTextSQLPasswort);
            resources.ApplyResources(this.mUltraTabPageControlSQLServer, "mUltraTabPageControlSQLServer");
            this.mUltraTabPageControlSQLServer.Name = "mUltraTabPageControlSQLServer";
            // 
            // mComboDatenbanken
            // 
            this.mComboDatenbanken.FormattingEnabled = true;
            resources.ApplyResources(this.mComboDatenbanken, "mComboDatenbanken");
            this.mComboDatenbanken.Name = "mComboDatenbanken";
            this.mComboDatenbanken.Sorted = true;
            this.mComboDatenbanken.DropDown += new System.EventHandler(this.mComboDatenbanken_DropDown);
            // 
            // mLabelInfoDatenbankauswahl
            // 
            resources.ApplyResources(this.mLabelInfoDatenbankauswahl, "mLabelInfoDatenbankauswahl");
            this.mLabelInfoDatenbankauswahl.Name = "mLabelInfoDatenbankauswahl";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // mButtonAktualisieren
            // 
            resources.ApplyResources(this.mButtonAktualisieren, "mButtonAktualisieren");
            this.mButtonAktualisieren.Name = "mButtonAktualisieren";
            this.mButtonAktualisieren.Click += new System.EventHandler(this.mButtonAktualisieren_Click);
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // mComboSQLServer
            // 
            this.mComboSQLServer.FormattingEnabled = true;
            resources.ApplyResources(this.mComboSQLServer, "mComboSQLServer");
            this.mComboSQLServer.Name = "mComboSQLServer";
            this.mComboSQLServer.Sorted = true;
            this.mComboSQLServer.DropDown += new System.EventHandler(this.mComboSQLServer_DropDown);
            // 
            // mLabelServerName
            // 
            resources.ApplyResources(this.mLabelServerName, "mLabelServerName");
            this.mLabelServerName.Name = "mLabelServerName";
            // 
            // mButtonSqlServerVerbindungTesten
            // 
            resources.ApplyResources(this.mButtonSqlServerVerbindungTesten, "mButtonSqlServerVerbindungTesten");
            this.mButtonSqlServerVerbindungTesten.Name = "mButtonSqlServerVerbindungTesten";
            this.mButtonSqlServerVerbindungTesten.Click += new System.EventHandler(this.mButtonSqlServerVerbindungTesten_Click);
            // 
            // mWahlSQLServerSicherheit
            // 
            resources.ApplyResources(this.mWahlSQLServerSicherheit, "mWahlSQLServerSicherheit");
            this.mWahlSQLServerSicherheit.BackColor = System.Drawing.Color.Transparent;
            this.mWahlSQLServerSicherheit.Checked = true;
            this.mWahlSQLServerSicherheit.Name = "mWahlSQLServerSicherheit";
            this.mWahlSQLServerSicherheit.TabStop = true;
            this.mWahlSQLServerSicherheit.UseVisualStyleBackColor = false;
            this.mWahlSQLServerSicherheit.CheckedChanged += new System.EventHandler(this.mWahlSQLServerSicherheit_CheckedChanged);
            // 
            // mWahlIntegrierteSicherheit
            // 
            resources.ApplyResources(this.mWahlIntegrierteSicherheit, "mWahlIntegrierteSicherheit");
            this.mWahlIntegrierteSicherheit.BackColor = System.Drawing.Color.Transparent;
            this.mWahlIntegrierteSicherheit.Name = "mWahlIntegrierteSicherheit";
            this.mWahlIntegrierteSicherheit.UseVisualStyleBackColor = false;
            // 
            // mTextSQLServerAnmeldung
            // 
            resources.ApplyResources(this.mTextSQLServerAnmeldung, "mTextSQLServerAnmeldung");
            this.mTextSQLServerAnmeldung.MaxLength = 50;
            this.mTextSQLServerAnmeldung.Name = "mTextSQLServerAnmeldung";
            // 
            // mLabelSQLServerAnmeldung
            // 
            resources.ApplyResources(this.mLabelSQLServerAnmeldung, "mLabelSQLServerAnmeldung");
            this.mLabelSQLServerAnmeldung.Name = "mLabelSQLServerAnmeldung";
            // 
            // mLabelSQLPasswort
            // 
            resources.ApplyResources(this.mLabelSQLPasswort, "mLabelSQLPasswort");
            this.mLabelSQLPasswort.Name = "mLabelSQLPasswort";
            // 
            // mTextSQLPasswort
            // 
            resources.ApplyResources(this.mTextSQLPasswort, "mTextSQLPasswort");
            this.mTextSQLPasswort.MaxLength = 50;
            this.mTextSQLPasswort.Name = "mTextSQLPasswort";
            this.mTextSQLPasswort.PasswordChar = '*';
            // 
            // mUltraTabPageControlMSAccess
            // 
            this.mUltraTabPageControlMSAccess.Controls.Add(this.mButtonMsAccessVerbindungTesten);
            this.mUltraTabPageControlMSAccess.Controls.Add(this.ultraLabel3);
            this.mUltraTabPageControlMSAccess.Controls.Add(this.mTextBoxAccessPasswort);
            this.mUltraTabPageControlMSAccess.Controls.Add(this.mButtonAccessDateinameWählen);
            this.mUltraTabPageControlMSAccess.Controls.Add(this.ultraLabel8);
            this.mUltraTabPageControlMSAccess.Controls.Add(this.mTextBoxAccessDateiname);
            resources.ApplyResources(this.mUltraTabPageControlMSAccess, "mUltraTabPageControlMSAccess");
            this.mUltraTabPageControlMSAccess.Name = "mUltraTabPageControlMSAccess";
            // 
            // mButtonMsAccessVerbindungTesten
            // 
            resources.ApplyResources(this.mButtonMsAccessVerbindungTesten, "mButtonMsAccessVerbindungTesten");
            this.mButtonMsAccessVerbindungTesten.Name = "mButtonMsAccessVerbindungTesten";
            this.mButtonMsAccessVerbindungTesten.Click += new System.EventHandler(this.mButtonMsAccessVerbindungTesten_Click);
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel3.Appearance = appearance1;
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // mTextBoxAccessPasswort
            // 
            resources.ApplyResources(this.mTextBoxAccessPasswort, "mTextBoxAccessPasswort");
            this.mTextBoxAccessPasswort.MaxLength = 50;
            this.mTextBoxAccessPasswort.Name = "mTextBoxAccessPasswort";
            this.mTextBoxAccessPasswort.PasswordChar = '*';
            // 
            // mButtonAccessDateinameWählen
            // 
            resources.ApplyResources(this.mButtonAccessDateinameWählen, "mButtonAccessDateinameWählen");
            this.mButtonAccessDateinameWählen.Name = "mButtonAccessDateinameWählen";
            this.mButtonAccessDateinameWählen.Click += new System.EventHandler(this.mButtonAccessDateinameWählen_Click);
            // 
            // ultraLabel8
            // 
            resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel8.Appearance = appearance2;
            this.ultraLabel8.Name = "ultraLabel8";
            // 
            // mTextBoxAccessDateiname
            // 
            resources.ApplyResources(this.mTextBoxAccessDateiname, "mTextBoxAccessDateiname");
            appearance3.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance3, "appearance3");
            this.mTextBoxAccessDateiname.Appearance = appearance3;
            this.mTextBoxAccessDateiname.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxAccessDateiname.Name = "mTextBoxAccessDateiname";
            this.mTextBoxAccessDateiname.TabStop = false;
            this.mTextBoxAccessDateiname.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mButtonAbbruch
            // 
            resources.ApplyResources(this.mButtonAbbruch, "mButtonAbbruch");
            this.mButtonAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonAbbruch.Name = "mButtonAbbruch";
            // 
            // mButtonOK
            // 
            resources.ApplyResources(this.mButtonOK, "mButtonOK");
            this.mButtonOK.Name = "mButtonOK";
            this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox1.Controls.Add(this.mUltraTabControl);
            this.ultraGroupBox1.Controls.Add(this.mUltraGroupBoxBottom);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // mUltraTabControl
            // 
            this.mUltraTabControl.AllowTabClosing = false;
            resources.ApplyResources(this.mUltraTabControl, "mUltraTabControl");
            this.mUltraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlSQLServer);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlMSAccess);
            this.mUltraTabControl.Name = "mUltraTabControl";
            this.mUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            appearance4.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.datenbanksichern_16;
            ultraTab2.Appearance = appearance4;
            ultraTab2.Key = "SQLServer";
            ultraTab2.TabPage = this.mUltraTabPageControlSQLServer;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            ultraTab1.Key = "MSAccess";
            ultraTab1.TabPage = this.mUltraTabPageControlMSAccess;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            this.mUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab1});
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // mUltraGroupBoxBottom
            // 
            this.mUltraGroupBoxBottom.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxBottom.Controls.Add(this.mButtonOK);
            this.mUltraGroupBoxBottom.Controls.Add(this.mButtonAbbruch);
            resources.ApplyResources(this.mUltraGroupBoxBottom, "mUltraGroupBoxBottom");
            this.mUltraGroupBoxBottom.Name = "mUltraGroupBoxBottom";
            // 
            // OleDBVerbindung
            // 
            this.AcceptButton = this.mButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.mButtonAbbruch;
            this.Controls.Add(this.ultraGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OleDBVerbindung";
            this.Load += new System.EventHandler(this.DBVerbindung_Load);
            this.mUltraTabPageControlSQLServer.ResumeLayout(false);
            this.mUltraTabPageControlSQLServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextSQLServerAnmeldung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextSQLPasswort)).EndInit();
            this.mUltraTabPageControlMSAccess.ResumeLayout(false);
            this.mUltraTabPageControlMSAccess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAccessPasswort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAccessDateiname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).EndInit();
            this.mUltraTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxBottom)).EndInit();
            this.mUltraGroupBoxBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
