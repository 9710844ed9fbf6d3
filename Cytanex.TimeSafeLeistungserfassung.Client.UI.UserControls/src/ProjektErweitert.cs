using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using IDatenObjekt = Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IDatenObjekt;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Zeigt die Projektdaten in einem Grid an.
    /// </summary>
	public partial class ProjektErweitert : BasisGrid
	{
        /// <summary> 
        /// Initialisiert eine neue Instanz der ProjektErweitert-Klasse.
        /// </summary>
		public ProjektErweitert()
		{
			InitializeComponent();
        }

        #region "Overrides"

        /// <summary>
        /// Daten in der Ansicht neu anzeigen
        /// </summary>
        public override void Aktualisiere()
        {
            // Re-reads the bound project's properties without replacing the data source.
            mBindingSource.ResetCurrentItem();
        }

        /// <summary>
        /// Datenquelle setzen
        /// </summary>
        /// <typeparam name="T">Objektetyp</typeparam>
        /// <param name="pDaten">Daten</param>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // Only the first list element is bound, so the card always shows a single project; an
            // empty list throws here instead of clearing the view.
            this.mBindingSource.DataSource = pDaten[0];
            mBindingSource.ResetBindings(false);

            // Rows[0] exists only after ResetBindings has rebuilt the rows, so this must follow
            // it.
            mGrid.Rows[0].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
        }
        public override void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null)
        {
            if (pAktion == ViewAktionAngefordertEventArgs.AktionWert.AktualisiereEintrag)
            {
                Aktualisiere();
            }
            else
            {
                // Every action except refreshing an entry keeps the base grid behaviour.
                base.FühreAktionAus(pAktion, pObjektFürAktion);
            }
        }
        #endregion
	}
}
