using System.Collections.Generic;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Selection of a Rechnungsdruckdefinition, used by RechnungsdruckDefinitionSelektionsDialog (mDetail).
    /// Its members, as that dialog uses them:
    /// SetzeRechnungsdruckDefinitionen fills the choice, SetzeDatenquelle puts the selected definition (one entry)
    /// into the list, LiefereSelektiertenEintrag and BeendeBearbeiten come from <see cref="BasisGrid"/>.
    /// Choosing another definition in the box replaces the list's single entry with it.
    /// </summary>
    public class StammdatenRechnungsdruckDefinitionSelektion : EinfacheListe<RechnungsdruckDefinition>
    {
        readonly ComboBox mAuswahl = new ComboBox();
        List<RechnungsdruckDefinition> mRechnungsdruckDefinitionen = new List<RechnungsdruckDefinition>();
        bool mSetzeAuswahl;

        public StammdatenRechnungsdruckDefinitionSelektion()
        {
            mAuswahl.Dock = DockStyle.Top;
            mAuswahl.DropDownStyle = ComboBoxStyle.DropDownList;
            mAuswahl.DisplayMember = nameof(RechnungsdruckDefinition.DisplayMember);
            mAuswahl.SelectedIndexChanged += mAuswahl_SelectedIndexChanged;
            Controls.Add(mAuswahl);
            // The box is added last so it docks above the grid that fills the rest.
            mAuswahl.BringToFront();
        }

        /// <summary>
        /// Definitions offered for selection, in the order given (the dialog sorts them).
        /// </summary>
        public void SetzeRechnungsdruckDefinitionen(List<RechnungsdruckDefinition> pRechnungsdruckDefinitionen)
        {
            mRechnungsdruckDefinitionen = pRechnungsdruckDefinitionen ?? new List<RechnungsdruckDefinition>();
            mSetzeAuswahl = true;
            mAuswahl.DataSource = null;
            mAuswahl.DataSource = mRechnungsdruckDefinitionen;
            mAuswahl.DisplayMember = nameof(RechnungsdruckDefinition.DisplayMember);
            mSetzeAuswahl = false;
        }

        /// <summary>
        /// Shows the given definition(s); the box follows the first one.
        /// </summary>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            base.SetzeDatenquelle(pDaten);
            if (pDaten != null && pDaten.Count > 0 && pDaten[0] is RechnungsdruckDefinition lDefinition)
            {
                int lIndex = mRechnungsdruckDefinitionen.IndexOf(lDefinition);
                if (lIndex >= 0 && mAuswahl.SelectedIndex != lIndex)
                {
                    mSetzeAuswahl = true;
                    mAuswahl.SelectedIndex = lIndex;
                    mSetzeAuswahl = false;
                }
            }
        }

        void mAuswahl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (mSetzeAuswahl || mAuswahl.SelectedItem is not RechnungsdruckDefinition lDefinition)
            {
                return;
            }
            base.SetzeDatenquelle(new List<RechnungsdruckDefinition> { lDefinition });
        }
    }
}
