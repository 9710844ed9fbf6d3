/*
 * Lets the user edit the Zeitkontrolle settings stored as XML in a report definition. ZeigeAn
 * reads that XML into a Konfiguration object, binds it to the property grid and shows the dialog
 * modally. The grid writes the user's edits straight into the bound object. The OK click runs
 * Speichere, which serializes the object back into the definition and persists it through the
 * context. ZeigeAn must run first, because Speichere relies on the context and definition that
 * ZeigeAn stores.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    // ===========================================================================
    // Diese Maske dient dazu, spezielle Parameter für die Zeitkontrolle
    // zu hinterlegen.
    // ===========================================================================

    public partial class P5038_Zeitkontrolle_Konfiguration : BasisDialog
    {
        /// <summary>
        /// The object bound to the property grid, so Speichere serializes whatever values the user
        /// changed in the grid.
        /// </summary>
        private Konfiguration mKonfiguration;
        /// <summary>
        /// Its XMLKonfiguration is read in ZeigeAn and overwritten in Speichere.
        /// </summary>
        private Daten.BerichtsDefinition mBerichtsdefinition;

        public class Konfiguration
        {
            // ---------------------------------------------------------------------------

            private Int32 mAbsenzProjektID = 300;
            /// <summary>
            /// The property grid shows DisplayName as the row label and Description as the help
            /// text.
            /// </summary>
            [DisplayName("Absenz Projekt ID:")]
            [Description("Die ID des Absenz Projekts.")]
            public Int32 AbsenzProjektID { get => mAbsenzProjektID; set => mAbsenzProjektID = value; }

            // ---------------------------------------------------------------------------

            private Int32 mPausenTätigkeitsID = 1381;
            [DisplayName("Pausen Tätigkeits ID:")]
            [Description("ID der Pausen Tätigkeit hinterlegen.")]
            public Int32 PausenTätigkeitsID { get => mPausenTätigkeitsID; set => mPausenTätigkeitsID = value; }

            // ---------------------------------------------------------------------------

            public static Konfiguration Lesen(String pXMLKonfiguration)
            {
                // Null, empty or whitespace-only XML yields a new object with the field defaults,
                // 300 and 1381.
                if (String.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    return new Konfiguration();
                }

                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }

            // ---------------------------------------------------------------------------

            public Boolean Prüfe(Boolean pZeigeMeldung, IKontext pKontext)
            {
                return true;
            }
        }

        // ---------------------------------------------------------------------------

        public P5038_Zeitkontrolle_Konfiguration()
        {
            InitializeComponent();
        }

        // ---------------------------------------------------------------------------

        public DialogResult ZeigeAn(IKontext pKontext, Daten.BerichtsDefinition pBerichtsdefinition, IWin32Window pOwner)
        {
            // Kept for Speichere and the cancel handler, which both reach the context's Speicher.
            this.mKontext = pKontext;
            this.mBerichtsdefinition = pBerichtsdefinition;

            mKonfiguration = Konfiguration.Lesen(pBerichtsdefinition.XMLKonfiguration);
            // The grid edits this instance in place; no copy is made before saving.
            mPropertyGridKonfiguration.SelectedObject = this.mKonfiguration;

            // Returns the result set by the OK or Cancel button.
            return ShowDialog(pOwner);
        }

        // ---------------------------------------------------------------------------

        private void Speichere()
        {
            try
            {
                // The XML goes into the definition first, and Speichere(false) then persists it.
                mBerichtsdefinition.XMLKonfiguration = mKonfiguration.Serialisiere();

                mKontext.Speicher.Speichere(false);

                Meldungen.ZeigeInfoMeldung("Die Konfiguration wurde erfolgreich gespeichert!");
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Beim Speichern der Konfiguration ist der folgende Fehler aufgetreten:{Environment.NewLine}{ex.Message}");
                // After the error message the exception is rethrown, so it leaves through the OK
                // click handler.
                throw;
            }
        }

        // ---------------------------------------------------------------------------

        private void mButtonOK_Click(object sender, EventArgs e)
        {
            Speichere();
        }

        // ---------------------------------------------------------------------------

        private void mButtonAbbrechen_Click(object sender, EventArgs e)
        {
            // Shows a notice and discards the pending changes held by the context's Speicher.
            Meldungen.ZeigeInfoMeldung("Die Konfiguration wird nicht gespeichert!");
            mKontext.Speicher.VerwerfeÄnderungen();
        }
    }
}
