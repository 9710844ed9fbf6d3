using System.Collections.Generic;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Control für die Anzeige/Bearbeitung einer einzelnen BerichtsDefinition.
    /// </summary>
    public partial class StammdatenRechnungsdruckDefinitionDetail : BasisControl
    {
        #region Containerelemente

        private void LadeBerichtsDefinitionen(ComboBoxListenObjekt pComboBox, BerichtTyp.Konstanten pBerichtTyp)
        {
            // Overload without a forced entry: only definitions matching the filter are loaded.
            LadeBerichtsDefinitionen(pComboBox, pBerichtTyp, null);
        }

        /// <summary>
        /// Lädt in die angegebene ComboBox alle Rechnungsdruckvorlage mit dem angegebenen <paramref name="pBerichtTyp"/>.
        /// </summary>
        /// <param name="pComboBox">Die zu füllende ComboBox</param>
        /// <param name="pBerichtTyp">Der zu filterende BerichtTyp</param>
        /// <param name="pInklusiveDefinition">Diese BerichtsDefinition ist immer enthalten. Kann <c>null</c> sein.</param>
        private void LadeBerichtsDefinitionen(ComboBoxListenObjekt pComboBox, BerichtTyp.Konstanten pBerichtTyp, BerichtsDefinition pInklusiveDefinition)
        {
            // Einfache Filterkriterien aufsetzen
            Filterkriterien filter = Filterkriterien.LeereListe;
            // The enum is passed as its int value; the filter stores plain values per criterion
            // type.
            filter.FügeHinzu(FilterkriteriumArt.BerichtTypFilter, (int)pBerichtTyp);
            filter.FügeHinzu(FilterkriteriumArt.GenerischBeachten, true);
            filter.FügeHinzu(FilterkriteriumArt.NurSTRINGSKennzeichen, true);

            // Daten holen und sortieren
            List<BerichtsDefinition> berichte = BcBerichtsdefinition.Liefere(mKontext, filter, pInklusiveDefinition);
            // The result of Sortiere replaces the list, so whatever it returns, not the list
            // passed in, is what the combo box receives.
            berichte = BcBerichtsdefinition.Sortiere(mKontext, berichte);

            // An die ComboBox übergeben
            pComboBox._Daten = berichte;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is only set when the designer added non-visual components, so it can be
            // null here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always called, even when disposing is false, so the base control releases its own
            // resources.
            base.Dispose(disposing);
        }
    }
}
