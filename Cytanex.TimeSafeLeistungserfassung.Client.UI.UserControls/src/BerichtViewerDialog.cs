/*
 * Shows a finished report in a modal preview window, with toolbar buttons that print or export it
 * through the report's Decorator. ZeigeBerichtAn stores the report in mBericht and loads it into
 * the viewer, and the print and export handlers read mBericht when clicked.
 * SetzeGültigeBerichtsarten adds one button per invoice print sheet; pressing it raises
 * BerichtKnopfGedrückt, and the caller can then pass another report to ZeigeBerichtAn.
 * DeAktivieren clears mBericht and blocks any later display.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Viewer.Win;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Vorschaufenster eines gelaufenen Berichts (IBerichtVorschau): zeigt die Seiten, druckt und
    /// exportiert über den Decorator des Berichts (PDF, Excel). Bei Rechnungen bietet es einen Knopf je
    /// Blatt der Rechnungsdruck-Definition (BerichtKnopfGedrückt) und auf Wunsch "Rechnung erstellen".
    /// </summary>
    public class BerichtViewerDialog : BasisDialog, IBerichtVorschau
    {
        private readonly Viewer mViewer;
        private readonly ToolStrip mWerkzeugleiste;
        private readonly ToolStripButton mKnopfDrucken;
        private readonly ToolStripButton mKnopfPdf;
        private readonly ToolStripButton mKnopfExcel;
        private readonly ToolStripButton mKnopfRechnungErstellen;
        private readonly ToolStripSeparator mTrennerBlätter;
        private IBericht mBericht;
        private bool mDeaktiviert;

        public event BerichtKnopfGedrücktEventHandler BerichtKnopfGedrückt;
        public event RechnungErstellenEventHandler RechnungErstellen;

        protected BerichtViewerDialog()
        {
            Text = "Vorschau";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(1000, 800);
            mViewer = new Viewer { Name = "mViewer", Dock = DockStyle.Fill };
            mWerkzeugleiste = new ToolStrip { Name = "mWerkzeugleiste", Dock = DockStyle.Top };
            mKnopfDrucken = new ToolStripButton("Drucken", null, (s, e) => Drucke()) { Name = "mKnopfDrucken" };
            mKnopfPdf = new ToolStripButton("PDF", null, (s, e) => Exportiere(BerichtExportFormat.PDF, "PDF (*.pdf)|*.pdf")) { Name = "mKnopfPdf" };
            mKnopfExcel = new ToolStripButton("Excel", null, (s, e) => Exportiere(BerichtExportFormat.XLSX, "Excel (*.xlsx)|*.xlsx")) { Name = "mKnopfExcel" };
            // Hidden until SetzeGültigeBerichtsarten asks for it.
            mKnopfRechnungErstellen = new ToolStripButton("Rechnung erstellen", null, (s, e) => RechnungErstellen?.Invoke(this, RechnungErstellenEventArgs.Empty))
            {
                Name = "mKnopfRechnungErstellen",
                Visible = false
            };
            // Becomes visible only once at least one sheet button has been added after it.
            mTrennerBlätter = new ToolStripSeparator { Visible = false };
            mWerkzeugleiste.Items.AddRange(new ToolStripItem[] { mKnopfDrucken, mKnopfPdf, mKnopfExcel, mKnopfRechnungErstellen, mTrennerBlätter });
            // The toolbar is added after the viewer because WinForms docks the last-added control
            // first, so it claims the top edge and the filled viewer takes what is left.
            Controls.Add(mViewer);
            Controls.Add(mWerkzeugleiste);
        }

        /// <summary>
        /// Erzeugt ein neues Vorschaufenster.
        /// </summary>
        public static BerichtViewerDialog Neu()
        {
            return new BerichtViewerDialog();
        }

        /// <summary>
        /// Zeigt den gelaufenen Bericht modal über pBesitzer; nach DeAktivieren zeigt das Fenster nichts mehr.
        /// </summary>
        public void ZeigeBerichtAn(IWin32Window pBesitzer, IBericht pBericht)
        {
            // Once DeAktivieren has run, calls do nothing, so a report can no longer reopen a
            // preview that has been closed and released.
            if (mDeaktiviert)
            {
                return;
            }
            mBericht = pBericht;
            // The report object must itself be a SectionReport, or this cast throws.
            mViewer.LoadDocument((SectionReport)pBericht);
            // Excel export depends on the Decorator, so its button follows whether one exists.
            mKnopfExcel.Enabled = pBericht.Decorator != null;
            // If the window is already showing, for example when a sheet button's handler passes
            // in the next report, only the document is swapped. Calling ShowDialog on a visible
            // form would throw.
            if (Visible)
            {
                return;
            }
            ShowDialog(pBesitzer);
        }

        /// <summary>
        /// Bietet je Blatt der Rechnungsdruck-Definition einen Knopf an, der BerichtKnopfGedrückt mit dem
        /// Berichtstyp des Blatts auslöst, und auf Wunsch den Knopf "Rechnung erstellen".
        /// </summary>
        public void SetzeGültigeBerichtsarten(RechnungsdruckDefinition pRechnungsdruckDefinition, bool pZeigeErstellenKnopfAn)
        {
            mKnopfRechnungErstellen.Visible = pZeigeErstellenKnopfAn;
            if (pRechnungsdruckDefinition == null)
            {
                return;
            }
            foreach (RechnungsdruckDefinition.Berichtsblatt lBlatt in pRechnungsdruckDefinition.Blätter)
            {
                // Copying the sheet's type into a local gives each button's lambda its own value.
                BerichtTyp.Konstanten lTyp = lBlatt.BerichtTyp;
                // Without a report definition, the enum name of the sheet type is used as the
                // button text.
                string lText = lBlatt.BerichtsDefinition != null ? lBlatt.BerichtsDefinition.Titel : lTyp.ToString();
                mWerkzeugleiste.Items.Add(new ToolStripButton(lText, null, (s, e) =>
                    BerichtKnopfGedrückt?.Invoke(this, new BerichtKnopfGedrücktEventArgs { BerichtTyp = lTyp })));
                mTrennerBlätter.Visible = true;
            }
        }

        /// <summary>
        /// Nach dem Schliessen zeigt das Fenster keine weiteren Berichte mehr an.
        /// </summary>
        public void DeAktivieren()
        {
            mDeaktiviert = true;
            mBericht = null;
        }

        private void Drucke()
        {
            // Does nothing while there is no report or it has no Decorator.
            mBericht?.Decorator?.Drucke();
        }

        private void Exportiere(BerichtExportFormat pFormat, string pFilter)
        {
            if (mBericht?.Decorator == null)
            {
                return;
            }
            // The window title is offered as the file name. After a successful export the title
            // becomes the returned path, so the next export suggests that path.
            using (SaveFileDialog lDialog = new SaveFileDialog { Filter = pFilter, FileName = Text })
            {
                if (lDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // The chosen path is split into folder and base name, and the Decorator builds the
                // file from these and the format.
                string lDatei = mBericht.Decorator.Exportiere(Path.GetDirectoryName(lDialog.FileName), Path.GetFileNameWithoutExtension(lDialog.FileName), pFormat);
                Text = lDatei;
            }
        }
    }
}
