/*
 * Runs a three-step import of GRENKE payment records in a dialog. First a CSV file is read into
 * the raw-data grid. Next, the records marked for payment creation are checked against currencies
 * and invoices in the validation grid. Finally, the records that passed are booked as payments and
 * listed in the payments grid. The steps advance by tab selection, and the same GRENKE.Datensatz
 * objects move from one binding source to the next, carrying the Status and Aktion text that the
 * InitializeRow handlers turn into row icons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Design;

using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces; 

using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

//--------------------------------------------------------------------------------------------------
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
//--------------------------------------------------------------------------------------------------
    public partial class P5017_GRENKE : BasisDialog, IBericht
    {
        //----------------------------------------------------------------------------------------------
        private bool mZahlungenErzeugt;
        //----------------------------------------------------------------------------------------------
        private void SelektiereEintrag(IDatenObjekt pObjekt, 
                                       BindingSource pBindingSource, 
                                       Infragistics.Win.UltraWinGrid.UltraGrid pGrid)
        {
            // Looks up the grid row bound to the object and makes it both the active row and the
            // only selected row. The validation and booking loops call this for each record so the
            // grid follows the record being processed. When the object has no row, the selection
            // stays as it was.
            var lZeile = LiefereZeileZuObjekt(pObjekt, pBindingSource, pGrid);
            if (lZeile != null)
            {
                // Clearing first keeps the selection to this single row, since adding alone would
                // leave earlier selected rows highlighted.
                pGrid.Selected.Rows.Clear();
                pGrid.ActiveRow = lZeile;
                pGrid.Selected.Rows.Add(lZeile);
            }
        }
        //----------------------------------------------------------------------------------------------
        private UltraGridRow LiefereZeileZuObjekt(IDatenObjekt pObjekt, 
                                                  BindingSource pBindingSource,
                                                  Infragistics.Win.UltraWinGrid.UltraGrid pGrid)
        {
            // A missing grid or object yields no row instead of an exception; the binding source
            // itself is not checked, so it must not be null.
            if ((pGrid == null) || (pObjekt == null))
                return null;

            // Maps the object to its position in the binding source's list, then to the grid row
            // bound to that list index. The indices only match when the grid is bound to this same
            // binding source.
            var lObjektIndex = pBindingSource.IndexOf(pObjekt);

            return pGrid.Rows.GetRowWithListIndex(lObjektIndex, false);
        }
        //----------------------------------------------------------------------------------------------
        private void SelektiereZeile(UltraGridRow pZeile, Infragistics.Win.UltraWinGrid.UltraGrid pGrid)
        {
            // Same selection steps as SelektiereEintrag, for a caller that already holds the row;
            // a null row leaves the selection unchanged.
            if (pZeile != null)
            {
                pGrid.Selected.Rows.Clear();
                pGrid.ActiveRow = pZeile;
                pGrid.Selected.Rows.Add(pZeile);            
            }
        }
        //----------------------------------------------------------------------------------------------
        public override T LiefereSelektiertenEintrag<T>()
        {
            // The entry handed out by the dialog is always the one active in the protocol grid,
            // whichever tab is shown.
            return LiefereSelektiertenEintrag<T>(mGridProtokoll);
        }
        //----------------------------------------------------------------------------------------------
        private T LiefereSelektiertenEintrag<T>(Infragistics.Win.UltraWinGrid.UltraGrid pGrid) where T : class
        {
            if (pGrid == null)
                return null;

            if (pGrid.ActiveRow == null)
                return null;

            // A group-by row is a grouping header rather than a bound item, so it yields null like
            // a missing active row.
            if (pGrid.ActiveRow.IsGroupByRow)
                return null;

            // A bound item that is not a T also yields null through the as cast.
            return (pGrid.ActiveRow.ListObject as T);
        }
        //----------------------------------------------------------------------------------------------
        private void mGridLogEinträge_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Appearance is reset first so formatting from an earlier InitializeRow on the same
            // row does not carry over.
            e.Row.Appearance.Reset();
            var lProtokoll = e.Row.ListObject as Protokoll.Eintrag;
            // Hidden rows and rows not bound to a protocol entry get no icon; entry types other
            // than the three below leave the icon cell as it was.
            if ((lProtokoll != null) && (e.Row.Hidden == false))
            {
                switch (lProtokoll.Typ)
                {
                    case Protokoll.Eintrag.EintragsArt.InformationIgnoriert:
                        e.Row.Cells["UnboundColumnIcon"].Value = DatenObjektBilder.Instanz.InfoBlau_16;
                        break;
                    case Protokoll.Eintrag.EintragsArt.Information:
                        e.Row.Cells["UnboundColumnIcon"].Value = DatenObjektBilder.Instanz.Info_16;
                        break;
                    case Protokoll.Eintrag.EintragsArt.Fehler:
                        e.Row.Cells["UnboundColumnIcon"].Value = DatenObjektBilder.Instanz.Löschen_16;
                        break;
                }
            }
        }
        //----------------------------------------------------------------------------------------------
        private String SelektiereCsvDatei()
        {
            // Offers only .csv files; cancelling returns an empty string, which the caller treats
            // as no selection.
            var lDialog = new OpenFileDialog();
            lDialog.Filter = String.Format("{0} (*.csv)|*.csv", "csv-Dateien");
            if (lDialog.ShowDialog() == DialogResult.OK)
            {
                return lDialog.FileName;
            }
            else
            {
                return string.Empty;
            }
        }
        //----------------------------------------------------------------------------------------------
        private void ErzeugeZahlungen()
        {
            // Works on the list that validation bound to mBindingSourceValidierung, so
            // ValidiereZahlungen must have run first. A single record in error is enough to ask
            // the user whether to go on. Answering No leaves mZahlungenErzeugt false, so the next
            // visit to the payments tab asks again.
            var lDaten = mBindingSourceValidierung.DataSource as List<GRENKE.Datensatz>;
            if (lDaten.Where(x => x.Status ==  P5017_GRENKE.GRENKE.Datensatz.VerarbeitungsStatus.Fehler).Count() > 0)
            {
                if (Meldungen.ZeigeJaNeinMeldung(this, "In den validierten Zahlungen sind Fehler vorhanden.\r\n\r\nWollen Sie wirklich weiterfahren?") == MsgBoxJaNeinAntwort.Nein)
                {
                    return;
                }
            }

            Cursor = Cursors.WaitCursor;
            // Set before booking starts so the tab handler does not book the same validation run a
            // second time.
            mZahlungenErzeugt = true;
            
            // Only records that validation marked OK are booked; records in error are left out
            // even when the user chose to continue. The filtered list holds the same record
            // objects, so values written below also change the records in the validation list.
            lDaten = lDaten.Where(x => x.Status == P5017_GRENKE.GRENKE.Datensatz.VerarbeitungsStatus.OK).ToList();
            mBindingSourceZahlungen.DataSource = lDaten;

            int lAnzahl = 0;
            foreach (var lDatensatz in lDaten)
            {
                SelektiereEintrag(lDatensatz, mBindingSourceZahlungen, mGridZahlungen);
                // Records with status OK found their invoice during validation; a null invoice
                // number is looked up as int.MinValue.
                var lRechnung = BcRechnung.LiefereRechnungÜberRechnungsNr(mDecorator.Kontext, lDatensatz.RechnungsNr ?? int.MinValue);

                lDatensatz.ProjektNr         = lRechnung.TProject.StrProjectNo;
                lDatensatz.ProjektBezeichnung = lRechnung.TProject.StrProjectName;

                // The payment is built from the invoice, Buchungsdatum, BetragAnteilig and
                // Aktivkonto, then saved at once, so each record is stored on its own before the
                // next is processed.
                var lZahlung = BcZahlungen.Erzeuge(mDecorator.Kontext, 
                                                   lRechnung, 
                                                   lDatensatz.Buchungsdatum, 
                                                   lDatensatz.BetragAnteilig,
                                                   lDatensatz.Aktivkonto);
                mDecorator.Kontext.Speicher.Speichere(true);
                mDecorator.Kontext.Speicher.Aktualisiere(lZahlung);

                lDatensatz.Aktion       = String.Format("Zahlung erfolgreich erzeugt!", lZahlung.LPaymentID);
                // The payment ID is read only after the save and the Aktualisiere call, then
                // written back to the record for display.
                lDatensatz.ZahlungsNr   = lZahlung.LPaymentID;
                lDatensatz.Status       = P5017_GRENKE.GRENKE.Datensatz.VerarbeitungsStatus.OK;
                lAnzahl++;

                FügeEintragHinzu(lDatensatz, mBindingSourceZahlungen, mGridZahlungen);
            }
            
            Cursor = Cursors.Default;
            // lAnzahl counts the records booked in this run; for example, five OK records give
            // five payments.
            Meldungen.ZeigeInfoMeldung(String.Format("Die Daten wurden erfolgreich verarbeitet!\r\n\r\nEs wurden {0} Zahlungen erzeugt!", lAnzahl));
        }
        //----------------------------------------------------------------------------------------------
        private void ValidiereZahlungen()
        {
            Cursor = Cursors.WaitCursor;
            
            var lWährungen = BcWährung.Liefere(mDecorator.Kontext);
            // Keeps only records whose VorgangsAktion is ZahlungErzeugen, so records to be ignored
            // never reach validation or booking.
            var lDaten = mBindingSourceRohdaten.DataSource as List<GRENKE.Datensatz>;
            lDaten = lDaten.Where(x => x.VorgangsAktion == P5017_GRENKE.GRENKE.Datensatz.VorgangAktion.ZahlungErzeugen).ToList();
            mBindingSourceValidierung.DataSource = lDaten;

            int lAnzahl = 0;
            // Iterates the grid rows rather than the list, relying on the grid having rebound to
            // the new data source just above. Each row's ListObject is the record to check.
            foreach (UltraGridRow lRow in mGridValidierung.Rows)
            {
                var lDatensatz = lRow.ListObject as GRENKE.Datensatz;
                
                lDatensatz.Aktion = "Verarbeite Datensatz…";
                SelektiereEintrag(lDatensatz, mBindingSourceValidierung, mGridValidierung);

                // Checks run in a fixed order and stop at the first failure: the currency exists,
                // the invoice is found, the invoice currency matches, and the open amount covers
                // every record for that invoice. Each failure marks the record Fehler, counts it,
                // and refreshes the row so InitializeRow shows the error icon.
                if (lWährungen.Where(x => x.StrCurrency == lDatensatz.Währung).Count() <= 0)
                {
                    lDatensatz.Aktion = "Währung existiert nicht!";
                    lDatensatz.Status = P5017_GRENKE.GRENKE.Datensatz.VerarbeitungsStatus.Fehler;
                    lRow.Refresh(RefreshRow.FireInitializeRow);
                    lAnzahl++;
                    continue;
                }

                // A null invoice number is looked up as int.MinValue instead of passing null.
                var lRechnung = BcRechnung.LiefereRechnungÜberRechnungsNr(mDecorator.Kontext, lDatensatz.RechnungsNr ?? int.MinValue);
                if (lRechnung == null)
                {
                    lDatensatz.Aktion = String.Format("Rechnungs-Nr. '{0}' nicht gefunden!", lDatensatz.RechnungsNr);
                    lDatensatz.Status = P5017_GRENKE.GRENKE.Datensatz.VerarbeitungsStatus.Fehler;
                    lRow.Refresh(RefreshRow.FireInitializeRow);
                    lAnzahl++;
                    continue;
                }

                // Project number and name are copied onto the record as soon as the invoice is
                // known, even if a later check fails.
                lDatensatz.ProjektNr         = lRechnung.TProject.StrProjectNo;
                lDatensatz.ProjektBezeichnung = lRechnung.TProject.StrProjectName;

                if (lRechnung.TMasterCurrency.StrCurrency != lDatensatz.Währung)
                {
                    lDatensatz.Aktion = "Währung der Zahlung nicht identisch zu Rechnungswährung!";
                    lDatensatz.Status = P5017_GRENKE.GRENKE.Datensatz.VerarbeitungsStatus.Fehler;
                    lRow.Refresh(RefreshRow.FireInitializeRow);
                    lAnzahl++;
                    continue;
                }

                // BildeRechnungssumme adds the amounts of every record in the list with the same
                // invoice number, the current one included and whatever its status. With an open
                // amount of 100 and two records of 60, the result is 100 - 120 = -20, so both
                // records fail. Two records of 50 give 0, which still passes.
                decimal lRechnungssumme = BildeRechnungssumme(lDaten, lDatensatz.RechnungsNr);
                decimal lZuZahlen = lRechnung._Offen - lRechnungssumme;
                if (lZuZahlen < 0M)
                {
                    lDatensatz.Aktion = "Rechnung bereits bezahlt!";
                    lDatensatz.Status = P5017_GRENKE.GRENKE.Datensatz.VerarbeitungsStatus.Fehler;
                    lRow.Refresh(RefreshRow.FireInitializeRow);
                    lAnzahl++;
                    continue;
                }

                // Records that pass every check become OK, the status ErzeugeZahlungen selects for
                // booking.
                lDatensatz.Status = P5017_GRENKE.GRENKE.Datensatz.VerarbeitungsStatus.OK;
                lDatensatz.Aktion = "OK";
                lRow.Refresh(RefreshRow.FireInitializeRow);            
            }

            Cursor = Cursors.Default;
            // lAnzahl counts only the records in error, not all records checked.
            Meldungen.ZeigeInfoMeldung(String.Format("Die Zahlungen wurden validiert!\r\nEs sind {0} Fehler aufgetreten!\r\n\r\nSie können die Zahlungen nun erzeugen.", lAnzahl));
        }
        //----------------------------------------------------------------------------------------------
        private decimal BildeRechnungssumme(List<GRENKE.Datensatz> pDaten, int? pRechnungsNr)
        {
            // Uses lifted int? equality, so records without an invoice number are summed together;
            // when no record matches, the sum is 0.
            decimal lSumme = pDaten.Where(x => x.RechnungsNr == pRechnungsNr).Sum(x => x.BetragAnteilig);
            return lSumme;
        }
        //----------------------------------------------------------------------------------------------
        private void mGridRohdaten_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Freshly imported records show the ignore or payment icon according to
            // VorgangsAktion, while validated records show the info or error icon.
            e.Row.Appearance.Reset();
            var lDatensatz = e.Row.ListObject as GRENKE.Datensatz;
            if ((lDatensatz != null) && (e.Row.Hidden == false))
            {
                switch (lDatensatz.Status)
                {
                    case P5017_GRENKE.GRENKE.Datensatz.VerarbeitungsStatus.Eingelesen:
                        if (lDatensatz.VorgangsAktion == P5017_GRENKE.GRENKE.Datensatz.VorgangAktion.Ignorieren)
                        {
                            e.Row.Cells["UnboundColumnIcon"].Value = DatenObjektBilder.Instanz.Zurückstellen_16;
                        }
                        else
                        {
                            e.Row.Cells["UnboundColumnIcon"].Value = DatenObjektBilder.Instanz.Zahlung_16;
                        }
                        break;
                    case P5017_GRENKE.GRENKE.Datensatz.VerarbeitungsStatus.OK:
                        e.Row.Cells["UnboundColumnIcon"].Value = DatenObjektBilder.Instanz.Info_16;
                        break;
                    case P5017_GRENKE.GRENKE.Datensatz.VerarbeitungsStatus.Fehler:
                        e.Row.Cells["UnboundColumnIcon"].Value = DatenObjektBilder.Instanz.Löschen_16;
                        break;
                }
            }
        }
        //----------------------------------------------------------------------------------------------
        public override void BasisDialog_FormClosing(Object sender, FormClosingEventArgs e)
        {
            DeAktivieren();
            base.BasisDialog_FormClosing(sender, e);
        }
        //----------------------------------------------------------------------------------------------
        private void mGridValidierung_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Same mapping as the raw-data grid; ValidiereZahlungen refreshes rows with
            // FireInitializeRow so this handler shows each new Status.
            e.Row.Appearance.Reset();
            var lDatensatz = e.Row.ListObject as GRENKE.Datensatz;
            if ((lDatensatz != null) && (e.Row.Hidden == false))
            {
                switch (lDatensatz.Status)
                {
                    case P5017_GRENKE.GRENKE.Datensatz.VerarbeitungsStatus.Eingelesen:
                        if (lDatensatz.VorgangsAktion == P5017_GRENKE.GRENKE.Datensatz.VorgangAktion.Ignorieren)
                        {
                            e.Row.Cells["UnboundColumnIcon"].Value = DatenObjektBilder.Instanz.Zurückstellen_16;
                        }
                        else
                        {
                            e.Row.Cells["UnboundColumnIcon"].Value = DatenObjektBilder.Instanz.Zahlung_16;
                        }
                        break;
                    case P5017_GRENKE.GRENKE.Datensatz.VerarbeitungsStatus.OK:
                        e.Row.Cells["UnboundColumnIcon"].Value = DatenObjektBilder.Instanz.Info_16;
                        break;
                    case P5017_GRENKE.GRENKE.Datensatz.VerarbeitungsStatus.Fehler:
                        e.Row.Cells["UnboundColumnIcon"].Value = DatenObjektBilder.Instanz.Löschen_16;
                        break;
                }
            }
        }
        //----------------------------------------------------------------------------------------------
        private void mUltraTabControlVorschauProtokoll_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Reacts only when the tab control holds focus, so tab changes made while another
            // control has focus run neither validation nor booking.
            if (ActiveControl == null)
                return;

            if (!ActiveControl.Equals(mUltraTabControlVorschauProtokoll))
                return;

            Cursor = Cursors.WaitCursor;
            mUltraTabControlVorschauProtokoll.Cursor = Cursors.WaitCursor;

            // Every visit to the validation tab revalidates from the raw data and clears
            // mZahlungenErzeugt, so the next visit to the payments tab books the new OK records.
            if (e.Tab.Equals(mUltraTabPageControlValidierung.Tab))
            {
                ValidiereZahlungen();
                mZahlungenErzeugt = false;
                mUltraTabPageControlZahlungen.Enabled = true;
            }

            if (e.Tab.Equals(mUltraTabPageControlZahlungen.Tab) && !mZahlungenErzeugt)
            {
                // Booking runs once per validation run when the user selects this tab.
                ErzeugeZahlungen();
            }

            // Both cursors go back to default here, including when ErzeugeZahlungen returned early
            // after the user declined.
            mUltraTabControlVorschauProtokoll.Cursor = Cursors.Default;
            Cursor = Cursors.Default;
        }
        //----------------------------------------------------------------------------------------------
        private void mPictureBoxDateiSelektieren_Click(object sender, EventArgs e)
        {
        }
        //----------------------------------------------------------------------------------------------
        private void mPictureBoxExcelProtokoll_Click(object sender, EventArgs e)
        {
            // The file name carries a yyyyMMdd_HHmmss timestamp, so exports made in different
            // seconds get distinct names; the file goes into the user's Personal folder.
            ExportiereInExcel(Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                              , "GrenkeProtokoll" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xlsx", mGridProtokoll);
        }
        //----------------------------------------------------------------------------------------------
        private void mPictureBoxExcelGrenkeDaten_Click(object sender, EventArgs e)
        {
            // Same export scheme as the protocol, applied to the raw-data grid.
            ExportiereInExcel(Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                              , "GrenkeRohdaten" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xlsx", mGridRohdaten);
        }
        //----------------------------------------------------------------------------------------------
        private void mPictureBoxExcelValidierung_Click(object sender, EventArgs e)
        {
            // Same export scheme, applied to the validation grid.
            ExportiereInExcel(Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                              , "GrenkeValidierung" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xlsx", mGridValidierung);
        }
        //----------------------------------------------------------------------------------------------
        private void mPictureBoxExcelZahlungen_Click(object sender, EventArgs e)
        {
            // Same export scheme, applied to the payments grid.
            ExportiereInExcel(Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                              , "GrenkeZahlungen" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xlsx", mGridZahlungen);
        }
        //----------------------------------------------------------------------------------------------
        private void mLinkLabelCsvDatei_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The text box is overwritten even when the dialog is cancelled, which clears any
            // earlier path; only after that does the empty result stop the import.
            var lDatei = SelektiereCsvDatei();
            mTextBoxGRENKEcsvDatei.Text = lDatei;

            if (String.IsNullOrWhiteSpace(lDatei))
                return;

            // Importiere reads the file named in the text box. Its list becomes the raw-data
            // source.
            var lDaten = Importiere(mTextBoxGRENKEcsvDatei.Text);

            mBindingSourceRohdaten.DataSource = lDaten;
            // The validation tab is enabled even for an empty import, while the success message
            // appears only when records were read.
            mUltraTabPageControlValidierung.Enabled = true;

            if (lDaten.Count > 0)
            {
                Meldungen.ZeigeInfoMeldung(this, "Die GRENKE Daten wurden erfolgreich eingelesen. Unten sehen Sie die eingelesenen Rohdaten.\r\n\r\nIm nächsten Schritt können Sie die Daten validieren!\r\n\r\nDanach können Sie die Zahlungen erzeugen.");
            }
        }
        //----------------------------------------------------------------------------------------------
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose (bool disposing)
        {
            // Disposes the components container only when called with disposing true, then lets
            // the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }
    }//Ende Klasse
}//Ende Namensraum
