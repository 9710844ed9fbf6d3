using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class P5020_AdressExport_Konfiguration : BasisDialog
    {
        /// <summary>
        /// Speichert eine Kopie der Konfiguration.
        /// </summary>
        private Konfiguration mKonfiguration;

        /// <summary>
        /// Der BerichtDecorator.
        /// </summary>
        private BerichtDecorator mBerichtDecorator;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public P5020_AdressExport_Konfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Diese Methode zeigt den Dialog zur Konfigurationserfassung an.
        /// </summary>
        /// <param name="pBerichtDecorator">Der BerichtDecorator.</param>
        /// <param name="pOwner">Der Besitzer.</param>
        public void ZeigeAn(ref BerichtDecorator pBerichtDecorator, IWin32Window pOwner)
        {
            mBerichtDecorator = pBerichtDecorator;
            mKonfiguration = LeseKonfiguration(pBerichtDecorator.Berichtsdefinition.XMLKonfiguration, pBerichtDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator);
            // The property grid edits this instance directly, so OK saves exactly the object the
            // user changed.
            mPropertyGridKonfiguration.SelectedObject = this.mKonfiguration;
            this.ShowDialog(pOwner);
        }

        /// <summary>
        /// Diese Methode speichert eine Konfiguration in die Berichtsdefinition.
        /// </summary>
        /// <param name="pBerichtDecorator">Der BerichtDecorator.</param>
        /// <param name="pKonfiguration">Die Konfiguration.</param>
        public static void SpeichereKonfiguration(ref BerichtDecorator pBerichtDecorator, Konfiguration pKonfiguration, IView pBesitzer)
        {
            try
            {
                // Only administrators write the report definition and commit the storage. The
                // report definition is written first, so if that step throws, the personal file is
                // not written either.
                if (pBerichtDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator)
                {
                    pBerichtDecorator.Berichtsdefinition.XMLKonfiguration = pKonfiguration.Serialisiere();
                    pBerichtDecorator.Kontext.Speicher.Speichere(false);
                }
                // The personal file is written for every user. For non-administrators the
                // permission key stored here is ignored on reading (see LeseKonfiguration).
                PersönlichePluginKonfiguration.Speichere(pKonfiguration);
                UserControls.Meldungen.ZeigeInfoMeldung("Die Konfiguration wurde erfolgreich gespeichert!");
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Beim Speichern der Konfiguration ist der folgende Fehler aufgetreten:{0}{1}", System.Environment.NewLine, ex.Message));
                // The error is shown to the user and then rethrown with its stack trace, so the
                // caller still sees the failure.
                throw;
            }
        }

        /// <summary>
        /// Diese Methode extrahiert aus der übergebenen Zeichenfolge die Konfiguration.
        /// </summary>
        /// <param name="pXMLKonfiguration">Die Konfiguration.</param>
        /// <param name="pIstUserAdmin">true, wenn der BenutzerTyp ein Administrator ist.</param>
        public static Konfiguration LeseKonfiguration(string pXMLKonfiguration, bool pIstUserAdmin)
        {

            try
            {
                // A personal file, when present, takes precedence over the report definition for
                // every other setting, for administrators and others alike.
                if (PersönlichePluginKonfiguration.IstVorhanden())
                {
                    Konfiguration lPersönlicheKonfiguration = PersönlichePluginKonfiguration.Lese();
                    if (!pIstUserAdmin)
                    {
                        // Das freie Feld für die Berechtigung wird für Nicht-Administratoren immer aus der Berichtsdefinition übernommen.
                        lPersönlicheKonfiguration.SchlüsselFreiesFeldBerechtigung = Konfiguration.Lesen(pXMLKonfiguration).SchlüsselFreiesFeldBerechtigung;
                    }
                    return lPersönlicheKonfiguration;
                }

                return Konfiguration.Lesen(pXMLKonfiguration);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Beim Lesen der Konfiguration ist der folgende Fehler aufgetreten:{0}{1}", System.Environment.NewLine, ex.Message));
                // The error is shown and rethrown. Callers get no fallback configuration when
                // reading fails.
                throw;
            }
        }

        // ####################### Event Handlers ################################

        private void mButtonAbbrechen_Click(object sender, EventArgs e)
        {
            Meldungen.ZeigeInfoMeldung("Die Konfiguration wird nicht gespeichert!");
            // Pending changes in the storage are discarded. FormClosing does the same again for
            // any result other than OK.
            mBerichtDecorator.Kontext.Speicher.VerwerfeÄnderungen();
        }

        private void mButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                SpeichereKonfiguration(ref mBerichtDecorator, this.mKonfiguration, this);
            }
            catch (Exception)
            {
                // Der Fehler wurde bereits angezeigt. Der Dialog bleibt offen; beim Schliessen werden die Änderungen verworfen.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
            }
        }

        private void P5020_AdressExport_Konfiguration_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The OK button has DialogResult.OK, so changes are kept only after OK. Closing via
            // the window frame or via Cancel discards pending changes in the storage.
            if (this.DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                mBerichtDecorator.Kontext.Speicher.VerwerfeÄnderungen();
            }
        }


        /// <summary>
        /// Konfiguration um die Berichtsdefinition für die Berichte aus dem Viewer einzustellen.
        /// </summary>
        public class Konfiguration
        {
            /// <summary>
            /// konstruktor.
            /// </summary>
            public Konfiguration()
            {
            }

            /// <summary>
            /// Diese Methode liest die Konfiguration aus und erzeugt ein Konfiguration-Objekt.
            /// </summary>
            /// <param name="pXMLKonfiguration">Die Konfiguration.</param>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                // Null, empty or whitespace-only XML yields the defaults. The sheet name is
                // "Daten"; showing the document, hiding the sheet and outputting connections are
                // all true; both keys and the language are null.
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    return new Konfiguration();
                }

                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }

            /// <summary>
            /// Browsable(false) hides this property from the property grid. As a public read/write
            /// property it is still written and read by the XML serializer.
            /// </summary>
            [DisplayName("Zieldatei")]
            [Description("Definieren Sie hier die Zieldatei.")]
            [Browsable(false)]
            public string Zieldatei
            {
                get
                {
                    return mZieldatei;
                }
                set
                {
                    this.mZieldatei = value;
                }
            }

            [DisplayName("Name des Excel Tabellenblatts")]
            [Description("Definieren Sie hier den Namen des Excel Tabellenblatts.")]
            public string NameExcelTabellenblatt
            {
                get
                {
                    return mNameExcelTabellenblatt;
                }
                set
                {
                    this.mNameExcelTabellenblatt = value;
                }
            }

            [DisplayName("Dokument nach Erstellen anzeigen")]
            [Description("Soll das Dokument nach Erstellen angezeigt werden?")]
            public bool DokumentNachErstellenAnzeigen
            {
                get
                {
                    return mDokumentNachErstellenAnzeigen;
                }
                set
                {
                    this.mDokumentNachErstellenAnzeigen = value;
                }
            }


            [DisplayName("Erzeugtes Arbeitsblatt mit diesem Passwort schützen")]
            [Description("Soll das erzeugte Arbeitsblatt mit einem Passwort geschützt werden?")]
            public string PasswortBlattschutz
            {
                get
                {
                    return mPasswortBlattschutz;
                }
                set
                {
                    this.mPasswortBlattschutz = value;
                }
            }

            [DisplayName("Excel-Tabellenblatt ausblenden")]
            [Description("Soll das Excel-Tabellenblatt ausgeblendet werden?")]
            public bool ExcelTabellenblattAusblenden
            {
                get
                {
                    return mExcelTabellenblattAusblenden;
                }
                set
                {
                    this.mExcelTabellenblattAusblenden = value;
                }
            }

            [DisplayName("Verbindungen ausgeben")]
            [Description("Sollen Verbidungen ausgegeben werden?")]
            public bool VerbindungenAusgeben
            {
                get
                {
                    return mVerbindungenAusgeben;
                }
                set
                {
                    this.mVerbindungenAusgeben = value;
                }
            }

            [DisplayName("Schlüsssel freies Feld Berechtigung")]
            [Description("Schlüssel freies Feld Mitarbeiter, welches steuert, ob der Benutzer sämtliche Adressen exportieren darf.")]
            public Guid? SchlüsselFreiesFeldBerechtigung
            {
                get
                {
                    return this.mSchlüsselFreiesFeldBerechtigung;
                }
                set
                {
                    this.mSchlüsselFreiesFeldBerechtigung = value;
                }
            }


            [DisplayName("Sprache")]
            [Description("Definiert die Sprache, in welcher die Spaltenüberschriften ausgegeben werden. Falls nichts definiert ist, wird die Sprache des angemeldeten Benutzers verwendet!")]
            public Daten.TLanguage.SprachenDB? Sprache
            {
                get
                {
                    return mSprache;

                }
                set
                {
                    this.mSprache = value;
                }
            }

            [DisplayName("Schlüsssel freies Feld 'Sorgfaltspflichtig in'")]
            [Description("Schlüssel freies Feld bei einer Organisation, nach welchem gefiltert werden kann für den Adress-Export.")]
            public Guid? SchlüsselFreiesFeldSorgfaltspflichtigIn
            {
                get
                {
                    return mSchlüsselFreiesFeldSorgfaltspflichtigIn;

                }
                set
                {
                    this.mSchlüsselFreiesFeldSorgfaltspflichtigIn = value;
                }
            }


            /// <summary>
            /// Prüft alle Felder auf ihrer Richtigkeit.
            /// </summary>
            /// <param name="pZeigeMeldung">Steuert, ob die Meldung angezeigt werden soll</param>
            /// <param name="pKontext">Der aktuelle Kontext</param>
            /// <returns>true, wenn alle Felder korrekt sind.</returns>
            public bool Prüfe(bool pZeigeMeldung, IKontext pKontext)
            {
                bool Ergebnis;


                Ergebnis = false;
                // File.Exists returns false for a null or empty path, so an unset Zieldatei fails
                // here. The property is hidden in the grid, so the user cannot enter it in this
                // dialog.
                if (!File.Exists(this.Zieldatei))
                {

                    if (pZeigeMeldung)
                    {
                        Meldungen.ZeigeInfoMeldung(
                       "Die Zieldatei existiert nicht. Bitte überprüfen Sie den Dateipfad.");
                    }

                    return false;
                }


                Ergebnis = true;


                // Null or empty fails. A name made only of blanks passes this check.
                if (string.IsNullOrEmpty(this.NameExcelTabellenblatt))
                {
                    if (pZeigeMeldung)
                    {
                        Meldungen.ZeigeInfoMeldung(
                       "Der Name für das Excel Tabellenblatt darf nicht leer sein. Bitte vergeben Sie einen gültigen Namen.");
                    }

                    return false;
                }



                Ergebnis = true;


                // The same message is used for all three ways the permission field can be invalid:
                // no key, unknown field, or wrong type or class.
                string strMessageAttributBerechtigung = string.Format("Erzeugen Sie bitte mit dem Datenfeld-Manager ein freies Ja-/Nein-Feld für die Mitarbeiter! Mit diesem Feld können Sie steuern, welche Mitarbeiter sämtliche Adressen exportieren dürfen.{0}{0}Kopieren Sie danach den Schlüssel des freien Feldes in das entsprechende Feld der Konfiguration dieses Plugins (Administrator-Rechte notwendig).", Environment.NewLine);



                if (!this.SchlüsselFreiesFeldBerechtigung.HasValue)
                {
                    if (pZeigeMeldung)
                    {
                        Meldungen.ZeigeInfoMeldung(strMessageAttributBerechtigung);
                    }

                    return false;
                }

                Attribut freiesFeldBerechtigung = BcAttribut.Liefere(pKontext, this.SchlüsselFreiesFeldBerechtigung.Value);

                if (freiesFeldBerechtigung == null)
                {
                    if (pZeigeMeldung)
                    {
                        Meldungen.ZeigeInfoMeldung(strMessageAttributBerechtigung);
                    }

                    return false;
                }



                // The permission field must be a yes/no flag defined for the employee class. A
                // field of another type or class fails with the same message as a missing key.
                if (freiesFeldBerechtigung.Datentyp == (int)AttributDatentyp.Datentyp.JaNein && freiesFeldBerechtigung.KlasseID == (int)AttributKlasse.Entität.Mitarbeiter)
                {
                    Ergebnis = true;
                }
                else
                {
                    if (pZeigeMeldung)
                    {
                        Meldungen.ZeigeInfoMeldung(strMessageAttributBerechtigung);
                    }

                    return false;
                }


                // Optionales Feld

                if (this.SchlüsselFreiesFeldSorgfaltspflichtigIn.HasValue)
                {
                    string strMessageSchlüsselFreiesFeldSorgfaltspflichtigIn;
                    // Here the result of the optional check overwrites Ergebnis. If the key is
                    // unset, Ergebnis stays true from the mandatory checks. If it is set, the
                    // whole check fails when the field is missing or has the wrong type.
                    Ergebnis = IstSchlüsselFreisFeldSorgfaltspflichtigInVorhanden(pKontext, out strMessageSchlüsselFreiesFeldSorgfaltspflichtigIn);

                    // The message is empty when the field is valid. With pZeigeMeldung false the
                    // result is still returned, only without any message.
                    if (pZeigeMeldung && !string.IsNullOrWhiteSpace(strMessageSchlüsselFreiesFeldSorgfaltspflichtigIn))
                    {
                        Meldungen.ZeigeInfoMeldung(strMessageSchlüsselFreiesFeldSorgfaltspflichtigIn);

                    }
                }



                // Reaching this point means all mandatory checks passed. The value depends only on
                // the optional check.
                return Ergebnis;

            }


            /// <summary>
            /// Diese Methode prüft, ob das definierte freies Feld 'Sorgfaltspflichtig in' im richtigen Format vorhanden ist.
            /// </summary>
            /// <param name="pKontext">Der aktuelle Kontext</param>
            /// <param name="pMeldung">Die Meldung, falls das Feld nicht korrekt ist</param>
            /// <returns>true, wenn das Feld im richtigen Format vorhanden ist.</returns>
            public bool IstSchlüsselFreisFeldSorgfaltspflichtigInVorhanden(IKontext pKontext, out string pMeldung)
            {
                pMeldung = string.Empty;
                // This returns false with an empty message when no key is set. Prüfe only calls it
                // when the key has a value, so no message is shown for the unset case.
                if (!this.SchlüsselFreiesFeldSorgfaltspflichtigIn.HasValue)
                {
                    return false;
                }
                Attribut freiesFeldSorgfaltspflichtigIn = BcAttribut.Liefere(pKontext, this.SchlüsselFreiesFeldSorgfaltspflichtigIn.Value);

                if (freiesFeldSorgfaltspflichtigIn == null)
                {
                    pMeldung = string.Format("Das freie Feld für den Filter 'Sorgfaltpflichtig in' wurde nicht gefunden!");
                    return false;
                }

                // The filter field must be a selection list defined for the organisation class.
                // Any other combination sets a message and returns false.
                if (freiesFeldSorgfaltspflichtigIn.Datentyp == (int)AttributDatentyp.Datentyp.Auswahlliste  && freiesFeldSorgfaltspflichtigIn.KlasseID == (int)AttributKlasse.Entität.Organisationen)
                {
                    return true;
                }

                pMeldung = string.Format("Das freie Feld für den Filter 'Sorgfaltpflichtig in' ist nicht im Typ 'Auswahlliste' oder wurde für die Verwendung bei einer Organisation vorgesehen!");
                return false;

            }



            /// <summary>
            /// Zieldatei
            /// </summary>
            private string mZieldatei;

            /// <summary>
            /// Name des Excel Tabellenblatts. Der Standard ist 'Daten'
            /// </summary>
            private string mNameExcelTabellenblatt = "Daten";

            /// <summary>
            /// Steuert, ob das generierte Dokument nach erstellen angezeigt werden soll. Der Standard ist 'true'.
            /// </summary>
            private bool mDokumentNachErstellenAnzeigen = true;

            /// <summary>
            /// Hiermit ist es möglich das erzeugte Excel-Tabellenblatt mit einem Passwort zu schützen.
            /// </summary>
            private string mPasswortBlattschutz = "bier";

            /// <summary>
            /// Es sollten statusrelevante Daten in versteckten Arbeitsblättern gespeichert werden, um eine spätere Vergleichbarkeit sicherzustellen.
            /// Dabei sollten die Daten unbedingt geschützt und in versteckten Arbeitsbätten liegen, da sie keinem Benutzer zugänglich sein dürfen.
            /// </summary>
            private bool mExcelTabellenblattAusblenden = true;

            private bool mVerbindungenAusgeben = true;


            /// <summary>
            /// Schlüssel freies Feld Mitarbeiter,welches steuert, ob der Benutzer sämtliche Adressen exportieren darf.
            /// </summary>
            private Guid? mSchlüsselFreiesFeldBerechtigung;


            /// <summary>
            /// Definiert die Sprache, in welcher die Spaltenüberschriften ausgegeben werden. Falls nichts definiert ist, wird
            /// die Sprache des angemeldeten Benutzers verwendet.
            /// </summary>
            private Daten.TLanguage.SprachenDB? mSprache;


            /// <summary>
            /// Optionales Feld. Schlüssel freies Feld bei einer Organisation, nach welchem gefiltert werden kann für den Adress-Export.
            /// </summary>
            private Guid? mSchlüsselFreiesFeldSorgfaltspflichtigIn;




        }//public class Konfiguration











        /// <summary>
        /// Diese Klasse dient dazu, die Konfiguration für den Benutzer persönlich in einer Konfigurationsdatei abzuspeichern.
        /// </summary>
        public static class PersönlichePluginKonfiguration
        {
            /// <summary>
            /// Der Dateiname für die gespeicherte Konfiguration bezogen auf einen Benutzer.
            /// </summary>
            public const string DateinamePersönlichePluginKonfiguration = "TimeSafeLeistungserfassungPersönlicheEinstellungenPlugin5020.config";



            /// <summary>
            /// Diese Methode liefert den Dateinamen für die Plugin-Konfiguration.
            /// </summary>
            private static string LiefereDateiname()
            {

                // The file sits in the same folder as the user-specific settings file, which gives
                // one file per user.
                return Path.Combine(Path.GetDirectoryName(WinUI.KontextDaten.BenutzerabhängigeEinstellungen.KonfigurationsDatei), DateinamePersönlichePluginKonfiguration);

            }


            /// <summary>
            /// Diese Methode prüft, ob die Datei für die Plugin-Konfiguration vorhanden ist.
            /// </summary>
            public static bool IstVorhanden()
            {

                return System.IO.File.Exists(PersönlichePluginKonfiguration.LiefereDateiname());

            }

            /// <summary>
            /// Diese Methode liest die Konfiguration.
            /// </summary>
            public static Konfiguration Lese()
            {
                string lDateiname;
                Konfiguration lKonfiguration;
                lKonfiguration = new Konfiguration();
                Stream tr = null;
                lDateiname = PersönlichePluginKonfiguration.LiefereDateiname();
                try
                {
                    // FileShare.Read lets other readers open the file at the same time while it is
                    // being read.
                    tr = new FileStream(lDateiname, FileMode.Open, FileAccess.Read, FileShare.Read);
                    // XmlSerializer needs the public parameterless constructor of Konfiguration.
                    // Fields absent from the file keep their initializer values.
                    System.Xml.Serialization.XmlSerializer tSerializer = new System.Xml.Serialization.XmlSerializer(typeof(Konfiguration));
                    return (Konfiguration)tSerializer.Deserialize(tr);
                }
                catch
                {
                    throw;
                }
                finally
                {
                    // If opening the file failed, tr is still null. Close then throws, and the
                    // empty catch swallows that so the original exception propagates.
                    try { tr.Close(); }
                    catch (Exception) { }
                }
            }


            /// <summary>
            /// Diese Methode speichert die Konfiguration.
            /// </summary>
            public static void Speichere(Konfiguration pKonfiguration)
            {
                Stream tw = null;
                String lDateiname;
                lDateiname = PersönlichePluginKonfiguration.LiefereDateiname();
                try
                {
                    // FileMode.Create replaces an existing file. FileShare.None keeps other
                    // readers out while it is being written.
                    tw = new FileStream(lDateiname, FileMode.Create, FileAccess.Write, FileShare.None);
                    System.Xml.Serialization.XmlSerializer tSerializer = new System.Xml.Serialization.XmlSerializer(pKonfiguration.GetType());
                    tSerializer.Serialize(tw, pKonfiguration);
                }
                catch
                {
                    throw;
                }
                finally
                {

                    if (tw != null)
                    {
                        tw.Close();
                    }



                }
            }








        }//public static class PersönlichePluginKonfiguration
    }




}//Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
