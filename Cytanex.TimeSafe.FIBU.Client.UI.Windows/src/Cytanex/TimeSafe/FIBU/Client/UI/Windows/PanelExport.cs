/*
 * Lets the user load invoices and payments, build booking records from them and export those
 * records, all on one panel. A search reads the date, organisation and invoice-status filters and
 * fills the shared dataset mDsFakturenZahlungen through FacVerbuchen. The booking button turns
 * that same dataset into booking rows, and the export button hands it to FacExport after a range
 * check and a confirmation dialog. The visibility of the Buchungssätze tab tracks whether the
 * bookings on screen are current: a search, any cell change in the invoice or payment grid, and a
 * successful export all hide it again. Each grid fills its display-only cells in InitializeRow
 * from related rows of the dataset.
 */
#region Using

using System;
using System.Windows.Forms;
using Cytanex.TimeSafe.FIBU.Client.UI.Windows;
using Cytanex.TimeSafe.FIBU.Server.DomainLayer.Facades;
using Cytanex.TimeSafe.FIBU.Client.Databinding;
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common.Interfaces;
using Cytanex.EAP.Common.Logging;

#endregion

namespace Cytanex.TimeSafe.FIBU.Client.UI.Windows
{
    /// <summary>
    /// Beschreibung für VerbuchungOberfläche.
    /// </summary>
    public partial class PanelExport : PanelBasis
    {
        #region Declarations

        //------------------------------------------------------------------
        // Logging
        //------------------------------------------------------------------
        private static readonly ILogger mLogger = LogFactory.Neu(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        //------------------------------------------------------------------
        // TabKeys
        //------------------------------------------------------------------
        private struct TabKeys
        {
            /// <summary>
            /// Tabs are looked up in mTabControlExport.Tabs by these strings, so a lookup only
            /// finds a tab whose key is exactly the same text.
            /// </summary>
            public const string FakturenZahlungen = "FakturenZahlungen";
            public const string Buchungssätze = "Buchungssätze";
        }

        #endregion

        #region Konstruktor

        /// <summary>
        /// The constructor only builds the controls. Data sources, sorting and the default date
        /// range are set later in the Load handler.
        /// </summary>
        public PanelExport()
        {
            //-------------------------------------------------------------
            // Initialisation
            //-------------------------------------------------------------
            InitializeComponent();
        }

        /// <summary>
        /// Activation first runs the base logic and then calls the resize handler, so the payments
        /// group is sized to the tab height it has at that moment and not to the designer size.
        /// </summary>
        public override void Aktivieren(IOptionen pOptionen)
        {
            base.Aktivieren(pOptionen);

            //-------------------------------------------------------------
            // Grösse an Fensterinhalt anpassen
            //-------------------------------------------------------------
            this.PanelVerbuchung_Resize(this, EventArgs.Empty);

        }


        #endregion

        #region Datenbindung

        /// <summary>
        /// Datenbindung beim Laden des Fensters vornehmen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PanelVerbuchung_Load(object sender, EventArgs e)
        {

            //-------------------------------------------------------------
            // ButtonEvents wärend des Ladens pausieren
            //------------------------------------------------------------- 
            this.ControlsPausieren();

            //-------------------------------------------------------------
            // Zugewiesenen Stammdatensatz den Datenlisten zuweisen
            //-------------------------------------------------------------
            //Referenzdaten
            this.bindingSourceOrganisation.DataSource = GlobaleDaten.Stammdaten;
            // Both reference binding sources use the global master data as their source. The
            // organisation and status combos read their rows from it, and each source gets its own
            // sort below.
            this.bindingSourceFakturaStatus.DataSource = GlobaleDaten.Stammdaten;

            //-------------------------------------------------------------
            //Sortierung festlegen
            //-------------------------------------------------------------
            bindingSourceFakturen.Sort = "dtInvoiceDate";
            // Sort strings are column names of the bound tables: invoices are ordered by invoice
            // date and payments by payment date.
            bindingSourceZahlungen.Sort = "dtDate";
            // The status and organisation combos list their entries alphabetically by designation.
            bindingSourceFakturaStatus.Sort = "strDesignation";
            bindingSourceOrganisation.Sort = "strDesignation";

            // In document-number export mode the From date defaults to the first day of the
            // current month, so the first search covers day 1 of this month up to today. Otherwise
            // From starts empty.
            if (GlobaleDaten.Einstellungen.BelegNrExport)
            {
		        dateTimeVon.Value = new System.DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		    }
		    else
		    {
		        // Without document-number export the grid filter does not use the dates. It shows
		        // only invoices that have no document number yet.
		        dateTimeVon.Value = null;
		    }
            // The To date always defaults to today. The invoice filter in document-number mode
            // reads dtBis.Value, so a search in that mode expects a To date.
            dateTimeBis.Value = System.DateTime.Today;

            //-------------------------------------------------------------
            // Buchungssätze-Tab verstecken
            //-------------------------------------------------------------
            this.mTabControlExport.Tabs[TabKeys.Buchungssätze].Visible = false;

            //-------------------------------------------------------------
            // Fakturen / Zahlung verstecken
            //-------------------------------------------------------------
            groupBoxFakturen.Visible = groupBoxZahlungen.Visible = false;

            //-------------------------------------------------------------
            // ButtonEvents wieder aktivieren
            //-------------------------------------------------------------
            this.ControlsReaktivieren();
        }

        #endregion

        #region EventHandling

        /// <summary>
        /// Suchen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSuchen_Click(object sender, System.EventArgs e)
        {
            // The search button and the Enter key in an edit control both run the same fetch, so
            // both paths apply the filters in the same way.
            this.HoleFakturenUndZahlungen();
        }

        /// <summary>
        /// EditControl reagiert auf ENTER als würde man Suche drücken
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditControl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only the Return key starts a search. Every other key passes through unchanged.
            if (e.KeyCode == Keys.Return)
            {
                this.HoleFakturenUndZahlungen();
            }
        }

