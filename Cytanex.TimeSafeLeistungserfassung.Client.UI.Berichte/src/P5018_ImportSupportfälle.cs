/*
 * Imports support cases from the ExportTimeSafe table of the configured database into TimeSafe
 * activities, through a small modal form that plugs into the report framework. The host first
 * calls ErzeugeDecorator to set the context, then shows the form through ZeigeAnMitFilter. The
 * import button runs StarteImport, which loads the employees, the index attribute definition and
 * the activity type once. It then reads the source rows one at a time. For each row it creates a
 * task, fills its fields, attaches an index attribute value and saves through the context's store.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using Daten;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Properties;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Linq;
    using System.Windows.Forms;
    using UI.UserControls;

    /// <summary>
    /// Acts as an IBericht only so the report selection can list and open it; most data-source, run
    /// and export members throw NotSupportedException because the form does its own work.
    /// </summary>
    public class P5018_ImportSupportfälle : System.Windows.Forms.Form, IBericht
    {
        /// <summary>
        /// Set by ErzeugeDecorator; Initialisiere and StarteImport both depend on it through its
        /// Kontext, so it must exist before the dialog is used.
        /// </summary>
        private BerichtDecorator mDecorator;

        #region Dispose
        /// <summary>
        /// components stays null unless the designer adds container-managed components, hence the
        /// null check.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Constructor

        public P5018_ImportSupportfälle()
        {
            this.InitializeComponent();
        }

        #endregion

        #region IBericht Members

        public IList DatenQuelle
        {
            get {
                throw new NotSupportedException();  
            } 
            set {
                throw new NotSupportedException();  
            } 
        }

        public IBerichtDecorator Decorator
        {
            get
            {
                return this.mDecorator;
            }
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
        /// Must be called before Initialisiere or the import; each call replaces the decorator and
        /// therefore the context used for every later load and save.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return this.mDecorator;
        }

        /// <summary>
        /// Only verifies that ErzeugeDecorator ran first; it loads nothing itself.
        /// </summary>
        public void Initialisiere()
        {
            if (this.mDecorator == null)
            {
                throw new System.Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

        /// <summary>
        /// Returning false keeps the import out of object-specific report menus.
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
        /// Declared data source type for the framework; the import itself builds TTask objects and
        /// does not read this value.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                return typeof(TActivity);
            }
        }

        public Type DatenquelleTypBasis
        {
            get
            {
                return this.DatenquelleTyp;
            }
        }

        /// <summary>
        /// Both checks always pass, so any filter and any user are accepted.
        /// </summary>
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

        /// <summary>
        /// Both Run overloads throw, so callers must use ZeigeAnMitFilter instead.
        /// </summary>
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

        public System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return Resources.plugins_32;
            }
        }

        public System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                //Diese Symbole erscheinen im Berichtstab und bei der Berichtsauswahl
                return Resources.plugins_16;
            }
        }

        /// <summary>
        /// A new BerichtTyp is built on every read, classifying the form as an import.
        /// </summary>
        public BerichtTyp Typ
        {
            get {
                return new BerichtTyp(BerichtTyp.Konstanten.ImportExport_Import);  
            }
        }

        /// <summary>
        /// Delegates with an empty filter; the filter carries no meaning here.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Ignores both the preview window and the filter and opens the form modally, blocking the
        /// caller until it is closed.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            this.ShowDialog();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Shows the status label on first use and sets its text; Refresh repaints it at once
        /// instead of waiting for the message loop, which matters while work blocks the UI thread.
        /// </summary>
        private void AktualisiereStatusText(string pText)
        {
            if (!this.mLabelStatus.Visible)
            {
                this.mLabelStatus.Visible = true;
            }
            this.mLabelStatus.Text = pText;
            this.mLabelStatus.Refresh();
        }

        private void mButtonStarteImport_Click(object sender, EventArgs e)
        {
            this.StarteImport();
        }

        /// <summary>
        /// Runs entirely on the UI thread, so the form stays unresponsive until all rows are
        /// processed; any exception leaves the loop, skips the success message and propagates after
        /// the cursor is reset.
        /// </summary>
        private void StarteImport()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // MITARBEITER liefern: X_EMPLOYEE
                var lAlleMitarbeiter = BcMitarbeiter.Liefere(this.mDecorator.Kontext, Filterkriterien.LeereListe);

                // ATTRIBUT-DEFINITION liefern: Index

                var lIndexDefinition = BcAttribut.Liefere(this.mDecorator.Kontext, new Guid("d147a8fc-3a84-4f9e-8607-f3d50e044576"));

                // AKTIVITÄTSTYP liefern: Support II

                var lAktivitätsTyp = BcAktivitätstyp.Liefere(this.mDecorator.Kontext,
                    new Guid("D4246716-8AB3-4C02-969B-97DEAD3225C6"));
                // The source data is read over a new connection built from the context's
                // connection string, separate from the store used for saving.
                using (DbConnection lVerbindung = DbConnectionFactory.Erzeuge(
                    this.mDecorator.Kontext.Parameter.ConnectionString,true))
                {
                    lVerbindung.Open();

                    using (DbCommand lCommand = lVerbindung.CreateCommand())
                    {
                        // Columns are read by ordinal 0 to 9 below, so the table's column order
                        // must match those positions.
                        lCommand.CommandText = "SELECT * FROM ExportTimeSafe";

                        using (DbDataReader lDataReader = lCommand.ExecuteReader())
                        {
                            // Each source row yields exactly one task and one index attribute
                            // value, and the store is saved before the next row is read.
                            while (lDataReader.Read())
                            {
                                // 0 = SUBJECT, 
                                string lBetreff = LieferZeichenkettenWert(lDataReader, 0);
                                
                                // A null subject gets a placeholder so the later Replace and Trim
                                // calls never see null.
                                if (lBetreff == null)
                                {
                                    lBetreff = "Kein Betreff";
                                }

                                // 1 = DUEDATE, 
                                DateTime? lZieldatum = LieferDatumsWert(lDataReader, 1);

                                // 2 = STARTDATE, 
                                DateTime? lStartDatum = LieferDatumsWert(lDataReader, 2);

                                // 3 = COMPLETIONDATE, 
                                DateTime? lAbschlussdatum = LieferDatumsWert(lDataReader, 3);

                                // 4 = BODY, 
                                string lBeschreibung = LieferZeichenkettenWert(lDataReader, 4);

                                // 5 = GEMELDET, 
                                int? lGemeldetAmPC = LieferZahlenWert(lDataReader, 5);

                                // 6 = X_EMPLOYEE1, 
                                string lZuständigerPersonalNr = LieferZeichenkettenWert(lDataReader, 6);

                                // 7 = X_EMPLOYEE2, 
                                string lErstellerPersonalNr = LieferZeichenkettenWert(lDataReader, 7);

                                // 8 = DATECREATED, 
                                DateTime lDatumErstellt;

                                // Creation date falls back first to the completion date and then
                                // to the current local time when both are null.
                                if (lDataReader.IsDBNull(8))
                                {
                                    lDatumErstellt = lAbschlussdatum ?? DateTime.Now;
                                }
                                else
                                {
                                    lDatumErstellt = lDataReader.GetDateTime(8);
                                }

                                // 9 = INDEX
                                string lIndex = LieferZeichenkettenWert(lDataReader, 9);

                                // Mitarbeiter raussuchen; ohne (bekannten) Zuständigen wird wie bei jeder neuen
                                // Aktivität der angemeldete Benutzer zuständig

                                TEmployee lZuständigerMitarbeiter = lAlleMitarbeiter.Where(lMitarbeiter =>
                                lMitarbeiter.LPersonalNo == Convert.ToInt32(lZuständigerPersonalNr)).FirstOrDefault()
                                    ?? this.mDecorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten;

                                // aktivität erzeugen

                                TTask lTask = BcAktivität.Erzeuge(this.mDecorator.Kontext, lZuständigerMitarbeiter.ID,
                                             lAktivitätsTyp, lGemeldetAmPC, null, null);

                                // Nur falls ein bekannter Erstellungsmitarbeiter angegeben wurde, ihn übernehmen, ansonsten
                                // bleibt der angemeldete Benutzer Erstellungsmitarbeiter

                                if (lErstellerPersonalNr != null)
                                {
                                    // A creator personnel number that is set but matches no
                                    // employee leaves the task's existing creator unchanged.
                                    // Convert.ToInt32 throws FormatException on non-numeric text,
                                    // which aborts the whole import. The same conversion is used
                                    // for the responsible employee above, where a null number
                                    // converts to 0.
                                    lTask.ErstellerInstanz = lAlleMitarbeiter.Where(lMitarbeiter =>
                                        lMitarbeiter.LPersonalNo == Convert.ToInt32(lErstellerPersonalNr)).FirstOrDefault()
                                        ?? lTask.ErstellerInstanz;
                                }

                                AttributWert lIndexWert;

                                // Falls das Zieldatum kleiner als das Startdatum ist, das Zieldatum auf das Startdatum setzen
                                // Ansonsten erhält die Anwendung einen SQL-Fehler "Das DATETIME-Feld ergab einen Wert außerhalb des Bereichs."

                                if (lZieldatum < lStartDatum)
                                {
                                    // Example: a due date one day before the start is raised to
                                    // the start. If either value is null, the lifted comparison is
                                    // false and the due date stays as read.
                                    lZieldatum = lStartDatum;
                                }
                                
                                // The start date is always copied, including null.
                                lTask.DtStart = lStartDatum; // X_START
                                
                                // Only rows with a completion date are marked done; open cases
                                // keep whatever status and end date the created task already has.
                                if (lAbschlussdatum != null) // Ist der Case abgeschlossen?
                                {
                                    lTask.LDone = 100; // X_STATUS: 100
                                    lTask.DtEnd = lAbschlussdatum; // X_ENDATE

                                }

                                // Überflüssige Zeilenumbrüche am Ende des Betreffs entfernen
                                lBetreff = lBetreff.Replace("\r\n", "");

                                // Überflüssige Leerzeichen am Ende des Betreffs entfernen
                                lBetreff = lBetreff.Trim();

                                // All CRLF pairs are removed anywhere in the subject, not only at
                                // the end, before trimming; for example "Drucker\r\ndefekt "
                                // becomes "Druckerdefekt".
                                lTask.StrSubject = lBetreff; // X_TITLE

                                // Überflüssige Leerzeichen am Ende der Beschreibung entfernen
                                if (lBeschreibung != null)
                                {
                                    lBeschreibung = lBeschreibung.Trim();
                                }

                                lTask.StrText = lBeschreibung; // X_LONGTEXT
                                lTask.DtCreation = lDatumErstellt; // X_DATE

                                // Priority and visibility are fixed for every imported task,
                                // regardless of the source row.
                                lTask.TinPriority = 2; // X_PRIO
                                lTask.OutlookSichtbarkeit = 3; // vertraulich

                                lTask.DtDueDate = lZieldatum; // X_ENDDATE

                                // X_REMINDER
                                lTask.DtRemember = null;

                                // Index anlegen

                                lIndexWert = new AttributWert()
                                {
                                    AttributWertID = Guid.NewGuid(),
                                    Attribut = lIndexDefinition,
                                    WertZeichen = lIndex,
                                    Entität = lTask
                                };
                                // The value is linked from both sides, the definition's collection
                                // and the task's collection (Entität is lTask), and then
                                // registered with the store so the save includes it.
                                lIndexDefinition.AttributWerte.Add(lIndexWert);
                                lIndexWert.Entität.AttributWerte.Add(lIndexWert);
                                this.mDecorator.Kontext.Speicher.FügeHinzu(lIndexWert);

                                // Saving inside the loop means rows processed before a failure
                                // have already been handed to the store.
                                this.mDecorator.Kontext.Speicher.Speichere(true);


                            } // ENDE while

                        } // using DataReader

                    } // using Command

                } // using lVerbindung

                // Reached only after every row was read without an exception; an empty table also
                // ends here.
                Meldungen.ZeigeInfoMeldung(@"Die Supportfälle wurden erfolgreich importiert!");
            }
            finally
            {
                // Restores the cursor on success and on failure alike.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Maps DBNull to null; GetDateTime expects a date column at this position.
        /// </summary>
        private DateTime? LieferDatumsWert(System.Data.IDataReader pDataReader, int pSpalte)
        {
            if (pDataReader.IsDBNull(pSpalte))
            {
                return null;
            }
            return pDataReader.GetDateTime(pSpalte);
        }

        /// <summary>
        /// Maps DBNull to null; GetInt32 expects a 32-bit integer column.
        /// </summary>
        private int? LieferZahlenWert(System.Data.IDataReader pDataReader, int pSpalte)
        {
            if (pDataReader.IsDBNull(pSpalte))
            {
                return null;
            }
            return pDataReader.GetInt32(pSpalte);
        }

        /// <summary>
        /// Maps DBNull to null, which callers use to tell "no value" apart from an empty string.
        /// </summary>
        private string LieferZeichenkettenWert(System.Data.IDataReader pDataReader, int pSpalte)
        {
            if (pDataReader.IsDBNull(pSpalte))
            {
                return null;
            }
            return pDataReader.GetString(pSpalte);
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraButton mButtonStarteImport;
        private Infragistics.Win.Misc.UltraLabel mLabelStatus;
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxInhalt;

        /// <summary>
        /// Builds a fixed 334 by 139 form with one button and a status label, both inside a group
        /// box that fills the client area. The status label starts hidden and is shown by
        /// AktualisiereStatusText.
        /// </summary>
        private void InitializeComponent()
        {
            this.mButtonStarteImport = new Infragistics.Win.Misc.UltraButton();
            this.mLabelStatus = new Infragistics.Win.Misc.UltraLabel();
            this.mGroupBoxInhalt = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxInhalt)).BeginInit();
            this.mGroupBoxInhalt.SuspendLayout();
            this.SuspendLayout();
            // 
            // mButtonStarteImport
            // 
            this.mButtonStarteImport.Location = new System.Drawing.Point(77, 44);
            this.mButtonStarteImport.Name = "mButtonStarteImport";
            this.mButtonStarteImport.Size = new System.Drawing.Size(102, 28);
            this.mButtonStarteImport.TabIndex = 312;
            this.mButtonStarteImport.Text = "Import starten";
            this.mButtonStarteImport.Click += new System.EventHandler(this.mButtonStarteImport_Click);
            // 
            // mLabelStatus
            // 
            this.mLabelStatus.Location = new System.Drawing.Point(12, 108);
            this.mLabelStatus.Name = "mLabelStatus";
            this.mLabelStatus.Size = new System.Drawing.Size(681, 23);
            this.mLabelStatus.TabIndex = 313;
            this.mLabelStatus.Text = "ultraLabel1";
            this.mLabelStatus.Visible = false;
            // 
            // mGroupBoxInhalt
            // 
            this.mGroupBoxInhalt.Controls.Add(this.mButtonStarteImport);
            this.mGroupBoxInhalt.Controls.Add(this.mLabelStatus);
            this.mGroupBoxInhalt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGroupBoxInhalt.Location = new System.Drawing.Point(0, 0);
            this.mGroupBoxInhalt.Name = "mGroupBoxInhalt";
            this.mGroupBoxInhalt.Size = new System.Drawing.Size(334, 139);
            this.mGroupBoxInhalt.TabIndex = 314;
            // 
            // P5018_ImportSupportfälle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(334, 139);
            this.Controls.Add(this.mGroupBoxInhalt);
            this.Name = "P5018_ImportSupportfälle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Supportfälle importieren";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxInhalt)).EndInit();
            this.mGroupBoxInhalt.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
