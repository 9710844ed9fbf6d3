using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// UserControl, das eine Organisation mit ihren Attributen darstellt.
    /// </summary>
    public partial class OrganisationErweitert : BasisGrid
    {
        /// <summary>
        /// Erzeugt ein neues UserControl.
        /// </summary>
        public OrganisationErweitert()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Übernimmt (falls möglich) die Änderungen am Objekt.
        /// </summary>
        public override void Aktualisiere()
        {
            // This rereads the current object's properties so that changes made elsewhere appear
            // without rebinding.
            this.mBindingSource.ResetCurrentItem(); // Objekt aktualisieren
        }

        /// <summary>
        /// Setzt die Datenquelle für dieses UserControl.
        /// </summary>
        /// <typeparam name="T">der Typ der Liste</typeparam>
        /// <param name="pDaten">die Liste an Daten</param>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // Only the first element is shown and any further ones are ignored. An empty list
            // throws here, so callers must pass at least one object.
            this.mBindingSource.DataSource = pDaten[0];
            // The grid must be rebound before row 0 is touched below. Passing false keeps the
            // column layout, since only the values change.
            this.mBindingSource.ResetBindings(false); // Binding aktualisieren

            // This makes the single card read-only at row level, in addition to the layout's
            // AllowUpdate setting.
            this.mGrid.Rows[0].Activation = Activation.NoEdit;
        }

        /// <summary>
        /// Führt die übergebene Aktion aus.
        /// </summary>
        /// <param name="pAktion">die auszuführende Aktion.</param>
        /// <param name="pObjektFürAktion">Auf welches Objekt soll die Aktion ausgeführt werden</param>
        public override void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion, Daten.Interfaces.IDatenObjekt pObjektFürAktion = null)
        {
            switch (pAktion)
            {
                // Only the refresh action is handled here. Every other action goes to the base
                // grid.
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereEintrag:
                    this.Aktualisiere();
					break;
                default:
                    base.FühreAktionAus(pAktion, pObjektFürAktion);
                    break;
            }
        }
	}
}