        /// <summary>
        /// Reads the filter controls, sets the column visibility and the invoice filter, and
        /// arranges the groups for the configured VAT mode. It then loads into
        /// mDsFakturenZahlungen, resizes, and refreshes both grids so their InitializeRow handlers
        /// fill the display cells. Control events stay paused from before the load until the
        /// finally block.
        /// </summary>
        private void HoleFakturenUndZahlungen()
        {
            try
            {
                //-------------------------------------------------------------
                // Von, Bis
                //-------------------------------------------------------------
                DateTime? dtVon = (DateTime?)this.dateTimeVon.Value;
                // An empty date editor yields null. A null From date selects the open-start filter
                // further down.
                DateTime? dtBis = (DateTime?)this.dateTimeBis.Value;

                //-------------------------------------------------------------
                // Organisation
                //-------------------------------------------------------------
                int? lOrganisationID = null;
                // With no selected row the organisation ID stays null. The Delete key handler
                // clears a combo, so this case can come back after a selection was made.
                if (this.ultraComboOrganisation.SelectedRow != null)
                    lOrganisationID = (int?)this.ultraComboOrganisation.SelectedRow.Cells["lOrganizationID"].Value;

                //-------------------------------------------------------------
                // Fakturen-Status
                //-------------------------------------------------------------
                int? lFakturaStateID = null;
                // The status filter works the same way, reading the lMasterInvoiceStateID cell of
                // the selected status row.
                if (this.ultraComboFakturaStatus.SelectedRow != null)
                    lFakturaStateID = (int?)this.ultraComboFakturaStatus.SelectedRow.Cells["lMasterInvoiceStateID"].Value;

                //--------------------------------------------------------------
                // ControlEvents wärend des Abholens der Daten pausieren
                //--------------------------------------------------------------
                this.ControlsPausieren();

                //-------------------------------------------------------------
                // Wenn der BelegNr-Export nicht aktiv ist kann man die Beleg-Nr-Spalte ausblenden
                //-------------------------------------------------------------
                mGridFakturen.DisplayLayout.Bands[0].Columns["lDocumentNo"].Hidden = !GlobaleDaten.Einstellungen.BelegNrExport;
                // The document number column is shown in both grids only in document-number export
                // mode, because only that mode lists rows that already carry a number.
                mGridZahlungen.DisplayLayout.Bands[0].Columns["lDocumentNo"].Hidden = !GlobaleDaten.Einstellungen.BelegNrExport;

                //--------------------------------------------------------------
                // Im BindingSource einen Filter setzen
                //--------------------------------------------------------------
                if (GlobaleDaten.Einstellungen.BelegNrExport)
                {
                    // Filter strings use DataView expression syntax, with dates inside # and
                    // formatted month-day-year. With no From date only the upper bound is applied,
                    // for example "dtInvoiceDate <= #<To as MM-dd-yyyy>#"; otherwise both bounds
                    // are joined with AND. Only the invoice binding source gets a filter here.
                    if (!dtVon.HasValue)
                        bindingSourceFakturen.Filter = string.Format("{0} <= #{1}#",
                            "dtInvoiceDate",
                            dtBis.Value.ToString("MM-dd-yyyy"));
                    else
                        bindingSourceFakturen.Filter = string.Format("{0} >= #{1}# AND {0} <= #{2}#",
                            "dtInvoiceDate",
                            dtVon.Value.ToString("MM-dd-yyyy"),
                            dtBis.Value.ToString("MM-dd-yyyy"));
                }
                else
                {
                    // Nur noch nicht exportierte Fakturen anzeigen
                    bindingSourceFakturen.Filter = string.Format("{0} IS NULL", "lDocumentNo");
                }

                //--------------------------------------------------------------
                // Buchungssätze-Tab verstecken
                //--------------------------------------------------------------
                this.mTabControlExport.Tabs[TabKeys.Buchungssätze].Visible = false;

                //--------------------------------------------------------------
                // Zahlungen anzeigen
                //--------------------------------------------------------------
                groupBoxZahlungen.Visible = true;

                // When VAT is settled on collection (vereinnahmt), only payments are loaded, so
                // only the payments are listed and they fill the whole area. In every other mode
                // invoices sit on top and payments are docked at the bottom.
                switch (GlobaleDaten.Einstellungen.Mehrwertsteuerverrechnung)
                {
                    #region Mehrwertsteuer Timing

                    // Vereinnahmt hides the invoice group and lets payments fill the area. The
                    // layout then affects GrösseAnpassen, which branches on
                    // groupBoxFakturen.Visible.
                    case Konstanten.Mehrwertsteuerverrechnung.Vereinnahmt:
                        groupBoxFakturen.Visible = false;
                        groupBoxZahlungen.Dock = DockStyle.Fill;
                        break;
                    // Any other VAT setting shows invoices and docks payments at the bottom, so
                    // GrösseAnpassen gives payments half of the free height.
                    default:
                        groupBoxFakturen.Visible = true;
                        groupBoxZahlungen.Dock = DockStyle.Bottom;
                        break;
                    #endregion
                }

                //--------------------------------------------------------------
                // Faktura lesen
                //--------------------------------------------------------------
                FacVerbuchen.Neu.HoleFakturenUndZahlungen(
                    dtVon,
                    dtBis,
                    lOrganisationID,
                    lFakturaStateID,
                    mDsFakturenZahlungen);

                //-------------------------------------------------------------
                // Grösse an Fensterinhalt anpassen
                //-------------------------------------------------------------
                this.PanelVerbuchung_Resize(this, EventArgs.Empty);

                //--------------------------------------------------------------
                // Daten in Oberfläche übernehmen
                //--------------------------------------------------------------
                this.mGridFakturen.Rows.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.FireInitializeRow);
                // Refreshing with FireInitializeRow runs the InitializeRow handlers again for
                // every existing row. Without it, rows kept from an earlier load would show stale
                // organisation, project and currency cells.
                this.mGridZahlungen.Rows.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.FireInitializeRow);

