/*
 * Lets the user pick a template project from a single-selection list. The caller runs Aktivieren,
 * then SetzeDatenquelle with the templates, shows the dialog and reads the choice with
 * LiefereSelektiertenEintrag. OK, Enter or a double click on a selected entry close with OK;
 * Abbrechen or Escape close with Cancel. DeAktivieren releases the list before the dialog itself.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    /// <summary>
    /// Choice of the template for a new project (GuiControllerProjekte.ZeigeProjektvorlageSelektion): the templates
    /// in a list, OK takes the selected one, a double click too; Abbrechen leaves it.
    /// </summary>
    public class ProjektvorlageSelektion : BasisDialog
    {
        readonly EinfacheListe<TProject> mVorlagen = new EinfacheListe<TProject>();
        readonly Button mButtonOK = new Button();
        readonly Button mButtonAbbrechen = new Button();

        public ProjektvorlageSelektion()
        {
            Text = Strings.ProjektStatusVorlage;
            StartPosition = FormStartPosition.CenterParent;
            Width = 600;
            Height = 400;

            // Right-to-left flow: Abbrechen, added first, sits at the right edge and OK to its
            // left.
            FlowLayoutPanel lKnöpfe = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            mButtonAbbrechen.Text = "Abbrechen";
            mButtonAbbrechen.DialogResult = DialogResult.Cancel;
            mButtonOK.Text = "OK";
            mButtonOK.DialogResult = DialogResult.OK;
            lKnöpfe.Controls.Add(mButtonAbbrechen);
            lKnöpfe.Controls.Add(mButtonOK);

            mVorlagen.Dock = DockStyle.Fill;
            Controls.Add(mVorlagen);
            Controls.Add(lKnöpfe);
            AcceptButton = mButtonOK;
            CancelButton = mButtonAbbrechen;
            // The list reports a double click as an action request, handled in
            // Vorlagen_FordertAktionAn.
            mVorlagen.FordertAktionAn += Vorlagen_FordertAktionAn;
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            mVorlagen.Aktivieren(pKontext, this);
            // Single selection, so LiefereSelektiertenEintrag yields at most one template.
            mVorlagen.Initialisiere(ListeViewVerwendung.EinzelSelektion);
        }

        public override void DeAktivieren()
        {
            // The reverse of Aktivieren: the list is released before the base dialog.
            mVorlagen.DeAktivieren();
            base.DeAktivieren();
        }

        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            base.SetzeDatenquelle(pDaten);
            mVorlagen.SetzeDatenquelle(pDaten);
            // Preselects the first template so OK has a choice without a click.
            mVorlagen.SelektiereErstenEintrag();
        }

        /// <summary>
        /// The choice comes from the list, not from the base dialog.
        /// </summary>
        public override T LiefereSelektiertenEintrag<T>()
        {
            return mVorlagen.LiefereSelektiertenEintrag<T>();
        }

        void Vorlagen_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            // Other actions are ignored, and a double click with no entry selected does not close
            // the dialog.
            if (pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.BehandleDoppelklick && mVorlagen.LiefereSelektiertenEintrag<TProject>() != null)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
