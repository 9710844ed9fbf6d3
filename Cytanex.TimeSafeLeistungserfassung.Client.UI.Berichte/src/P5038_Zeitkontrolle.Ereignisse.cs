/*
 * Analyses time entries for a time-control report and connects the form's inputs to its refresh.
 * Entries are grouped per employee and day, and the gaps between consecutive entries become
 * Zeitsumme breaks. These breaks can be filtered by length and then reduced, per day and employee
 * name, to the longest break inside a daily rule window and its shortfall against a minimum; a
 * separate pass sums entries per day and employee. Minute fields are normalised on leave or
 * Return, and several of them then call Aktualisiere, as do the date and employee pickers and tab
 * changes. The export buttons write the grid of the selected tab to an Excel file and open it.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen;

using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class P5038_Zeitkontrolle : Form, IBericht
    {
        /// <summary>
        /// Reduces the breaks to one UnterbruchsDifferenz per day and employee name: the longest
        /// break by DauerInSekunden that overlaps the rule window, read after its Von and Bis have
        /// been clipped to that window, together with pMindestUnterbruchInSekunden minus that
        /// length. Days whose breaks all lie outside the window still get an entry, with no
        /// duration and the full minimum as difference. Times are compared as seconds since
        /// midnight, so the date part of Von and Bis plays no role.
        /// </summary>
        private static List<UnterbruchsDifferenz> BildeLängsteUnterbrücheInZeitraum(List<Zeitsumme> pArbeitsunterbrüche, long pMindestUnterbruchInSekunden, long pRegelZeitVonInSekunden, long pRegelZeitBisInSekunden)
        {
            List<UnterbruchsDifferenz> lUnterbrüche = new List<UnterbruchsDifferenz>();
            foreach (Zeitsumme lUnterbruch in pArbeitsunterbrüche)
            {
                long lVon = WandleDateTimeZuLongTime(lUnterbruch.Von);
                long lBis = WandleDateTimeZuLongTime(lUnterbruch.Bis);
                // A break that starts at or after the window end, or ends at or before the window
                // start, counts as outside; touching a boundary is not overlap. Example with
                // window 12:00–14:00: a break 11:00–12:00 is outside, 11:00–12:01 is inside.
                if ((lVon >= pRegelZeitBisInSekunden) || (lBis <= pRegelZeitVonInSekunden))
                {
                    // Placeholder with a null duration and the whole minimum as difference; it is
                    // added only if this day and name have no entry yet, and a later overlapping
                    // break replaces it through the null check below.
                    UnterbruchsDifferenz lUnterbruchOhneZeit = new UnterbruchsDifferenz(lUnterbruch.MitarbeiterGanzerName,null, pMindestUnterbruchInSekunden, lUnterbruch.Tag);
                    if (lUnterbrüche.FirstOrDefault(o => o.Tag == lUnterbruchOhneZeit.Tag && o.MitarbeiterGanzerName == lUnterbruchOhneZeit.MitarbeiterGanzerName) == null)
                    {
                        lUnterbrüche.Add(lUnterbruchOhneZeit);
                    }
                }
                else
                {

                    if ((lVon < pRegelZeitBisInSekunden) || (lBis > pRegelZeitVonInSekunden))
                    {
                        //Untebrüche im gültigen Bereich werden gekürzt
                        if (lVon < pRegelZeitVonInSekunden)
                        {
                            // Clipping assigns to Von and Bis of the passed Zeitsumme itself, so
                            // the caller's list holds the clipped times afterwards. Example:
                            // window start 12:00 (43200) and a break from 11:30 (41400) move Von
                            // forward by 1800 seconds to 12:00.
                            long lZeitUngültig = pRegelZeitVonInSekunden - (lVon);
                            lUnterbruch.Von = lUnterbruch.Von.AddSeconds(lZeitUngültig);
                        }
                        if (lBis > pRegelZeitBisInSekunden)
                        {
                            // Likewise the end is pulled back to the window end; a break until
                            // 14:20 with window end 14:00 loses 1200 seconds.
                            long lZeitUngültig = (lBis) - pRegelZeitBisInSekunden;
                            lUnterbruch.Bis = lUnterbruch.Bis.AddSeconds((-1) * lZeitUngültig);
                        }
                    }
                    // Entries are matched by Tag and MitarbeiterGanzerName, not by employee ID.
                    UnterbruchsDifferenz lVorhanden = lUnterbrüche.FirstOrDefault(o => o.Tag == lUnterbruch.Tag && o.MitarbeiterGanzerName == lUnterbruch.MitarbeiterGanzerName);
                    // Replaces the stored entry when there is none, when it is an outside-window
                    // placeholder, or when this break is strictly longer; an equally long break
                    // keeps the earlier one. So the list holds at most one entry per day and name.
                    if (lVorhanden == null || lVorhanden.UnterbruchInSekunden == null || lUnterbruch.DauerInSekunden > lVorhanden.UnterbruchInSekunden)
                    {
                        UnterbruchsDifferenz lBisher = null;
                        // Positive when the break falls short of the minimum: with a minimum of
                        // 1800 and a DauerInSekunden of 1200 the difference is 600; a 2700-second
                        // break gives -900.
                        long lDifferenz = pMindestUnterbruchInSekunden - (lUnterbruch.DauerInSekunden);
                        lBisher = new UnterbruchsDifferenz(lUnterbruch.MitarbeiterGanzerName, lUnterbruch.DauerInSekunden, lDifferenz, lUnterbruch.Tag);
                        // When lVorhanden is null, List.Remove finds nothing and returns false, so
                        // the new entry is simply added.
                        lUnterbrüche.Remove(lVorhanden);
                        lUnterbrüche.Add(lBisher);
                    }
                }
            }
            return lUnterbrüche;
        }
        /// <summary>
        /// Keeps only entries strictly shorter than pDauerInSekunden, in their original order; an
        /// entry of exactly that length is dropped too. The input list is not changed and the kept
        /// entries are the same instances.
        /// </summary>
        private static List<Zeitsumme> LöscheEinträgeGrösserAls(List<Zeitsumme> pListe, long pDauerInSekunden)
        {
            List<Zeitsumme> lErgebnis = new List<Zeitsumme>();
            foreach (Zeitsumme lEintrag in pListe)
            {
                if (lEintrag.DauerInSekunden < pDauerInSekunden)
                {
                    lErgebnis.Add(lEintrag);
                }
            }
            return lErgebnis;
        }
        /// <summary>
        /// Counterpart of LöscheEinträgeGrösserAls: keeps entries strictly longer than
        /// pDauerInSekunden, so an entry of exactly that length is dropped as well; applying both
        /// keeps only lengths strictly between the two bounds.
        /// </summary>
        private static List<Zeitsumme> LöscheEinträgeKleinerAls(List<Zeitsumme> pListe, long pDauerInSekunden)
        {
            List<Zeitsumme> lErgebnis = new List<Zeitsumme>();
            foreach (Zeitsumme lEintrag in pListe)
            {
                if (lEintrag.DauerInSekunden > pDauerInSekunden)
                {
                    lErgebnis.Add(lEintrag);
                }
            }
            return lErgebnis;
        }
        /// <summary>
        /// Seconds since midnight, with fractional seconds cut off by the cast; 13:05:30.7 gives
        /// 47130. The date is discarded, so times on different days compare as if they were on one
        /// day.
        /// </summary>
        private static long WandleDateTimeZuLongTime(DateTime pZeitpunkt)
        {
            return ((long)(pZeitpunkt.TimeOfDay.TotalSeconds));
        }
        /// <summary>
        /// Entries are sorted by DtFrom and walked in that order; whenever an entry's ZeitVon lies
        /// strictly after the end of the entry before it, the gap from that end to this ZeitVon
        /// becomes a Zeitsumme. Example: 08:00–12:00 and 13:00–17:00 give one break 12:00–13:00,
        /// while entries that touch or overlap give none.
        /// </summary>
        private static List<Zeitsumme> BildeArbeitsUnterbrüche(IGrouping<DateTime, TTimeService> pZeiteinträge)
        {
            // A null group yields an empty list. The FirstOrDefault result below is dereferenced
            // directly, so the group must hold at least one entry, as every group from GroupBy
            // does.
            if (pZeiteinträge == null)
            {
                return new List<Zeitsumme>();
            }
            List<TTimeService> lEinträge = pZeiteinträge.OrderBy(lZeiteintrag => lZeiteintrag.DtFrom).ToList();
            List<Zeitsumme> lErgebnis = new List<Zeitsumme>();
            // Starting from the first entry's end means the first entry itself can never open a
            // gap.
            DateTime lEnde = lEinträge.FirstOrDefault().ZeitBis;
            //berechne die Untebrüche pro Tag
            foreach (TTimeService lEintrag in lEinträge)
            {
                if (lEintrag.ZeitVon > lEnde)
                {
                    DateTime lTag = lEintrag.DatumOhneZeit;
                    int lId = lEintrag.MitarbeiterID;
                    string lName = lEintrag.Mitarbeiter.GanzerName;
                    DateTime lAnfangUnterbruch = lEnde;
                    DateTime lAnfangBerechnung = lEintrag.ZeitVon;
                    Zeitsumme lZeitsumme = new Zeitsumme(lTag, lId, lName, lAnfangUnterbruch, lAnfangBerechnung);
                    lErgebnis.Add(lZeitsumme);
                }
                // lEnde takes the end of the entry just processed, not the latest end seen so far.
                lEnde = lEintrag.ZeitBis;
            }
            return lErgebnis;

        }
        /// <summary>
        /// Groups by employee ID, then by calendar day within each employee, and concatenates the
        /// gaps of every group; GroupBy keeps first-seen order, so results follow the order in
        /// which employees and days first appear.
        /// </summary>
        private static List<Zeitsumme> BildeArbeitsUnterbrücheProTagUndMitarbeiter(IEnumerable<TTimeService> pZeiteinträge)
        {
            List<Zeitsumme> lErgebnis = new List<Zeitsumme>();
            foreach (var lEinträgeMitarbeiter in pZeiteinträge.GroupBy(x => x.MitarbeiterID))
            {
                foreach (IGrouping<DateTime, TTimeService> lEinträgeTag in lEinträgeMitarbeiter.GroupBy(x => x.DatumOhneZeit))
                {
                    List<Zeitsumme> lZeitsumme = BildeArbeitsUnterbrüche(lEinträgeTag);
                    lErgebnis.AddRange(lZeitsumme);
                }
            }
            return lErgebnis;
        }
        /// <summary>
        /// The first entry for a day and employee ID creates a Zeitsumme from that entry and each
        /// further one is folded in through AddiereHinzu. The lookup is a linear search of the
        /// result, so the cost grows with entries times pairs, and the order follows the first
        /// appearance of each pair.
        /// </summary>
        private List<Zeitsumme> BildeSummeProTagUndMitarbeiter(IEnumerable<TTimeService> pZeiteinträge)
        {
            List<Zeitsumme> lErgebnis = new List<Zeitsumme>();
            foreach (TTimeService lZeiteintrag in pZeiteinträge)
            {
                Zeitsumme lVorhanden = lErgebnis.FirstOrDefault(lZeitsummenEintrag => lZeitsummenEintrag.Tag == lZeiteintrag.DatumOhneZeit && lZeitsummenEintrag.MitarbeiterID == lZeiteintrag.MitarbeiterID);
                if (lVorhanden == null)
                {
                    lVorhanden = new Zeitsumme(lZeiteintrag);
                    lErgebnis.Add(lVorhanden);
                }
                else
                {
                    lVorhanden.AddiereHinzu(lZeiteintrag);
                }
            }
            return lErgebnis;
        }
        private void mBindingSourcePausenProTag_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void ultraLabel1_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel2_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refreshes only when the tab control itself is the active control, so a tab change while
        /// no control or another control is active does not call Aktualisiere.
        /// </summary>
        private void mUltraTabControlFunktionen_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (ActiveControl == null)
            {
                return;
            }
            if (ActiveControl != mUltraTabControlFunktionen)
            {
                return;
            }
            Aktualisiere();
        }

        /// <summary>
        /// The text is parsed with MinutenFromString, made non-negative with Math.Abs and written
        /// back through MinutenToString, so a negative entry turns positive. Empty or whitespace
        /// text is left untouched.
        /// </summary>
        private void FormatiereEingabe(TextFeld pTextBox)
        {
            string lInhalt = pTextBox.Text;
            if (!string.IsNullOrWhiteSpace(lInhalt))
            {
                string lNeuerInhalt = MinutenToString(Math.Abs(MinutenFromString(lInhalt)));
                pTextBox.Text = lNeuerInhalt;
            }
        }

        private void ultraGroupBox1_Click(object sender, EventArgs e)
        {
        }

        private void mButtonExcelExport_Click(object sender, EventArgs e)
        {
            ExportiereGridDatenNachExcel();
        }
        /// <summary>
        /// Picks the grid and file name from the key of the selected tab and exports into the
        /// user's Personal (Documents) folder; an unknown key throws before anything is exported.
        /// </summary>
        private void ExportiereGridDatenNachExcel()
        {
            Cursor = Cursors.WaitCursor;
            string lZielVerzeichnis = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string lDateiName = null;
            Infragistics.Win.UltraWinGrid.UltraGrid lGridZuExportieren = mGridPausenProTag;
            switch (mUltraTabControlFunktionen.SelectedTab.Key)
            {
                case "FindenVonErfassungslücken":
                    lGridZuExportieren = mGridZeiterfassung;
                    lDateiName = "Erfassungslücken.xlsx";
                    break;
                case "KontrolleBezahltePausenProTag":
                    lGridZuExportieren = mGridPausenProTag;
                    lDateiName = "Pausen pro Tag.xlsx";
                    break;
                case "EinhaltungArbeitsunterbrechung":
                    lGridZuExportieren = mGridUnterbrüche;
                    lDateiName = "Einhaltung Arbeitsunterbrechung.xlsx";
                    break;
                default:
                    throw new ArgumentOutOfRangeException("Der Key '" + mUltraTabControlFunktionen.SelectedTab.Key + "' wird nicht unterstützt!");
            }
            Exportiere(lZielVerzeichnis, lDateiName, lGridZuExportieren);
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Makes the name valid with BildeGültigenDateinamen, passes the combined path through
        /// BildeFreienDateinamen, exports the grid to the path that returns and opens it with
        /// StarteProgrammZuDatei, returning that path. Exceptions propagate unchanged, and the
        /// finally block still runs GC.Collect and resets the cursor.
        /// </summary>
        private string Exportiere(string pVerzeichnis, string pDateiName, UltraGrid pGrid)
        {
            UltraGridExcelExporter lExporter = new UltraGridExcelExporter();
            try
            {
                Cursor = Cursors.WaitCursor;
                string lGültigeDateiname = HilfsFunktionen.BildeGültigenDateinamen(pDateiName);
                string lZieldatei = HilfsFunktionen.BildeFreienDateinamen(Path.Combine(pVerzeichnis, lGültigeDateiname));
                lExporter.Export(pGrid, lZieldatei);
                HilfsFunktionen.StarteProgrammZuDatei(lZieldatei, null);
                return lZieldatei;
            }
            catch
            {
                throw;
            }
            finally
            {
                GC.Collect();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The two working-time fields and the minimum pause field only reformat on leave and do
        /// not call Aktualisiere, unlike the fields further down.
        /// </summary>
        private void mTextBoxArbeitszeitExklPaueseVon_Leave(object sender, EventArgs e)
        {
            FormatiereEingabe(mTextBoxArbeitszeitExklPaueseVon);
        }

        private void mTextBoxArbeitszeitExklPaueseBis_Leave_1(object sender, EventArgs e)
        {
            FormatiereEingabe(mTextBoxArbeitszeitExklPaueseBis);
        }

        private void mTextBoxMindestPause_Leave(object sender, EventArgs e)
        {
            FormatiereEingabe(mTextBoxMindestPause);
        }

        private void mTextBoxInnerhalbVon_Leave(object sender, EventArgs e)
        {
            // The field is normalised before Aktualisiere runs.
            FormatiereEingabe(mTextBoxInnerhalbVon);
            Aktualisiere();
        }

        private void mTextBoxInnerhalbBis_Leave(object sender, EventArgs e)
        {
            FormatiereEingabe(mTextBoxInnerhalbBis);
            Aktualisiere();
        }

        private void mTextBoxMindestUnterbruch_Leave(object sender, EventArgs e)
        {
            FormatiereEingabe(mTextBoxMindestUnterbruch);
            Aktualisiere();
        }

        private void mTextBoxAusserhalbVon_Leave(object sender, EventArgs e)
        {
            FormatiereEingabe(mTextBoxAusserhalbVon);
            Aktualisiere();
        }

        private void mTextBoxAusserhalbBis_Leave(object sender, EventArgs e)
        {
            FormatiereEingabe(mTextBoxAusserhalbBis);
            Aktualisiere();
        }

        private void mTextBoxMinimaleLänge_Leave(object sender, EventArgs e)
        {
            FormatiereEingabe(mTextBoxMinimaleLänge);
            Aktualisiere();
        }

        private void mTextBoxMaximaleLänge_Leave(object sender, EventArgs e)
        {
            FormatiereEingabe(mTextBoxMaximaleLänge);
            Aktualisiere();
        }

        private void mLinkLabelKonfiguration_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the configuration form for the report definition mBerichtsdefinitionID with a
            // fresh context; the form and the context are disposed as soon as ZeigeAn returns, so
            // the dialog must finish its use of the context within that call.
            using (P5038_Zeitkontrolle_Konfiguration pForm = new P5038_Zeitkontrolle_Konfiguration())
            {
                using (IKontext pkontext = KontextFactory.Neu(WinUI.KontextDaten))
                {
                    BerichtsDefinition pBericht = BcBerichtsdefinition.Liefere(pkontext, mBerichtsdefinitionID);
                    pForm.ZeigeAn(pkontext, pBericht, this);
                }
            }
        }

        private void mTextBoxInnerhalbVon_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes on each value change, independently of the Leave and Return handlers that
            // also call Aktualisiere.
            Aktualisiere();
        }

        private void mTextBoxInnerhalbBis_ValueChanged(object sender, EventArgs e)
        {
            Aktualisiere();
        }

        private void mTextBoxMindestUnterbruch_ValueChanged(object sender, EventArgs e)
        {
            Aktualisiere();
        }

        private void mFilterVonDatum_AfterCloseUp(object sender, EventArgs e)
        {
            Aktualisiere();
        }

        private void mFilterBisDatum_AfterCloseUp(object sender, EventArgs e)
        {
            Aktualisiere();
        }

        private void mDropDownMehrfachAuswahlMitarbeiter_AfterCloseUp(object sender, EventArgs e)
        {
            Aktualisiere();
        }

        private void mTextBoxMindestUnterbruch_Enter(object sender, EventArgs e)
        {
            // Entering the field immediately moves focus to mGridUnterbrüche.
            mGridUnterbrüche.Focus();
        }

        private void mTextBoxMindestUnterbruch_Enter_1(object sender, EventArgs e)
        {
            // Control.Update makes any pending repaint of the field happen now.
            mTextBoxMindestUnterbruch.Update();
        }

        private void ultraButton3_Click(object sender, EventArgs e)
        {
            ExportiereGridDatenNachExcel();
        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
            ExportiereGridDatenNachExcel();
        }

        private void mTextBoxAusserhalbVon_KeyDown(object sender, KeyEventArgs e)
        {
            // Return does the same as leaving the field: normalise the text, then refresh.
            if (e.KeyCode == Keys.Return)
            {
                FormatiereEingabe(mTextBoxAusserhalbVon);
                Aktualisiere();
            }
        }

        private void mTextBoxAusserhalbBis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FormatiereEingabe(mTextBoxAusserhalbBis);
                Aktualisiere();
            }
        }

        private void mTextBoxMinimaleLänge_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FormatiereEingabe(mTextBoxMinimaleLänge);
                Aktualisiere();
            }
        }

        private void mTextBoxMaximaleLänge_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FormatiereEingabe(mTextBoxMaximaleLänge);
                Aktualisiere();
            }
        }

        private void mTextBoxInnerhalbVon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FormatiereEingabe(mTextBoxInnerhalbVon);
                Aktualisiere();
            }
        }

        private void mTextBoxInnerhalbBis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FormatiereEingabe(mTextBoxInnerhalbBis);
                Aktualisiere();
            }
        }

        private void mTextBoxMindestUnterbruch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FormatiereEingabe(mTextBoxMindestUnterbruch);
                Aktualisiere();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container of designer components before the base form releases its own
            // resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