                //--------------------------------------------------------------
                // ControlEvents wieder aktivieren
                //--------------------------------------------------------------
                this.ControlsReaktivieren();
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged. The finally block still reactivates control
                // events, which the code states is harmless if they are already active.
                throw;
            }
            finally
            {
                //--------------------------------------------------------------
                // Falls Fehler im und vor dem Abholen der Daten passieren,
                // muss auf jeden Fall wieder aktiviert werden!
                // Falls reaktivieren erneut passiert macht das aber nichts!
                //--------------------------------------------------------------
                this.ControlsReaktivieren();
            }
        }

        #region Grid Events

        /// <summary>
        /// Organisation, Projekt und Währung in das Fakturen-Grid einsetzen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mGridFakturen_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // In the invoice grid, band 0 holds invoice rows and band 1 holds payment rows. Each
            // band gets its computed cells filled differently.
            try
            {
                mLogger.Log(Level.Debug, "Band in mGridFakturen_InitializeRow:{0}", e.Row.Band.Key);

                // The switch goes by band index, not key, so reordering the bands in the grid
                // layout changes which branch a row takes.
                switch (e.Row.Band.Index)
                {
                    case 0:
                        // Organisation comes through project, contact and organisation, and
                        // currency through the invoice's currency row. Every invoice therefore
                        // needs those related rows in the dataset.
                        DsFakturenZahlungen.tInvoicesRow drFaktura = UmwandelnIn<DsFakturenZahlungen.tInvoicesRow>.Von(e.Row);
                        e.Row.Cells["strOrganisation"].Value = drFaktura.tProjectsRow.tContactsRow.tOrganizationsRow.strDesignation;
                        // The project text is taken from the first structure row of the project. A
                        // project without structure rows makes the index throw, and the catch
                        // block rethrows that.
                        e.Row.Cells["strProjekt"].Value = drFaktura.tProjectsRow.GettStructuresRows()[0].strDesignation;
                        e.Row.Cells["strWährung"].Value = drFaktura.tMasterCurrenciesRow.strCurrency;
                        break;
                    case 1:
                        DsFakturenZahlungen.tPaymentsRow drZahlung = UmwandelnIn<DsFakturenZahlungen.tPaymentsRow>.Von(e.Row);
                        e.Row.Cells["strWährung"].Value = drZahlung.tInvoicesRow.tMasterCurrenciesRow.strCurrency;
                        // The _bExport cell is true only for payments without a document number.
                        // Payments that already carry a number are set to false.
                        if (drZahlung.IslDocumentNoNull())
                        {
                            e.Row.Cells["_bExport"].Value = true;
                        }
                        else
                        {
                            // Wenn eine Zahlung exportiert ist, darf man sie nicht mehr verändern
                            e.Row.Cells["_bExport"].Value = false;
                        }
                        break;
                    default:
                        // Rows of any other band are only logged as a warning and keep their
                        // computed cells empty.
                        mLogger.Log(Level.Warnung, "Unbekanntes Band in mGridFakturen_InitializeRow:{0}", e.Row.Band.Key);
                        break;
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, so a missing related row surfaces as the original exception.
                throw;
            }
        }
        /// <summary>
        /// Organisation und Projektbezeichnung in die Datengrids einsetzen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mGridZahlungen_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            try
            {
                mLogger.Log(Level.Debug, "Band in mGridFakturen_InitializeRow:{0}", e.Row.Band.Key);

                // In the payment grid, payments sit at band 0. Their invoice number, organisation,
                // project and currency all come through the payment's parent invoice row.
                switch (e.Row.Band.Index)
                {
                    case 0:
                        DsFakturenZahlungen.tPaymentsRow drZahlung = UmwandelnIn<DsFakturenZahlungen.tPaymentsRow>.Von(e.Row);
                        e.Row.Cells["lInvoiceNo"].Value = drZahlung.tInvoicesRow.lInvoiceNo;
                        e.Row.Cells["strOrganisation"].Value = drZahlung.tInvoicesRow.tProjectsRow.tContactsRow.tOrganizationsRow.strDesignation;
                        // As in the invoice grid, the project text comes from the first structure
                        // row, so the project must have at least one.
                        e.Row.Cells["strProjekt"].Value = drZahlung.tInvoicesRow.tProjectsRow.GettStructuresRows()[0].strDesignation;
                        e.Row.Cells["strWährung"].Value = drZahlung.tInvoicesRow.tMasterCurrenciesRow.strCurrency;
                        break;
                    // Other bands are only logged and left unfilled.
                    default:
                        mLogger.Log(Level.Warnung, "Unbekanntes Band in mGridFakturen_InitializeRow:{0}", e.Row.Band.Key);
                        break;
                }

            }
            catch (Exception)
            {
                // Rethrows unchanged, so a payment without a parent invoice fails loudly and is
                // not shown with blank cells.
                throw;
            }
        }
        #endregion

        #region Visuals einsetzen

        /// <summary>
        /// Grösse von Grids neuberechnen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PanelVerbuchung_Resize(object sender, EventArgs e)
        {
            // Logs at Info level on every resize, including the direct calls from activation and
            // search.
            mLogger.Log(Level.Info, "PanelVerbuchung_Resize");
            
            // The sizing itself lives in GrösseAnpassen, which is shared with the tab-change
            // handler.
            this.GrösseAnpassen();
        }

        /// <summary>
        /// Only the payments group gets an explicit height, derived from the tab height minus the
        /// search box.
        /// </summary>
        private void GrösseAnpassen()
        {
            //------------------------------------------------------------
            // Grösse von Fakturen und Zahlungen an den verfügbaren Platz anpassen
            //------------------------------------------------------------
            int iHöhe;
            if (groupBoxFakturen.Visible)
            {
                // With invoices visible, payments get half of the free height, truncated to int.
                // For example, a tab of 601 and a search box of 100 give (601 - 100) / 2 = 250.5,
                // so the height is 250.
                iHöhe = (int)((mTabControlExport.Height - (this.groupBoxSuche.Height)) / 2d);
            }
            else
            {
                // With invoices hidden, payments get all of the free height, so in the same
                // example the height is 501.
                iHöhe = mTabControlExport.Height - this.groupBoxSuche.Height;
            }
            groupBoxZahlungen.Height = iHöhe;
        }

        /// <summary>
        /// SelektierAlles-Checkbox abgeändert
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxAllesVerbuchen_CheckedChanged(object sender, EventArgs e)
        {
            //----------------------------------------------------------
            // Alles pausieren
            //----------------------------------------------------------
            this.ControlsPausieren();
            
            //----------------------------------------------------------
            // Alles wieder aktivieren
            //----------------------------------------------------------
            this.ControlsReaktivieren();
        }

        /// <summary>
        /// Datenerfassungsvorgänge mit Ereignissen und Update-Events pausieren
        /// </summary>
        protected override void ControlsPausieren()
        {
            // Only delegates to the base pause. The override keeps the call points in this panel
            // explicit.
            base.ControlsPausieren();
        }

        /// <summary>
        /// Datenerfassungsvorgänge mit Ereignissen und Update-Events wiederaktivieren
        /// </summary>
        protected override void ControlsReaktivieren()
        {
            // Only delegates to the base reactivation.
            base.ControlsReaktivieren();
        }

        /// <summary>
        /// Buchungssätze bilden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mButtonBuchungssätze_Click(object sender, EventArgs e)
        {
			// Building needs at least one invoice or payment row in the dataset. The counts cover
			// the whole tables, not what the grid filter currently shows.
			if (this.mDsFakturenZahlungen.tInvoices.Count == 0 &&
				this.mDsFakturenZahlungen.tPayments.Count == 0)
			{
                // Shows the hint with the parent form as owner and stops without touching the
                // tabs.
                MessageBox.Show(this.ParentForm,
                                "Selektieren Sie zuerst die zu exportierenden Fakturen und Zahlungen!",
                                "Meldung TimeSafe FIBU-Export",
                                System.Windows.Forms.MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

                return;
			}

			try
			{
				// Shows the wait cursor while bookings are built. The finally block restores the
				// default cursor even if building throws.
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				//--------------------------------------------------------------
				// Buchungssätze-Tab anzeigen
				//--------------------------------------------------------------
				this.mTabControlExport.Tabs[TabKeys.Buchungssätze].Visible = true;
                // The tab is shown and selected before building. Selecting it raises
                // SelectedTabChanged, which calls GrösseAnpassen.
                this.mTabControlExport.SelectedTab = this.mTabControlExport.Tabs[TabKeys.Buchungssätze];

				//--------------------------------------------------------------
				// Bilden der Buchungssätze
				//--------------------------------------------------------------
				FacVerbuchen.Neu.BildeBuchungssätze
					(this.mDsFakturenZahlungen,
                      GlobaleDaten.Stammdaten);

				//--------------------------------------------------------------
				// Daten in Oberfläche übernehmen
				//--------------------------------------------------------------
				this.mGridBuchungssätze.Rows.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.FireInitializeRow);
			}
			catch (Exception)
			{
				// Rethrows unchanged. The tab stays visible in that case because only the cursor
				// is reset in finally.
				throw;
			}
			finally
			{
				Cursor = System.Windows.Forms.Cursors.Default;
			}

        }

        /// <summary>
        /// Combos auch mit der Entfernen-Taste leeren können
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraCombo_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete sets the combo value to null, which lets the user remove an organisation or
            // status filter. The sender must be an UltraCombo, or the cast throws.
            if (e.KeyCode == Keys.Delete)
            {
                //------------------------------------------------------------
                // Kombo casten
                //------------------------------------------------------------
                Infragistics.Win.UltraWinGrid.UltraCombo pCombo = (Infragistics.Win.UltraWinGrid.UltraCombo)sender;

                //------------------------------------------------------------
                // Kombo leeren
                //------------------------------------------------------------
                pCombo.Value = null;
            }
        }

        /// <summary>
        /// Buchungssätze exportieren
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void mButtonExportieren_Click(object sender, EventArgs e)
		{
			// Export requires booking rows in the dataset, which only the booking button creates.
			if (this.mDsFakturenZahlungen.tBuchungssätze.Count <= 0)
			{
                MessageBox.Show(this.ParentForm,
                                "Bilden Sie zuerst die Buchungssätze!",
                                "Meldung TimeSafe FIBU-Export",
                                System.Windows.Forms.MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

                return;
			}

			// This try has only a finally block: exceptions from the provider or the export
			// propagate, and the cursor is reset in every case, including the early returns
			// inside.
			try
			{
				//--------------------------------------------------------------
				// Export-Provider initialisieren
				//--------------------------------------------------------------
				IExportProvider pExport = FacExport.LiefereExportProvider(GlobaleDaten.Einstellungen.ExportFormat);

                //--------------------------------------------------------------
                // Prüfen, ob Fakturanummern im Fakturanummernkreis liegen
                //--------------------------------------------------------------
                var message = string.Empty;
                // The range check runs before the confirmation and before any export. The bounds
                // in the message come from the provider configuration, and a missing bound is
                // shown as int.MinValue or int.MaxValue.
                if (!FacExport.PrüfeFakturaNummernkreis(mDsFakturenZahlungen))
                {
                    // The message is built up in two parts: fixed explanation text first, then the
                    // allowed number range appended below.
                    message = "Die Buchungssätze können nicht exportiert werden.\r\nIn Buchungssätzen gibt es Fakturen, die ausserhalb des definierten Faktura Nummernkreises liegen!Sie können den Faktura Nummernkreis in den Einstellungen konfigurieren.\r\n\r\n";
                    message += string.Format("Die Fakturanummern müssen zwischen {0} und {1} liegen!",
                        pExport.Konfiguration.FakturaNummernkreisStart ?? int.MinValue,
                        pExport.Konfiguration.FakturaNummernkreisEnde ?? int.MaxValue);
                    
                    // After showing the range message the method returns, so no file is written
                    // and nothing is marked.
                    MessageBox.Show(this.ParentForm,
                                    message,
                                    "Meldung TimeSafe FIBU-Export",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);

                    return;
                }

                //--------------------------------------------------------------
                // Vor dem exportieren eine MessageBox ausgeben
                //--------------------------------------------------------------
                int count = 1;
                // The confirmation lists the steps that will run, numbered by count, which is
                // advanced after each added step. With a journal target, a document number and a
                // change value the steps are numbered 1 to 4. Without a journal target and without
                // a document number they are 1 and 2.
                message = "Wenn Sie weiterfahren werden folgende Aktionen ausgeführt:\r\n\r\n"
                    + string.Format("{0}. Die Buchungssätze werden für die Schnittstelle «{1}» nach «{2}» exportiert", 
                    count,
                    pExport.Bezeichnung,
                    pExport.Konfiguration.Ziel);
                count++;
                // The journal step is listed only when the provider configuration has a journal
                // target.
                if (pExport.Konfiguration.ZielBuchungsjournal != null)
                {
                    message += string.Format("\r\n{0}. Das Buchungsjournal wird in «{1}» erstellt",
                        count,
                        pExport.Konfiguration.ZielBuchungsjournal);
                    count++;
                }
                // Whether rows are marked as exported depends only on the document number setting.
                // Without one, the text warns that rows stay unmarked.
                if (GlobaleDaten.Einstellungen.BelegNr != null)
                {
                    message += string.Format("\r\n{0}. Die Fakturen und Zahlungen werden in TimeSafe mit der Beleg-Nr «{1}» markiert",
                        count,
                        GlobaleDaten.Einstellungen.BelegNr);
                    count++;
                    // Falls BelegNr verändern vorhanden ist
                    if (GlobaleDaten.Einstellungen.BelegNrVerändernUm != null)
                    {
                        // count++ inside the call passes the current number and then increments
                        // it, the same effect as the separate increments elsewhere.
                        message += string.Format("\r\n{0}. Die Beleg-Nr wird um «{1}» verändert",
                            count++,
                            GlobaleDaten.Einstellungen.BelegNrVerändernUm);
                    }
                }
                else
                {
                    // Without a document number the dialog states that exported rows are not
                    // marked, so they stay eligible for the next non-document-number search.
                    message += string.Format("\r\n{0}. Die Fakturen und Zahlungen werden in TimeSafe nicht als exportiert markiert, da keine Beleg-Nr für die exportierten Daten in den Einstellungen definiert ist",
                        count);
                    count++;
                }

                message+= "\r\n\r\nWollen Sie wirklich weiterfahren?";
                // YesNo makes the user confirm explicitly. Any answer other than Yes leaves the
                // dataset, the tabs and the files untouched.
                DialogResult result = MessageBox.Show(this.ParentForm,
                     message,
                     "Meldung TimeSafe FIBU-Export",
                     MessageBoxButtons.YesNo,
                     MessageBoxIcon.Question
                     );

                // Only a Yes answer runs the export and the success message. The wait cursor is
                // set just before the export call.
                if (result == DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;

                    //--------------------------------------------------------------
                    // Exportieren
                    //--------------------------------------------------------------
				    FacExport.ExportiereDaten(this.mDsFakturenZahlungen, GlobaleDaten.Stammdaten);

                    //--------------------------------------------------------------
                    // Feedback an Benutzer geben
                    //--------------------------------------------------------------
                    MessageBox.Show(this.ParentForm,
                                    "Die Daten wurden erfolgreich exportiert!",
                                    "Meldung TimeSafe FIBU-Export",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);

                    //--------------------------------------------------------------
                    // Wieder auf den Fakturen/Zahlungen-Tab zurückkehren
                    //--------------------------------------------------------------
                    this.mTabControlExport.SelectedTab = this.mTabControlExport.Tabs[TabKeys.FakturenZahlungen];
                    // After success the panel returns to the first tab and hides the bookings, the
                    // same state as after a new search.
                    this.mTabControlExport.Tabs[TabKeys.Buchungssätze].Visible = false;
                }

			}
            finally 
            { 
                // Resets the cursor whether the export succeeded, was declined, threw, or returned
                // early.
                Cursor = Cursors.Default; 
            }
        }

        /// <summary>
        /// Fakturanummer in die Buchungssätze einsetzen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mGridBuchungssätze_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Fills the invoice number of each booking row for display.
            try
            {
                // Logs the band key at Debug level for each booking row that is initialised.
                mLogger.Log(Level.Debug, "Band in mGridFakturen_InitializeRow:{0}", e.Row.Band.Key);

                // Each booking row must have a related invoice row, because its invoice number is
                // read through that relation.
                DsFakturenZahlungen.tBuchungssätzeRow drBuchungssätze = UmwandelnIn<DsFakturenZahlungen.tBuchungssätzeRow>.Von(e.Row);
                e.Row.Cells["lInvoiceNo"].Value = drBuchungssätze.tInvoicesRow.lInvoiceNo;
            }
            catch (Exception)
            {
                // Rethrows unchanged, so a booking row without an invoice surfaces as an error.
                throw;
            }
        }

        /// <summary>
        /// Wenn das Faktura-Grid angefasst wird muss neu gebildet werden!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mGridFakturen_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Any cell edit in the invoice grid hides the bookings tab, so bookings from before
            // the edit are not shown as current.
            this.ErzwingeNeuesBildenBuchungssätze();
        }

        /// <summary>
        /// Wenn das Zahlungs-Grid angefasst wird muss neu gebildet werden!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mGridZahlungen_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Payment grid edits, such as the _bExport cell, hide the bookings tab the same way.
            this.ErzwingeNeuesBildenBuchungssätze();
        }

        /// <summary>
        /// Wenn irgendetwas selektiert wird muss neu gebildet werden!
        /// </summary>
        private void ErzwingeNeuesBildenBuchungssätze()
        {
            // Hiding the tab is the only effect here. The booking rows stay in the dataset until
            // the next build.
            this.mTabControlExport.Tabs[TabKeys.Buchungssätze].Visible = false;
        }

        /// <summary>
        /// Wenn im Tab Buchungssätze gewechselt wird muss die Grösse neu justiert werden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mTabControlExport_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            //-------------------------------------------------------------
            // Grössenberechnung
            //-------------------------------------------------------------
            this.GrösseAnpassen();
        }
        #endregion

        #endregion
    }
}
