/*
 * Lets the user view and edit the Jira link settings of a report definition, which are stored as
 * XML in that definition. ZeigeAn turns the stored XML into a Konfiguration object, binds it to
 * the property grid and shows the dialog modally. The grid edits that object directly. When the
 * dialog closes, the FormClosing handler uses the DialogResult to choose between saving,
 * discarding, or asking the user when the XML has changed. ZeigeAn must be called before the
 * dialog closes, because it sets the fields that the handler and Speichere read. The validation
 * helpers show an info message and return false instead of throwing.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Ein Formular, um Parameter für den Bericht P5041_Jira_Link anzuzeigen, anzupassen und zu speichern.
    /// </summary>
    public partial class P5041_Jira_Link_Konfiguration : BasisDialog
    {
        /// <summary>
        /// Holds the settings that are edited in the grid and turned into XML. DisplayName and
        /// Description give each row its label and help text, and the grid sorts rows
        /// alphabetically, so the P01–P03 prefixes set the row order.
        /// </summary>
        public class Konfiguration
        {
            public Konfiguration() { }

            [DisplayName("P01 JIRA-URL")]
            [Description("URL für den Zugriff auf JIRA. Dieser URL kann projektspezifisch mit P02 übersteuert werden. Beispiel: https://jira.meinJiraServer.net/browse/")]
            public string JiraLinkAllgemein
            {
                get { return mJiraLinkAllgemein; }
                set { mJiraLinkAllgemein = value; }
            }
            private string mJiraLinkAllgemein;

            /// <summary>
            /// Null means there is no project-specific URL field, and Prüfe then accepts it. When
            /// set, the key must point to an existing free field.
            /// </summary>
            [DisplayName("P02 JIRA-URL (projektspezifisch)")]
            [Description("Von P01 abweichende JIRA-URL für ein Projekts. Schlüssel des frei definierbaren Felds der projektabhängigen JIRA-URL")]
            public Guid? JiraLinkProjektSpezifisch
            {
                get { return mJiraLinkProjektSpezifisch; }
                set { mJiraLinkProjektSpezifisch = value; }
            }
            private Guid? mJiraLinkProjektSpezifisch;

            /// <summary>
            /// Only PrüfeProjektName checks this key, not Prüfe.
            /// </summary>
            [DisplayName("P03 JIRA-Projekt Schlüssel")]
            [Description("Schlüssel des frei definierbaren Felds für die Konfiguration des JIRA-Projekt Schlüssels. Wird kombiniert mit P01 bzw. P02 für die Anzeige des JIRA-Projekts.")]
            public Guid? JiraProjektname
            {
                get { return mJiraProjektName; }
                set { mJiraProjektName = value; }
            }
            private Guid? mJiraProjektName;

            /// <summary>
            /// Fails only on null or an empty string, so a value made only of spaces passes.
            /// </summary>
            private static bool Prüfe(IKontext pKontext, string pKonfigurationFeld, string pFeldName)
            {
                if (string.IsNullOrEmpty(pKonfigurationFeld))
                {
                    Meldungen.ZeigeInfoMeldung("In der Konfiguration ist kein '" + pFeldName + "' hinterlegt.");
                    return false;
                }

                return true;
            }
            /// <summary>
            /// Required key: fails with its own message when the key is null or when
            /// BcAttribut.Liefere finds nothing for it.
            /// </summary>
            private static bool Prüfe(IKontext pKontext, Guid? pSchlüssel, string pFeldName)
            {
                if (pSchlüssel == null)
                {
                    Meldungen.ZeigeInfoMeldung("In der Konfiguration ist kein Schlüssel für das frei definierbare Feld '" + pFeldName + "' hinterlegt.");
                    return false;
                }

                if (BcAttribut.Liefere(pKontext, pSchlüssel.Value) == null)
                {
                    Meldungen.ZeigeInfoMeldung(String.Format("Für den Schlüssel '{0}' konnte das frei definierbare Feld '{1}' nicht in der Datenbank gefunden werden!", pSchlüssel, pFeldName));
                    return false;
                }

                return true;
            }
            /// <summary>
            /// Same lookup as the required check, but a null key counts as valid.
            /// </summary>
            private static bool PrüfeOptionalesFeld(IKontext pKontext, Guid? pSchlüssel, string pFeldName)
            {
                if (pSchlüssel == null) { return true; }

                if (BcAttribut.Liefere(pKontext, pSchlüssel.Value) == null)
                {
                    Meldungen.ZeigeInfoMeldung(String.Format("Für den Schlüssel '{0}' konnte das frei definierbare Feld '{1}' nicht in der Datenbank gefunden werden!", pSchlüssel, pFeldName));
                    return false;
                }

                return true;
            }
            /// <summary>
            /// UriKind.RelativeOrAbsolute means relative strings also pass. Unescaped spaces, for
            /// example, make the check fail.
            /// </summary>
            private static bool PrüfeLink(string pLink, string pFeldName)
            {
                if (!Uri.IsWellFormedUriString(pLink, UriKind.RelativeOrAbsolute))
                {
                    Meldungen.ZeigeInfoMeldung("In der Konfiguration des Plugins muss ein Web-Link im Feld '" + pFeldName + "' hinterlegt werden!\nDer eingetragene Wert '" + pLink + "' kann nicht als Link interpretiert weden.");
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Runs its checks in order and stops at the first failure, so only one message
            /// appears. P01 is checked for format only when it is not blank. Then at least one of
            /// P01 and P02 must be set. Then P02, if present, must exist in the database. Example:
            /// P01 blank and P02 null fails at the second check. P03 is not checked here.
            /// </summary>
            public bool Prüfe(IKontext pKontext)
            {
                if (!String.IsNullOrWhiteSpace(mJiraLinkAllgemein) && !PrüfeLink(mJiraLinkAllgemein, "P01 JIRA-URL"))
                {
                    return false;
                }

                if (String.IsNullOrWhiteSpace(mJiraLinkAllgemein) && mJiraLinkProjektSpezifisch == null)
                {
                    Meldungen.ZeigeInfoMeldung("In der Konfiguration des Plugins muss mindestens P01 oder P02 definiert sein!");
                    return false;
                }

                if (!PrüfeOptionalesFeld(pKontext, mJiraLinkProjektSpezifisch, "P02 JIRA-URL Schlüssel freies Feld (Projekt)"))
                {
                    return false;
                }

                return true;
            }

            public bool PrüfeProjektName(IKontext pKontext)
            {
                // Nach den Jira-Ticketnummer verlinkt werden soll, muss ein Schlüssel für freie Felder hinterlegt sein.
                if (!Prüfe(pKontext, mJiraProjektName, "P03 JIRA-Projektname Schlüssel freies Feld (Projekt)"))
                {
                    return false;
                }

                return true;
            }
            /// <summary>
            /// Blank or whitespace-only XML gives a fresh object with all three values null.
            /// </summary>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                if (String.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    return new Konfiguration();
                }

                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }
        }

        private Konfiguration mKonfiguration;
        private BerichtsDefinition mBerichtsdefinition;

        /// <summary>
        /// Initialisiert eine Instanz von P5041_Jira_Link_Konfiguration
        /// </summary>
        public P5041_Jira_Link_Konfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zeigt ein Formular mit Konfigurationseinstellungen.
        /// </summary>
        /// <param name="pKontext">Der Programmkontext</param>
        /// <param name="pBerichtsdefinition">Die Berichtsdefinition</param>
        /// <returns>Diaglogresult</returns>
        public DialogResult ZeigeAn(IKontext pKontext, BerichtsDefinition pBerichtsdefinition, IWin32Window pOwner)
        {
            // Kept in fields for Speichere and the FormClosing handler, which run later during
            // ShowDialog.
            mKontext = pKontext;
            mBerichtsdefinition = pBerichtsdefinition;

            mKonfiguration = Konfiguration.Lesen(pBerichtsdefinition.XMLKonfiguration);
            // The grid writes edits straight into mKonfiguration, so the later comparison and save
            // see the user's changes.
            mPropertyGridKonfiguration.SelectedObject = mKonfiguration;

            // Blocks until the dialog closes, so FormClosing and any save have already run when
            // this returns.
            return ShowDialog(pOwner);
        }

        private void Speichere()
        {
            try
            {
                // The XML is written into the definition first, then persisted through the
                // context's store.
                mBerichtsdefinition.XMLKonfiguration = mKonfiguration.Serialisiere();

                mKontext.Speicher.Speichere(false);

                Meldungen.ZeigeInfoMeldung("Die Konfiguration wurde erfolgreich gespeichert!");
            }
            catch (Exception e)
            {
                // After the message the exception is rethrown, so it leaves the FormClosing
                // handler.
                MessageBox.Show($"Beim Speichern der Konfiguration ist der folgende Fehler aufgetreten:{ Environment.NewLine }{ e.Message }");
                throw;
            }
        }

        private void P5041_Jira_Link_Konfiguration_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OK saves. No, the result of the Abbrechen button, discards. Any other close, such as
            // the title-bar button, falls through to the change check below.
            if (DialogResult == DialogResult.OK) { Speichere(); return; }
            if (DialogResult == DialogResult.No) { return; }

            // A change is detected by comparing the stored XML string with a fresh serialization
            // of the edited object.
            if (mBerichtsdefinition.XMLKonfiguration != mKonfiguration.Serialisiere())
            {
                // Only the answer Ja saves. In both cases the form still closes, because e.Cancel
                // is never set.
                if (Meldungen.ZeigeJaNeinMeldung(this, "Wollen Sie die Änderungen speichern!") == MsgBoxJaNeinAntwort.Ja)
                {
                    Speichere();
                }
            }
        }
    }
}
