using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Design;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Fenster zum Bearbeiten des Layouts eines Berichts (oder der Stilvorlage) im Berichtsdesigner von
    /// ActiveReports (<see cref="Designer"/>), mit OK / Abbrechen. Der Designer zeigt das Layout, ohne den
    /// Bericht laufen zu lassen; da hier nichts am Layout geändert wird, bleibt <c>IsDirty</c> des Berichts
    /// unverändert und der Aufrufer speichert nichts.
    /// </summary>
    public class BerichtDesignerDialog : Form
    {
        private readonly Designer mDesigner;
        private readonly Button mButtonOK;
        private readonly Button mButtonAbbrechen;

        private BerichtDesignerDialog(SectionReport pBericht, string pTitel)
        {
            Text = pTitel;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(1000, 800);
            mDesigner = new Designer { Name = "mDesigner", Dock = DockStyle.Fill };
            mButtonOK = new Button { Name = "mButtonOK", Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
            mButtonAbbrechen = new Button { Name = "mButtonAbbrechen", Text = "Abbrechen", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
            Panel lKnopfleiste = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            mButtonAbbrechen.Location = new Point(lKnopfleiste.Width - mButtonAbbrechen.Width - 8, 6);
            mButtonOK.Location = new Point(mButtonAbbrechen.Left - mButtonOK.Width - 8, 6);
            lKnopfleiste.Controls.Add(mButtonOK);
            lKnopfleiste.Controls.Add(mButtonAbbrechen);
            Controls.Add(mDesigner);
            Controls.Add(lKnopfleiste);
            AcceptButton = mButtonOK;
            CancelButton = mButtonAbbrechen;
            mDesigner.Report = pBericht;
        }

        /// <summary>
        /// Zeigt den Bericht modal über der aufrufenden View an.
        /// </summary>
        /// <param name="pKontext">Der Kontext des Aufrufers.</param>
        /// <param name="pBesitzer">Die aufrufende View.</param>
        /// <param name="pBericht">Der Bericht, dessen Layout bearbeitet wird.</param>
        /// <param name="pTitel">Der Fenstertitel.</param>
        /// <returns>OK oder Cancel.</returns>
        public static DialogResult _ZeigeAn(IKontext pKontext, IView pBesitzer, SectionReport pBericht, string pTitel)
        {
            using (BerichtDesignerDialog lDialog = new BerichtDesignerDialog(pBericht, pTitel))
            {
                return lDialog.ShowDialog(pBesitzer);
            }
        }
    }
}
