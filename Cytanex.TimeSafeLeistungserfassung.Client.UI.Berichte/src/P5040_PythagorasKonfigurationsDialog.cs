/*
 * Edits and saves the settings of a Pythagoras CSV export, which are stored as XML on a report
 * definition. ZeigeAn turns the definition's XMLKonfiguration into a nested Konfiguration object.
 * It puts that object in a PropertyGrid, which edits it in place, and then opens the dialog
 * modally. On closing, the FormClosing handler decides by DialogResult: OK saves at once, No
 * discards, and any other close compares the serialized object with the stored XML and asks before
 * saving. Konfiguration.Prüfe checks the field keys against the database and checks the export
 * target, showing one message and stopping at the first failure.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win.Misc;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class P5040_PythagorasKonfigurationsDialog : BasisDialog
    {
        #region [Konfiguration of P5040 Pythagoras Export]

        /// <summary>
        /// Settings object shown in the PropertyGrid. The grid sorts alphabetically, so the P01 to
        /// P11 prefixes in each DisplayName set the order in which the rows appear.
        /// </summary>
        public class Konfiguration
        {
            private string mSpeicherOrt;
            private string mDateiname;
            /// <summary>
            /// The key fields start with preset GUIDs, so an object built by Lesen from empty XML
            /// already holds these defaults. SpeicherOrt and Dateiname start as null.
            /// </summary>
            private Guid? mPersonTypID = new Guid("65E841A2-FCF4-4F79-8EA2-18300DA23C92");
            private Guid? mDateOfBirthKontakt = new Guid("850F55D6-921B-4039-80E4-F56731165CAF");
            private Guid? mDateOfBirthOrganisation = new Guid("68F69340-380C-4536-8473-F57F5818F12A");
            private Guid? mDateOfDeathKontakt = new Guid("BB10E117-CE75-45F5-A7FA-502D09D05B4E");
            private Guid? mDateOfDeathOrganisation = new Guid("9CCD24D5-4B67-45CD-98B7-249266BBDB86");
            private Guid? mNationalityCode = new Guid("A9DF1E41-D944-46CF-ABAE-76B8E4D8D1BD");
            private Guid? mNationalityCode2 = new Guid("6C8F6CBC-E89F-4459-8BDC-C1896D1BFFA7");
            private Guid? mGenderID = new Guid("E70C1ABA-8AD5-4454-A9C3-0E17198B5DA9");
            private Guid? mRechtExport = new Guid("5D0A71BD-5882-4226-A337-FC6D5CD260D6");

            [DisplayName("P01 Schlüssel \"Juristische / Natürliche Person\"  (Kontakt)")]
            [Description("Der Schlüssel des frei definierbaren Felds: \"Juristische / Natürliche Person\" (Kontakt).")]
            public Guid? PersonTypID { get { return mPersonTypID; } set { mPersonTypID = value; } }

            [DisplayName("P02 Schlüssel \"Geburtsdatum\" (Kontakt)")]
            [Description("Der Schlüssel des frei definierbaren Felds: \"Geburtsdatum\" (Kontakt). Falls undefiniert, wird das Standardfeld \"Geburtsdatum\" des Kontakts verwendet.")]
            public Guid? DateOfBirthKontakt { get { return mDateOfBirthKontakt; } set { mDateOfBirthKontakt = value; } }

            [DisplayName("P03 Schlüssel \"Gründungsdatum\" (Organisation)")]
            [Description("Der Schlüssel des frei definierbaren Felds: \"Geburtsdatum\" (Organisation).")]
            public Guid? DateOfBirthOrganisation { get { return mDateOfBirthOrganisation; } set { mDateOfBirthOrganisation = value; } }

            [DisplayName("P04 Schlüssel \"Toddesdatum\" (Kontakt)")]
            [Description("Der Schlüssel des frei definierbaren Felds: \"Toddesdatum\" (Kontakt).")]
            public Guid? DateOfDeathKontakt { get { return mDateOfDeathKontakt; } set { mDateOfDeathKontakt = value; } }

            [DisplayName("P05 Schlüssel \"Löschdatum\" (Organisation)")]
            [Description("Der Schlüssel des frei definierbaren Felds: \"Löschdatum\" (Organisation).")]
            public Guid? DateOfDeathOrganisation { get { return mDateOfDeathOrganisation; } set { mDateOfDeathOrganisation = value; } }

            [DisplayName("P06 Schlüssel \"Nationalität 1\" (Kontakt)")]
            [Description("Der Schlüssel des frei definierbaren Felds: \"Nationalität 1\" (Kontakt).")]
            public Guid? NationalityCode { get { return mNationalityCode; } set { mNationalityCode = value; } }

            [DisplayName("P07 Schlüssel \"Nationalität 2\" (Kontakt)")]
            [Description("Der Schlüssel des frei definierbaren Felds: \"Nationalität 2\" (Kontakt).")]
            public Guid? NationalityCode2 { get { return mNationalityCode2; } set { mNationalityCode2 = value; } }

            [DisplayName("P08 Schlüssel \"Geschlecht\" (Kontakt)")]
            [Description("Der Schlüssel des frei definierbaren Felds: \"Geschlecht\" (Kontakt).")]
            public Guid? GenderID { get { return mGenderID; } set { mGenderID = value; } }

            [DisplayName("P09 Speicherort des Export-Files")]
            [Description("Der Ordner-Pfad in welchem das Export-File abgelegt werden soll (ohne Dateiname).\nz.B.: C:\\Users\\username\\Documents\\")]
            public string SpeicherOrt { get { return mSpeicherOrt; } set { mSpeicherOrt = value; } }

            [DisplayName("P10 Daiteiname des Export-Files")]
            [Description("Der Name der das Export-File erhalten soll mit der Datei-Endung \".csv\".\nz.B.: \"Dateiname.csv\"")]
            public string Dateiname { get { return mDateiname; } set { mDateiname = value; } }

            [DisplayName("P11 Schlüssel \"Berechtigung für Export\" (Mitarbeiter)")]
            [Description("Der Schlüssel eines frei definierbaren Felds des Typs \"Ja/Nein\" (Mitarbeiter). Falls kein Schlüssel hinterlegt ist, wird das Recht 'Adressen' und \"Excel- Export nur für Administratoren' berücksichtigt.")]
            public Guid? RechtExport { get { return mRechtExport; } set { mRechtExport = value; } }

            public Konfiguration()
            {}

            /// <summary>
            /// Null, empty or whitespace-only XML gives a new object holding the preset keys. Any
            /// other text is handed to DeSerialisiere.
            /// </summary>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    return new Konfiguration();
                }

                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }

            /// <summary>
            /// Check for a required key: it fails with a message when the key is null or when
            /// BcAttribut.Liefere finds nothing for it.
            /// </summary>
            private static bool Prüfe(IKontext pKontext, Guid? pSchlüssel, string pFeldName)
            {
                if (!pSchlüssel.HasValue)
                {
                    Meldungen.ZeigeInfoMeldung("In der Konfiguration ist kein Schlüssel für das frei definierbare Feld '"+pFeldName+"' hinterlegt.");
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
            /// Check for an optional key: a null key passes without a message, and only a key that
            /// is set but cannot be found fails.
            /// </summary>
            private static bool PrüfeNichtZwingend(IKontext pKontext, Guid? pSchlüssel, string pFeldName)
            {
                if (!pSchlüssel.HasValue)
                {
                    return true;
                }

                if (BcAttribut.Liefere(pKontext, pSchlüssel.Value) == null)
                {
                    Meldungen.ZeigeInfoMeldung(String.Format("Für den Schlüssel '{0}' konnte das frei definierbare Feld '{1}' nicht in der Datenbank gefunden werden!\nHinterlegen Sie einen korrekten Schlüssel oder löschen Sie den fehlerhaften Konfigurationseintrag.", pSchlüssel, pFeldName));
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Check for a required string: null or "" fails, while a whitespace-only value passes
            /// this check.
            /// </summary>
            private static bool Prüfe(IKontext pKontext, string pKonfigurationFeld, string pFeldName)
            {
                if (String.IsNullOrEmpty(pKonfigurationFeld))
                {
                    Meldungen.ZeigeInfoMeldung("In der Konfiguration ist kein '" + pFeldName + "' hinterlegt.");
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Runs every check in a fixed order and returns false at the first failure, after
            /// exactly one message, so the user sees one problem at a time. DateOfBirthKontakt is
            /// not checked here.
            /// </summary>
            public bool Prüfe(IKontext pKontext)
            {
                // Prüfung für Feld 1
                if (!Prüfe(pKontext, mPersonTypID, "\"Juristische / Natürliche Person\"  (Kontakt)"))
                {
                    return false;
                }

                // Value and the second Liefere call can be used here because the check just above
                // has ensured that the key is set and that the attribute exists. The comparison
                // lowercases each list entry, so "Juristische Person" also matches.
                if (!BcAttribut.Liefere(pKontext, mPersonTypID.Value).AttributAuswahlListeElemente.Any(lListenElement => lListenElement.AnzeigeWert_de.ToLower().Equals("juristische person")))
                {
                    Meldungen.ZeigeInfoMeldung("Das in der Konfiguration hinterlegte frei definierbare Feld 'Juristische / Natürliche Person' hat keine Definition für den Wert 'juristische person'. \nFügen Sie den Wert 'juristische person' zur Sammlung des frei definierbaren Felds hinzu oder wähle Sie ein anderes frei definiervbares Feld, welches den Wert 'juristische person' annehmen kann.");
                    return false;
                }
                // Prüfung für Feld 3
                if (!Prüfe(pKontext, mDateOfBirthOrganisation, "\"Gründungsdatum\" (Organisation)"))
                {
                    return false;
                }
                // Prüfung für Feld 4
                if (!Prüfe(pKontext, mDateOfDeathKontakt, "\"Toddesdatum\" (Kontakt)"))
                {
                    return false;
                }
                // Prüfung für Feld 5
                if (!Prüfe(pKontext, mDateOfDeathOrganisation, "\"Löschdatum\" (Organisation)"))
                {
                    return false;
                }
                // Prüfung für Feld 6
                if (!Prüfe(pKontext, mNationalityCode, "\"Nationalität 1\" (Kontakt)"))
                {
                    return false;
                }
                // Prüfung für Feld 7
                if (!Prüfe(pKontext, mNationalityCode2, "\"Nationalität 2\" (Kontakt)"))
                {
                    return false;
                }
                // Prüfung für Feld 8
                if (!Prüfe(pKontext, mGenderID, "\"Geschlecht\" (Kontakt)"))
                {
                    return false;
                }
                // Prüfung für Feld 9
                if (!Prüfe(pKontext, mSpeicherOrt, "Speicherort"))
                {
                    return false;
                }

                //Prüfung auf Existenz des Speicherorts
                if (!System.IO.Directory.Exists(mSpeicherOrt))
                {
                    Meldungen.ZeigeInfoMeldung("Der in der Konfiguration hinterlegte Speicherort kann nicht zugegriffen werden.\nHinterlegter Dateipfad: "+mSpeicherOrt);
                    return false;
                }

                //Prüfungen für Feld 10
                if (!Prüfe(pKontext, mDateiname, "Dateiname"))
                {
                    return false;
                }

                // A name of exactly ".csv" is rejected here, because stripping the extension
                // further down would leave an empty base name.
                if (mDateiname.Equals(".csv"))
                {
                    Meldungen.ZeigeInfoMeldung("Der in der Konfiguration hinterlegte Dateiname darf nicht \".csv\" sein.\nDefinieren Sie einen Dateinamen mit der Datei-Endung \".csv\" z.B. \"Dateinamen.csv\"");
                    return false;
                }

                // Takes the last four characters only when the name is longer than four. A shorter
                // name, such as "a.cs", is compared whole and fails. Example: "Export.csv" has
                // length 10, so Substring(6) gives ".csv". The comparison is case-sensitive, so
                // "Export.CSV" fails.
                string lDateiendung = mDateiname;
                if (mDateiname.Length>4)
                {
                    lDateiendung = mDateiname.Substring(mDateiname.Length - 4);
                }

                if (!lDateiendung.Equals(".csv"))
                {
                    Meldungen.ZeigeInfoMeldung("Der in der Konfiguration hinterlegte Dateiname muss auf '.csv' enden.\nHinterlegter Dateiname: " + mDateiname);
                    return false;
                }

                // Safe because the name is known to be longer than four characters and to end in
                // ".csv". "Export.csv" becomes "Export".
                string lDateiname = mDateiname.Substring(0, mDateiname.Length - 4);

                // The base name must start with a letter, followed only by letters, digits, "_" or
                // "-". For example "Export_2024" passes, while "2Export" and "Ex port" fail.
                if (!System.Text.RegularExpressions.Regex.IsMatch(lDateiname, @"^[a-zA-Z][a-zA-Z0-9_-]*$", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                {
                    Meldungen.ZeigeInfoMeldung("Der in der Konfiguration hinterlegte Dateinamen darf keine Sonderzeichen enthalten und darf nicht mit einer Zahl beginnen.\nHinterlegter Dateiname: " + mDateiname);
                    return false;
                }


                //Prüfungen für Feld 11
                if (!PrüfeNichtZwingend(pKontext, mRechtExport, "\"Export\" (Mitarbeiter)"))
                {
                    return false;
                }

                return true;
            }
        }

        #endregion

        #region [daten]

        /// <summary>
        /// mKonfiguration is the object the grid edits directly. mBerichtsdefinition receives its
        /// serialized XML when saving.
        /// </summary>
        Konfiguration mKonfiguration;
        BerichtsDefinition mBerichtsdefinition;

        #endregion

        #region [controls]

        private IContainer components = null;
        private UltraGroupBox ultraGroupBox2;
        private PropertyGrid mPropertyGridKonfiguration;
        public UltraGroupBox mGroupBoxFuss;
        private UltraButton mButtonAbbrechen;
        private UltraButton mButtonOK;

        #endregion

        #region [construct]
        public P5040_PythagorasKonfigurationsDialog() : base()
        {
            InitializeComponent();
        }

        #endregion
        /// <summary>
        /// Sets the context, definition and settings before ShowDialog, because FormClosing and
        /// Speichere rely on them. Returns the DialogResult once the modal dialog has closed.
        /// </summary>
        public DialogResult ZeigeAn(IKontext pKontext, BerichtsDefinition pBerichtsdefinition, IWin32Window pOwner)
        {
           mKontext             = pKontext;
           mBerichtsdefinition = pBerichtsdefinition;
           mKonfiguration      = Konfiguration.Lesen(pBerichtsdefinition.XMLKonfiguration);
           mPropertyGridKonfiguration.SelectedObject = mKonfiguration;

            return ShowDialog(pOwner);
        }

        /// <summary>
        /// Writes the serialized settings into the definition, then persists through the context's
        /// Speicher. On any exception it shows the message and rethrows, so the error leaves the
        /// FormClosing handler.
        /// </summary>
        private void Speichere()
        {
            try
            {
                mBerichtsdefinition.XMLKonfiguration = mKonfiguration.Serialisiere();
                mKontext.Speicher.Speichere(false);
                Meldungen.ZeigeInfoMeldung("Die Konfiguration wurde erfolgreich gespeichert!");
            }
            catch (Exception e)
            {
                MessageBox.Show($"Beim Speichern der Konfiguration ist der folgende Fehler aufgetreten:{Environment.NewLine}{e.Message}");
                throw;
            }
        }

        /// <summary>
        /// The buttons set DialogResult: OK saves without comparing, and Abbrechen sets No and
        /// closes without saving. Any other close, such as the title-bar button, falls through to
        /// the change check.
        /// </summary>
        private void P5040_PythagorasKonfigurationsDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                Speichere();
                return;
            }
            if (DialogResult == DialogResult.No)
            {
                return;
            }
            // Changes are found by comparing serialized strings. Whatever the answer, e.Cancel is
            // never set, so the dialog always closes.
            if (mBerichtsdefinition.XMLKonfiguration != mKonfiguration.Serialisiere())
            {
                if (Meldungen.ZeigeJaNeinMeldung(this, "Wollen Sie die Änderungen speichern!") == MsgBoxJaNeinAntwort.Ja)
                {
                    Speichere();
                }
                return;
            }
        }

        /// <summary>
        /// Disposes the designer components container before handing on to the base dialog.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a white group box fills the form and holds the property grid and a
        /// bottom footer with the OK and Abbrechen buttons. The buttons' DialogResult values are
        /// what the FormClosing handler, attached near the end, inspects.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(P5040_PythagorasKonfigurationsDialog));
            ultraGroupBox2 = new UltraGroupBox();
            mPropertyGridKonfiguration = new PropertyGrid();
            mGroupBoxFuss = new UltraGroupBox();
            mButtonAbbrechen = new UltraButton();
            mButtonOK = new UltraButton();
            ((ISupportInitialize)ultraGroupBox2).BeginInit();
            ultraGroupBox2.SuspendLayout();
            ((ISupportInitialize)mGroupBoxFuss).BeginInit();
            mGroupBoxFuss.SuspendLayout();
            SuspendLayout();
            //
            // ultraGroupBox2
            //
            appearance1.BackColor = Color.White;
            ultraGroupBox2.Appearance = appearance1;
            ultraGroupBox2.BorderStyle = GroupBoxBorderStyle.None;
            ultraGroupBox2.Controls.Add(mPropertyGridKonfiguration);
            ultraGroupBox2.Controls.Add(mGroupBoxFuss);
            ultraGroupBox2.Dock = DockStyle.Fill;
            ultraGroupBox2.Location = new Point(0, 0);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new Size(800, 450);
            ultraGroupBox2.TabIndex = 6;
            ultraGroupBox2.UseAppStyling = false;
            //
            // mPropertyGridKonfiguration
            //
            mPropertyGridKonfiguration.CategoryForeColor = Color.WhiteSmoke;
            mPropertyGridKonfiguration.CommandsBackColor = Color.WhiteSmoke;
            mPropertyGridKonfiguration.CommandsForeColor = Color.WhiteSmoke;
            mPropertyGridKonfiguration.CommandsVisibleIfAvailable = false;
            mPropertyGridKonfiguration.Dock = DockStyle.Fill;
            mPropertyGridKonfiguration.Font = new Font("Arial", 8.25F);
            mPropertyGridKonfiguration.HelpBackColor = Color.WhiteSmoke;
            mPropertyGridKonfiguration.Location = new Point(0, 0);
            mPropertyGridKonfiguration.Name = "mPropertyGridKonfiguration";
            mPropertyGridKonfiguration.PropertySort = PropertySort.Alphabetical;
            mPropertyGridKonfiguration.Size = new Size(800, 414);
            mPropertyGridKonfiguration.TabIndex = 9;
            mPropertyGridKonfiguration.ToolbarVisible = false;
            mPropertyGridKonfiguration.ViewBackColor = Color.WhiteSmoke;
            //
            // mGroupBoxFuss
            //
            mGroupBoxFuss.BorderStyle = GroupBoxBorderStyle.None;
            mGroupBoxFuss.Controls.Add(mButtonAbbrechen);
            mGroupBoxFuss.Controls.Add(mButtonOK);
            mGroupBoxFuss.Dock = DockStyle.Bottom;
            mGroupBoxFuss.Location = new Point(0, 414);
            mGroupBoxFuss.Name = "mGroupBoxFuss";
            mGroupBoxFuss.Size = new Size(800, 36);
            mGroupBoxFuss.TabIndex = 11;
            //
            // mButtonAbbrechen
            //
            mButtonAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            mButtonAbbrechen.DialogResult = DialogResult.No;
            mButtonAbbrechen.ImeMode = ImeMode.NoControl;
            mButtonAbbrechen.Location = new Point(705, 6);
            mButtonAbbrechen.Name = "mButtonAbbrechen";
            mButtonAbbrechen.Size = new Size(75, 23);
            mButtonAbbrechen.TabIndex = 3;
            mButtonAbbrechen.Text = "Abbrechen";
            //
            // mButtonOK
            //
            mButtonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            mButtonOK.DialogResult = DialogResult.OK;
            mButtonOK.ImeMode = ImeMode.NoControl;
            mButtonOK.Location = new Point(624, 6);
            mButtonOK.Name = "mButtonOK";
            mButtonOK.Size = new Size(75, 23);
            mButtonOK.TabIndex = 2;
            mButtonOK.Text = "OK";
            //
            // P5040_PythagorasKonfigurationsDialog
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(ultraGroupBox2);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "P5040_PythagorasKonfigurationsDialog";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Konfiguration Pythagoras Export";
            FormClosing += new FormClosingEventHandler(P5040_PythagorasKonfigurationsDialog_FormClosing);
            ((ISupportInitialize)ultraGroupBox2).EndInit();
            ultraGroupBox2.ResumeLayout(false);
            ((ISupportInitialize)mGroupBoxFuss).EndInit();
            mGroupBoxFuss.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
