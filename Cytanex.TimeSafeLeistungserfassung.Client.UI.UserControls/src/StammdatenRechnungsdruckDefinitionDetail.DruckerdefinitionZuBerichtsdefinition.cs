/*
 * Bundles the items that belong together for one kind of report: a report type, the combo box for
 * choosing a printer definition, an info picture box, and a flag saying whether the report's
 * definitions have been loaded. The constructor fills all four, and each one stays readable and
 * replaceable through a plain property with no checks or side effects.
 */
using GrapeCity.ActiveReports.Design;
using GrapeCity.ActiveReports.Viewer.Win;
using GrapeCity.ActiveReports.Viewer.Win.Internal;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex4.Common;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSpellChecker;
using System;
using System.Windows.Forms;
using Win32 = Microsoft.Win32;
using Infragistics.Win.UltraWinTree;
using BerichtTyp = Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp;
using Infragistics.Win.UltraWinToolbars;
using System.Diagnostics.CodeAnalysis;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class StammdatenRechnungsdruckDefinitionDetail : BasisControl
    {
        #region Private Klasse

        /// <summary>
        /// Klasse zur Zuordnung eines Berichts zu einer ComboBox
        /// </summary>
        private class DruckerdefinitionZuBerichtsdefinition
        {
            #region Attribute

            private BerichtTyp.Konstanten mBerichtTyp;
            /// <summary>
            /// Only the public setter changes this after construction, so marking the definitions
            /// as loaded is left to the code holding this object.
            /// </summary>
            private bool mDefinitionenGeladen;
            private ComboBoxListenObjekt mComboBoxDruckerdefinition;
            /// <summary>
            /// PictureBox is a reference type, so this points to the same control the caller passed
            /// in rather than to a copy.
            /// </summary>
            private PictureBox mPictureBoxInfo;
            #endregion

            /// <summary>
            /// Konstruktor
            /// </summary>
            /// <param name="pComboBoxDruckerdefinition">Die zugehörige ComboBox</param>
            /// <param name="pPictureBoxInfo">Die zugehörige Infobox</param>
            /// <param name="pBerichtTyp">Zugehörige Berichtsart</param>
            public DruckerdefinitionZuBerichtsdefinition(ComboBoxListenObjekt pComboBoxDruckerdefinition, PictureBox pPictureBoxInfo, BerichtTyp.Konstanten pBerichtTyp)
            {
                // Assigning false matches the bool default but makes it explicit that every new
                // instance starts as not loaded.
                mDefinitionenGeladen = false;
                // The constructor stores its arguments without null checks, so a null control is
                // kept as given and only fails when it is used.
                mComboBoxDruckerdefinition = pComboBoxDruckerdefinition;
                mPictureBoxInfo = pPictureBoxInfo;
                mBerichtTyp = pBerichtTyp;
            }
            /// <summary>
            /// Die zugehörige Berichtsart
            /// </summary>
            public BerichtTyp.Konstanten BerichtTyp { get => mBerichtTyp; set => mBerichtTyp = value; }
            /// <summary>
            /// Gibt an, ob die Definitionen des Berichts geladen wurden
            /// </summary>
            public bool DefinitionenGeladen { get => mDefinitionenGeladen; set => mDefinitionenGeladen = value; }
            /// <summary>
            /// Die zugehörige Druckerdefinition
            /// </summary>
            public ComboBoxListenObjekt ComboBoxDruckerdefinition { get => mComboBoxDruckerdefinition; set => mComboBoxDruckerdefinition = value; }
            /// <summary>
            /// Die zugehörige Infobox
            /// </summary>
            public PictureBox PictureBoxInfo { get => mPictureBoxInfo; set => mPictureBoxInfo = value; }
        }
        #endregion
    }
}
