/*
 * Runs a two-tab dialog that imports organisations and contacts from an OLE DB data source. The
 * user enters a connection string and one SQL statement per address type; LeseDatenEin runs both
 * over a single open connection, passes the rows to an AdressImport, binds that to the preview
 * control and then enables the preview tab. Settings travel as XML in the report definition:
 * ZeigeAnMitFilter loads them into the controls, and SpeichereKonfiguration writes them back.
 * ErzeugeDecorator must run first, because the Load handler, the rights check and every save go
 * through mDecorator. ZeigeAnMitFilter must run before any save, since it creates mKonfiguration.
 */
using System.ComponentModel;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{

	public partial class P5011_AdressImportOleDb : BasisDialog, IBericht
	{
		#region Konfigurationsklasse
		/// <summary>
		/// Extends the preview's settings, which supply BestehendeErsetzen and the two
		/// NurDefinierte/NurUndefinierte flags, with the OLE DB connection string, both SQL
		/// statements and the address-splitting flag. The whole object is serialised as XML into
		/// the report definition.
		/// </summary>
		public class Konfiguration : AdressImportVorschau.Konfiguration
		{
			/// <summary>
			/// This default is what appears in the connection text box when no stored configuration
			/// exists, because Lesen then returns a fresh instance.
			/// </summary>
			private string mConnectionString = "Provider=SQLOLEDB.1;Data Source=SERVER\\INSTANZ;Persist Security Info=True;Password=MeinSqlLoginPasswort;User ID=MeinSqlLogin;Initial Catalog=MeineDatenbank";
			private string mSqlOrganisationen = String.Empty;
			private string mSqlKontakte = String.Empty;
			private bool mMehrzeiligeAdresseAufteilen = true;

			/// <summary>
			/// An empty or whitespace-only stored XML gives the defaults above. Anything else is
			/// deserialised, so malformed XML surfaces as whatever DeSerialisiere throws.
			/// </summary>
			public static Konfiguration Lesen(string pXMLKonfiguration)
			{
				if (String.IsNullOrWhiteSpace(pXMLKonfiguration))
					return new Konfiguration();

				return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
			}

			[DisplayName("OleDb Datenbankverbindung"), Description("OleDb Verbindungszeichenfolge zur Datenbank")]
			public string ConnectionString
			{
				get { return mConnectionString; }
				set { mConnectionString = value; }
			}

			[DisplayName("SQL-Statement Organisationen"), Description("SQL-Statement für die Organisationen")]
			public string SqlOrganisationen
			{
				get { return mSqlOrganisationen; }
				set { mSqlOrganisationen = value; }
			}

			[DisplayName("SQL-Statement Kontakte"), Description("SQL-Statement für die Kontakte")]
			public string SqlKontakte
			{
				get { return mSqlKontakte; }
				set { mSqlKontakte = value; }
			}

			[DisplayName("Mehrzeilige Adressinformation auf Felder Adresse1 und Adresse2 aufteilen"), Description("Mehrzeilige Adressinformation auf Felder Adresse1 und Adresse2 aufteilen")]
			public bool MehrzeiligeAdresseAufteilen
			{
				get { return mMehrzeiligeAdresseAufteilen; }
				set { mMehrzeiligeAdresseAufteilen = value; }
			}
		}
		#endregion
		/// <summary>
		/// Created only in ZeigeAnMitFilter. SpeichereKonfiguration writes into it, so saving
		/// before the dialog is shown would dereference null.
		/// </summary>
		Konfiguration mKonfiguration;
		protected BerichtDecorator mDecorator;

		public P5011_AdressImportOleDb()
		{
			InitializeComponent();
		}

		#region Interne Events

		private void mFormattedLinkLabel_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			// The link keys come from the formatted text loaded from resources into the link
			// label. Any key not listed here is ignored.
			switch ((string)e.LinkRef)
			{
				case "LinkAnleitung":
					HilfsFunktionen.StarteProgrammZuDatei(HilfsFunktionen.BildeURLKnowledgeBaseARtikel(AdressImport.mKBArtikel));
					break;
				case "FormatvorlageOrganisationen":
					mUltraTextEditorSQLOrganisationen.Text = ErzeugeSqlVorlage(AdressImport.VMAdresse.AdressTyp.Organisation);
					break;
				case "FormatvorlageKontakte":
					mUltraTextEditorSQLKontakte.Text = ErzeugeSqlVorlage(AdressImport.VMAdresse.AdressTyp.Kontakt);
					break;
				case "DatenEinlesen":
					LeseDatenEin();
					break;
				case "DbVerbindung":
					DefiniereOLEDbVerbindung();
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Diese Methode liest die Daten aus der Datenbank ein
		/// </summary>
		private void LeseDatenEin()
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				// This notice is shown every time the option is checked, before any connection is
				// made.
				if (mCheckEditorAdresse.Checked)
					Meldungen.ZeigeInfoMeldung(this, "Eine mehrzeilige Adresse wird nur auf Adresse1 und Adresse2 aufgeteilt, wenn in der Datenbank im Feld Adresse2 keine Daten vorhanden sind, bzw. keine Daten in dieses Feld abgefüllt werden ('NULL AS Adresse2')!");

				// Verbindung aufbauen und Daten einlesen
				OleDbConnectionStringBuilder tOleDbCSB = new OleDbConnectionStringBuilder(mTextBoxDatenbankverbindung.Text);
				// The text box holds the password in encrypted form, as written by
				// DefiniereOLEDbVerbindung. It is decrypted only in this local builder, so the
				// plain connection string never reaches the control or the saved configuration.
				tOleDbCSB.EntschlüsslePasswort();
				using (OleDbConnection aOleDbConnection = new OleDbConnection(tOleDbCSB.ConnectionString))
				{
					int aAnzahlFelderOrganisation = 0;
					int aAnzahlFelderKontakte = 0;

					// Both statements run over this one connection, first organisations and then
					// contacts. A failure in the first therefore skips the second entirely.
					aOleDbConnection.Open();
					List<AdressImport.VMOrganisation> tOrganisationenEingelesen = LeseDatenEin<AdressImport.VMOrganisation>(aOleDbConnection, mUltraTextEditorSQLOrganisationen.Text, out aAnzahlFelderOrganisation);
					List<AdressImport.VMKontakte> tKontakteEingelesen = LeseDatenEin<AdressImport.VMKontakte>(aOleDbConnection, mUltraTextEditorSQLKontakte.Text, out aAnzahlFelderKontakte);

					// Validation runs before the Start handler is attached and before the preview
					// receives the data source. The preview's BestehendeErsetzen flag is read at
					// this moment.
					AdressImport tAdressImportLogik = new AdressImport(mDecorator.Kontext, tOrganisationenEingelesen, tKontakteEingelesen, this.mCheckEditorAdresse.Checked);
					tAdressImportLogik.Validiere(mAdressImportVorschau.BestehendeErsetzen);
					tAdressImportLogik.Start += new AdressImport.StartEventHandler(lAdressImportLogik_Start);

					mAdressImportVorschau.SetzeDatenquelle(tAdressImportLogik);
					// A count mismatch only produces a message. Loading still continues, the
					// settings are saved and the preview tab opens, so the user can fix the
					// statement after inspecting the data.
					if (aAnzahlFelderOrganisation != mAdressImportVorschau.LiefereSpalten(AdressImport.VMAdresse.AdressTyp.Organisation, true).Count)
						Meldungen.ZeigeExceptionMeldung(this, "Die Anzahl der eingelesenen Felder in den Organisationen stimmt nicht mit der Anzahl abzufüllender Felder überein!\r\nEventuell ist in dieser Programmversion ein neues Feld hinzugekommen.Prüfen Sie bitte die Daten in der Vorschau und passen Sie das SQL-Statement für die Organisationen an!", null, null);
					if (aAnzahlFelderKontakte != mAdressImportVorschau.LiefereSpalten(AdressImport.VMAdresse.AdressTyp.Kontakt, true).Count)
						Meldungen.ZeigeExceptionMeldung(this, "Die Anzahl der eingelesenen Felder in den Kontakten stimmt nicht mit der Anzahl abzufüllender Felder überein!\r\nEventuell ist in dieser Programmversion ein neues Feld hinzugekommen.Prüfen Sie bitte die Daten in der Vorschau und passen Sie das SQL-Statement für die Kontakte an", null, null);
					SpeichereKonfiguration();

					// Vorschau-Register freigeben und anzeigen
					mUltraTabPageControlVorschauImport.Tab.Enabled = true;
					this.mUltraTabControl.SelectedTab = mUltraTabPageControlVorschauImport.Tab;
				}
			}
			catch (DatenbankException dbex)
			{ 
				// Database errors end the attempt with an information message and no save, leaving
				// the preview tab as it was.
				string lMessage = "Beim Verbinden mit der Datenbank ist folgender Fehler aufgetreten:\r\n" + dbex.Message;
				Meldungen.ZeigeInfoMeldung(this, lMessage);
				return;
			}
			catch
			{
				// For any other failure, the settings are still saved on a best-effort basis so
				// the entered text survives. A failure in that save is swallowed so that the
				// original exception is the one rethrown.
				try
				{
					// In den Exception-Fällen haben wir evtl schon einen richtigen ConnectionString und SQL-Statement
					SpeichereKonfiguration();
				}
				catch { }
				throw;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Persists the current dialog settings when the import logic raises its Start event, so
		/// the configuration used for an import is kept even if the dialog was not saved earlier.
		/// </summary>
		private void lAdressImportLogik_Start(AdressImport pQuelle, AdressImport.StartEventArgs pArgumente)
		{
			SpeichereKonfiguration();
		}

		/// <summary>
		/// Builds one T per result row. Columns whose name passes IstSchlüssel are assigned through
		/// the Guid parsed from that name. Every other column is assigned by its ordinal position,
		/// so the column order in the SELECT must match the expected field order. For example, in
		/// "SELECT [Name], [Ort]", Name fills index 0 and Ort fills index 1. pAnzahlFelder reports
		/// the reader's column count for the caller's check.
		/// </summary>
		public static List<T> LeseDatenEin<T>(OleDbConnection pOleDbConnection, string pSQLStatement,out int pAnzahlFelder) where T : AdressImport.IFeldIndex, new()
		{
			List<T> resultat = new List<T>();
			if (String.IsNullOrWhiteSpace(pSQLStatement))
			{
				// A blank statement sends no query and yields an empty list with zero fields.
				pAnzahlFelder = 0;
				return resultat;
			}

			// Cmd und Reader erstellen
			OleDbCommand tOleDbCommand = new OleDbCommand(pSQLStatement, pOleDbConnection);
			OleDbDataReader aOleDbDataReader = tOleDbCommand.ExecuteReader();
			while (aOleDbDataReader.Read())
			{
				// Jeden einzelen Record durchsuchen
				T aItem = new T();
				for (int i = 0; i < aOleDbDataReader.FieldCount; i++)
				{
					string tName = aOleDbDataReader.GetName(i);
					if (Daten.Attribut.IstSchlüssel(tName))
						// Schlüsselfelder werden über den Guid im Feldnamen zugewiesen
						aItem[Guid.Parse(tName)] = aOleDbDataReader[i];
					else
						// Für alle anderen Felder geben die Reihenfolge des Felds im Recordset des
						// SQL-Statements zurueck.
						aItem[i] = aOleDbDataReader[i];
				}
				resultat.Add(aItem);
			}
			// FieldCount is taken after the read loop, so it is reported even when no rows came
			// back.
			pAnzahlFelder = aOleDbDataReader.FieldCount;
			aOleDbDataReader.Close();
			return resultat;
		}

		/// <summary>
		/// Produces a bracketed, comma-separated column list from the preview's headings for the
		/// given type. For the headings "Name " and "Ort", the result is SELECT followed by
		/// "[Name], " and "[Ort]" on separate lines, then " FROM tOrganizations". Each heading is
		/// trimmed, and the final ", " is cut off before the FROM clause is appended.
		/// </summary>
		public string ErzeugeSqlVorlage(AdressImport.VMAdresse.AdressTyp pAdressTyp)
		{
			// Mit exception handling
			try
			{
				StringBuilder tVorlage = new StringBuilder();
				tVorlage.Append("SELECT ");
				foreach (string item in mAdressImportVorschau.LiefereSpaltenüberschriften(pAdressTyp))
				{
					tVorlage.Append(Environment.NewLine);
					tVorlage.Append("[" + item.Trim() + "], ");
				}
				string tVorlageRes = tVorlage.ToString();
				tVorlageRes = tVorlageRes.Substring(0, tVorlageRes.Length - ", ".Length);
				switch (pAdressTyp)
				{
					case AdressImport.VMAdresse.AdressTyp.Organisation:
						tVorlageRes += " FROM tOrganizations";
						break;
					case AdressImport.VMAdresse.AdressTyp.Kontakt:
						tVorlageRes += " FROM tContacts";
						break;
				}
				return tVorlageRes;
			}
			catch (Exception ex)
			{
				// The original exception is wrapped as the inner exception, so its stack stays
				// available to whoever catches this one.
				throw new Exception(String.Format("Beim Erstellen der SQL-Vorlage ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, ex.Message), ex);
			}
		}
		#endregion

		#region IView Implementierung

		private void P5011_AdressImportOleDb_Load(object sender, EventArgs e)
		{
			mUltraTabControl.DrawFilter = new NoFocusRect();
			// Needs mDecorator, so ErzeugeDecorator must have been called before the form loads.
			this.mAdressImportVorschau.Aktivieren(this.mDecorator.Kontext);
		}

		#endregion

		#region Implementierung IRepBericht

		public virtual Bitmap SymbolKlein
		{
			get { return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.datenbanksichern_16; }
		}

		public virtual Bitmap SymbolGross
		{
			get { return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.datenbanksichern_32; }
		}

		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public virtual void Initialisiere()
		{
			// Fails fast when ErzeugeDecorator has not been called, because nearly every other
			// member dereferences mDecorator.
			if (mDecorator == null)
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
		}

		public void ReInitialisiere()
		{
			throw new NotSupportedException();
		}

		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			ZeigeAnMitFilter(pVorschaufenster, Filterkriterien.LeereListe);
		}

		/// <summary>
		/// The filter criteria are not used. The stored configuration is copied into every control,
		/// and then the dialog runs modally until the user closes it.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// Lade Konfiguration ins UI
			mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
			this.mTextBoxDatenbankverbindung.Text = mKonfiguration.ConnectionString;
			this.mUltraTextEditorSQLOrganisationen.Text = mKonfiguration.SqlOrganisationen;
			this.mUltraTextEditorSQLKontakte.Text = mKonfiguration.SqlKontakte;
			this.mCheckEditorAdresse.Checked = mKonfiguration.MehrzeiligeAdresseAufteilen;
			this.mAdressImportVorschau.BestehendeErsetzen = mKonfiguration.BestehendeErsetzen;
			this.mAdressImportVorschau.NurDefinierteWerteÜbernehmen = mKonfiguration.NurDefinierteWerteÜbernehmen;
			// The configuration's NurUndefinierteWerteÜbernehmen maps to the preview's
			// NurUndefinierteWerteÜberschrieben. SpeichereKonfiguration performs the same mapping
			// in reverse.
			this.mAdressImportVorschau.NurUndefinierteWerteÜberschrieben = mKonfiguration.NurUndefinierteWerteÜbernehmen;
			ShowDialog();
		}

		/// <summary>
		/// Copies every control value back into mKonfiguration, serialises it into the report
		/// definition and then calls Speichere(false) on the context's storage. An error is shown
		/// in a message box and then rethrown, so every caller has to expect the exception.
		/// </summary>
		private void SpeichereKonfiguration()
		{
			try
			{
				// Speichere die Konfiguration fürs nächste Mal
				this.Cursor = Cursors.WaitCursor;
				this.mKonfiguration.ConnectionString = mTextBoxDatenbankverbindung.Text;
				this.mKonfiguration.SqlOrganisationen = mUltraTextEditorSQLOrganisationen.Text;
				this.mKonfiguration.SqlKontakte = this.mUltraTextEditorSQLKontakte.Text;
				this.mKonfiguration.MehrzeiligeAdresseAufteilen = this.mCheckEditorAdresse.Checked;
				this.mKonfiguration.BestehendeErsetzen = mAdressImportVorschau.BestehendeErsetzen;
				this.mKonfiguration.NurDefinierteWerteÜbernehmen = mAdressImportVorschau.NurDefinierteWerteÜbernehmen;
				this.mKonfiguration.NurUndefinierteWerteÜbernehmen = mAdressImportVorschau.NurUndefinierteWerteÜberschrieben;
				string sXML = mKonfiguration.Serialisiere();
				mDecorator.Berichtsdefinition.XMLKonfiguration = sXML;
				mDecorator.Kontext.Speicher.Speichere(false);
			}
			catch (Exception tEx)
			{
				MessageBox.Show(String.Format("Beim Speichern der Konfiguration ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, tEx.Message));
				throw;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			throw new NotSupportedException();
		}

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			throw new NotSupportedException();
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			throw new NotSupportedException();
		}

		public System.Collections.IList DatenQuelle
		{
			get { throw new NotSupportedException(); }
			set{throw new NotSupportedException();}
		}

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
			throw new NotSupportedException();
		}

		public void Run(bool syncDocument)
		{
			throw new NotSupportedException();
		}

		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		public bool HatBenutzerGenügendRechte
		{
			// The import is offered only to users who are allowed to change addresses.
			get { return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffAdressen.Ändern; }
		}

		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return false;
		}

		public bool IstVorschauVerfügbar
		{
			get { return false; }
		}

		public bool LayoutImportExportMöglich
		{
			get { return false; }
		}

		public bool IstHauptbericht
		{
			get { return true; }
		}

		public Type DatenquelleTyp
		{
			get { return typeof(IKunde); }
		}

		public Type DatenquelleTypBasis
		{
			get { return DatenquelleTyp; }
		}

		public BerichtTyp Typ
		{
			get { return new BerichtTyp(BerichtTyp.Konstanten.Administration); }
		}

		public bool IstIndividuell
		{
			get { return true; }
		}

		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		public void ExportiereInExcel()
		{ }

		#endregion

		#region Button Events
		private void mButtonTextEditorOrganisationen_Click(object sender, EventArgs e)
		{
			using (TextEditorDialog lTextEditor = new TextEditorDialog())
			{
				lTextEditor.Aktivieren(this.mDecorator.Kontext, this);
				lTextEditor.SetzeEigenschaften(this.mUltraTileOrganisationen.Caption, this.mUltraTextEditorSQLOrganisationen.Text);
				lTextEditor.ShowDialog(this);
				this.mUltraTextEditorSQLOrganisationen.Text = lTextEditor.TextAlsString;
				lTextEditor.DeAktivieren();
			}
		}

		private void mButtonTextEditorKontakte_Click(object sender, EventArgs e)
		{
			using (TextEditorDialog lTextEditor = new TextEditorDialog())
			{
				lTextEditor.Aktivieren(this.mDecorator.Kontext, this);
				lTextEditor.SetzeEigenschaften(this.mUltraTileKontakte.Caption, this.mUltraTextEditorSQLKontakte.Text);
				lTextEditor.ShowDialog(this);
				this.mUltraTextEditorSQLKontakte.Text = lTextEditor.TextAlsString;
				lTextEditor.DeAktivieren();
			}
		}

		private void mButtonDbVerbindung_Click(object sender, EventArgs e)
		{
			DefiniereOLEDbVerbindung();
		}

		/// <summary>
		/// Lässt den User eine DB-Verbindung definieren
		/// </summary>
		private void DefiniereOLEDbVerbindung()
		{
			// If the current text cannot be parsed as a connection string, the dialog starts from
			// an empty builder instead of failing.
			OleDbConnectionStringBuilder lOleDbConnectionStringBuilder = null;
			try
			{
				lOleDbConnectionStringBuilder = new OleDbConnectionStringBuilder(mTextBoxDatenbankverbindung.Text);
			}
			catch
			{
				lOleDbConnectionStringBuilder = new OleDbConnectionStringBuilder();
			}
			lOleDbConnectionStringBuilder.EntschlüsslePasswort();
			var lDialogResultat = OleDBVerbindung._Anzeigen(this, ref lOleDbConnectionStringBuilder, "Infotext", "Datenbankverbindung definieren");
			// Only a confirmed dialog changes the text box, and the password is encrypted again
			// first. After a cancel, the previous value stays untouched.
			if (lDialogResultat == DialogResult.OK)
			{
				lOleDbConnectionStringBuilder.VerschlüsslePasswort();
				this.mTextBoxDatenbankverbindung.Text = lOleDbConnectionStringBuilder.ConnectionString;
			}
		}

		#endregion
	}
}
