using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex4.Common.Exceptions;

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Detail-Dialog der Controller, die keinen eigenen Dialog mit Ribbon haben: eine Leiste mit Neu, Speichern,
    /// Speichern und Neu, Speichern und Schliessen, Löschen und Schliessen über der aktiven Detail-View. Die Knöpfe
    /// fordern ihre Aktion beim Controller an und sind nur für dessen gültige Aktionen frei.
    /// </summary>
    public class DetailDialog : BasisDialog
    {
        readonly ToolStrip mLeiste = new ToolStrip();
        readonly Panel mPanelContent = new Panel();
        readonly Dictionary<ToolStripItem, ViewAktionAngefordertEventArgs.AktionWert> mAktionen = new Dictionary<ToolStripItem, ViewAktionAngefordertEventArgs.AktionWert>();

        public DetailDialog()
        {
            SuspendLayout();
            mPanelContent.Dock = DockStyle.Fill;
            mLeiste.Dock = DockStyle.Top;
            // Knöpfe, die nicht in eine Zeile passen, kommen in die nächste (nicht in einen Überlauf).
            mLeiste.LayoutStyle = ToolStripLayoutStyle.Flow;
            FügeKnopfEin("Neu", ViewAktionAngefordertEventArgs.AktionWert.Neu);
            FügeKnopfEin("Speichern", ViewAktionAngefordertEventArgs.AktionWert.Speichern);
            FügeKnopfEin("Speichern und Neu", ViewAktionAngefordertEventArgs.AktionWert.SpeichernNeu);
            FügeKnopfEin("Speichern und Schliessen", ViewAktionAngefordertEventArgs.AktionWert.SpeichernSchliessen);
            FügeKnopfEin(Strings.Löschen, ViewAktionAngefordertEventArgs.AktionWert.Löschen);
            FügeKnopfEin("Schliessen", ViewAktionAngefordertEventArgs.AktionWert.Schliessen);
            Controls.Add(mPanelContent);
            Controls.Add(mLeiste);
            ClientSize = new Size(800, 600);
            StartPosition = FormStartPosition.CenterParent;
            Name = GetType().Name;
            ResumeLayout(true);
        }

        protected void FügeKnopfEin(string pText, ViewAktionAngefordertEventArgs.AktionWert pAktion)
        {
            ToolStripButton lKnopf = new ToolStripButton(pText);
            lKnopf.Click += (s, e) => { SchreibeFeldInBearbeitungZurück(); OnAktionAngefordert(new ViewAktionAngefordertEventArgs(this, pAktion)); };
            mAktionen[lKnopf] = pAktion;
            mLeiste.Items.Add(lKnopf);
        }

        /// <summary>
        /// Die Leiste nimmt den Fokus nicht: das Feld in Bearbeitung schreibt seinen Wert zurück, wie beim Verlassen.
        /// </summary>
        void SchreibeFeldInBearbeitungZurück()
        {
            Control lFeld = ActiveControl;
            while (lFeld is ContainerControl lContainer && lContainer.ActiveControl != null)
            {
                lFeld = lContainer.ActiveControl;
            }
            if (lFeld == null)
            {
                return;
            }
            foreach (Binding lBindung in lFeld.DataBindings)
            {
                if (lBindung.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation)
                {
                    lBindung.WriteValue();
                }
            }
        }

        /// <summary>
        /// Schliessen ist immer möglich; die übrigen Knöpfe nur, wenn ihre Aktion gültig ist.
        /// </summary>
        public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            base.SetzeGültigeAktionen(pQuelle, pGültigeAktionen);
            foreach (var lEintrag in mAktionen)
            {
                lEintrag.Key.Enabled = lEintrag.Value == ViewAktionAngefordertEventArgs.AktionWert.Schliessen
                    || pGültigeAktionen.Contains(lEintrag.Value)
                    || lEintrag.Value != ViewAktionAngefordertEventArgs.AktionWert.Neu && lEintrag.Value != ViewAktionAngefordertEventArgs.AktionWert.Löschen && pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
            }
        }

        /// <summary>
        /// Die Meldung zeigt die aktive Detail-View: sie markiert das Feld der verletzten Regel.
        /// </summary>
        public override void ZeigeFehlermeldung(ExceptionBasis pException)
        {
            if (AktiveDetailView == null)
            {
                base.ZeigeFehlermeldung(pException);
                return;
            }
            AktiveDetailView.ZeigeFehlermeldung(pException);
        }

        public override void AktualisiereTitel(string pTitel)
        {
            Text = string.IsNullOrEmpty(pTitel) ? Strings.Unbenannt : pTitel;
        }

        /// <summary>
        /// Die Detail-View füllt den Inhaltsbereich des Dialogs.
        /// </summary>
        public override IView AktiveDetailView
        {
            get { return mPanelContent.Controls.Count == 0 ? null : mPanelContent.Controls[0] as IView; }
            set
            {
                if (value != null)
                {
                    // Der Dialog wächst auf die Grösse der View (höchstens auf den Bildschirm), der Rest wird gerollt.
                    Size lGrösse = value.Control.Size;
                    Rectangle lBildschirm = Screen.FromControl(this).WorkingArea;
                    ClientSize = new Size(System.Math.Min(System.Math.Max(ClientSize.Width, lGrösse.Width), lBildschirm.Width - 40),
                        System.Math.Min(System.Math.Max(ClientSize.Height, lGrösse.Height + mLeiste.Height), lBildschirm.Height - 60));
                    UIHilfsfunktionen.FügeControlInPanelEin(mPanelContent, value.Control);
                }
            }
        }
    }
}
