/*
 * Holds the report's data-preparation rows and its settings: two nested row types and a
 * Konfiguration class inside the report dialog's partial class. ZeiteinträgeProMitarbeiter pairs
 * an employee with a duration, and VerteilteZeit bundles project, employee, activity structure
 * entry, text, factor and duration into one row whose display properties read through to the
 * wrapped objects. Konfiguration comes from Lesen, either from its field defaults or by
 * deserializing an XML string. Prüfe checks the configured IDs and attribute key against the
 * database in its own context. The two Liefere methods turn the comma-separated ID lists into
 * loaded entities through a context the caller supplies.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class P5022_Restzeitverteilung_Welnozo : BasisDialog, IBericht
    {
        #region Member

        #region Interner Datencontainer (keine persistenten Daten, nur für die Datenaufbereitung)

        /// <summary>
        /// Pairs one employee with a duration in seconds and its formatted text; both values are
        /// stored exactly as passed, so the caller must keep the formatted text consistent with the
        /// seconds.
        /// </summary>
        public class ZeiteinträgeProMitarbeiter
        {
            #region Member

            /// <summary>
            /// Has no setter, so the employee is fixed for the object's lifetime.
            /// </summary>
            private TEmployee mMitarbeiter;

            #endregion

            #region Konstruktor

            public ZeiteinträgeProMitarbeiter (
                TEmployee pMitarbeiter,
                long pDauerInSekunden,
                string pDauerFormatiert)
            {
                mMitarbeiter = pMitarbeiter;
                this.DauerInSekunden = pDauerInSekunden;
                this.DauerFormatiert = pDauerFormatiert;         
            }
            #endregion

            #region Eigenschaften


            public TEmployee Mitarbeiter
            {
                get { return mMitarbeiter; }
            }

            /// <summary>
            /// Reads through to the wrapped employee on each access, so a null employee passed to
            /// the constructor makes this and MitarbeiterName throw NullReferenceException.
            /// </summary>
            public int MitarbeiterID
            {
                get { return mMitarbeiter.ID; }
            }

            public string MitarbeiterName
            {
                get { return mMitarbeiter.GanzerName; }
            }

            public long DauerInSekunden { get; private set; }

            public string DauerFormatiert { get; private set; }

            #endregion
        }

        /// <summary>
        /// One output row tying a project, an employee and an activity structure entry to a text, a
        /// factor and a duration; every value except Bemerkungen is fixed by the constructor.
        /// </summary>
        public class VerteilteZeit
        {
            #region Member

            private TProject mProjekt;
            private TEmployee mMitarbeiter;
            private TStructure mTätigkeitStruktureintrag;

            #endregion

            #region Konstruktor

            public VerteilteZeit (
                TProject pProjekt, 
                TEmployee pMitarbeiter, 
                TStructure pTätigkeitStruktureintrag,
                string pText,
                decimal pFaktor,
                int pFaktorMandat,
                string pFaktorMandatAlsText,
                long pDauerInSekunden,
                string pDauerFormatiert)
            {
                mProjekt = pProjekt;
                mMitarbeiter = pMitarbeiter;
                mTätigkeitStruktureintrag = pTätigkeitStruktureintrag;
                this.Text = pText;
                this.Faktor = pFaktor;
                this.FaktorMandat = pFaktorMandat;
                this.FaktorMandatAlsText = pFaktorMandatAlsText;
                this.DauerInSekunden = pDauerInSekunden;
                this.DauerFormatiert = pDauerFormatiert;
            }
            #endregion

            #region Eigenschaften

            /// <summary>
            /// Like the other read-through properties below, it evaluates the wrapped project on
            /// each access and throws NullReferenceException if the constructor received null.
            /// </summary>
            public string KundenName
            {
                get { return mProjekt._KundenName; }
            }

            public TProject Projekt
            {
                get { return mProjekt; }
            }

            public string ProjektNr
            {
                get { return mProjekt.StrProjectNo; }
            }

            public string ProjektName
            {
                get { return mProjekt.StrProjectName; }
            }

            public TEmployee Mitarbeiter
            {
                get { return mMitarbeiter; }
            }

            public string MitarbeiterName
            {
                get { return mMitarbeiter.GanzerName; }
            }

            public TStructure TätigkeitStruktureintrag
            {
                get { return mTätigkeitStruktureintrag; }
            }

            /// <summary>
            /// Shows the structure entry's label including its groups, read from the wrapped entry
            /// rather than stored in this row.
            /// </summary>
            public string Tätigkeit
            {
                get { return mTätigkeitStruktureintrag.BezeichnungMitGruppen; }
            }

            public string Text { get; private set; }

            /// <summary>
            /// Faktor, FaktorMandat and FaktorMandatAlsText are stored independently; nothing here
            /// derives one from another or checks that they agree.
            /// </summary>
            public decimal Faktor { get; private set; }

            public int FaktorMandat { get; private set; }

            public string FaktorMandatAlsText { get; private set; }

            public long DauerInSekunden { get; private set; }

            public string DauerFormatiert { get; private set; }

            /// <summary>
            /// The only property with a public setter, so remarks can be added after the row has
            /// been built.
            /// </summary>
            public string Bemerkungen { get; set; }



            #endregion
        }




        #endregion








        #endregion





        #region Öffentliche Eigenschaften

        #region Konfiguration

        /// <summary>
        /// Plugin settings shown as P0 to P8 through the DisplayName attributes; the same labels
        /// appear in the messages Prüfe throws, which lets a user find the failing setting.
        /// </summary>
        public class Konfiguration
        {
            #region Member

            /// <summary>
            /// The field initializers are the values a configuration keeps when Lesen receives a
            /// blank string.
            /// </summary>
            private string mLeiterIDs = "14";
            private string mSammelTätigkeitenIDs = "7";
            private int? mStammtätigkeitIDLeiter = 4;
            private int? mStammtätigkeitIDMitarbeitende = 3;
            /// <summary>
            /// Nullable bounds of the mandate number range exposed as P4 and P5; Prüfe does not
            /// check them.
            /// </summary>
            private int? mNummernkreisMandatVon = 3;
            private int? mNummernkreisMandatBis = 499;
            private string mTextUmlageLeitenderMitarbeiter = "Umlage 20 Buchhaltung";
            private string mTextUmlageMitarbeiter = "Umlage 22 Sachbearbeiter";
            private Guid mAttributSchlüsselFaktorRV = Guid.Empty;

            #endregion

            #region Öffentliche Methoden

            /// <summary>
            /// Splits P1 on commas, skips blank entries and loads each activity by ID with the
            /// given context. For "7,,9", the middle entry is skipped and two lookups run. IDs that
            /// are not found are dropped silently, unlike in Prüfe, and a repeated ID such as "7,7"
            /// adds the same activity twice. A non-numeric entry makes int.Parse throw
            /// FormatException.
            /// </summary>
            public List<TActivity> LiefereSammelTätigkeiten(IKontext pKontext)
            {
                var lCurrentlySelectedSammelTätigkeiten = new List<TActivity>();

                foreach (string lCurrentlySelectedSammelTätigkeitIDString in mSammelTätigkeitenIDs.Split(new char[] { ',' }))
                {
                    if (!string.IsNullOrWhiteSpace(lCurrentlySelectedSammelTätigkeitIDString))
                    {
                        TActivity username = BcTätigkeit.Liefere(pKontext, int.Parse(lCurrentlySelectedSammelTätigkeitIDString));
                        if (username != null)
                        {
                            lCurrentlySelectedSammelTätigkeiten.Add(username);
                        }
                    }
                }
                return lCurrentlySelectedSammelTätigkeiten;
            }

            /// <summary>
            /// Same procedure as LiefereSammelTätigkeiten, applied to the employee IDs in P0: blank
            /// entries are skipped, unknown IDs are dropped and duplicates are kept.
            /// </summary>
            public List<TEmployee> LiefereLeitendeMitarbeiter(IKontext pKontext)
            {
                var lCurrentlySelectedLeiterMitarbeiter = new List<TEmployee>();

                foreach (string lCurrentlySelectedEmployeeIDString in mLeiterIDs.Split(new char[] { ',' }))
                {
                    if (!string.IsNullOrWhiteSpace(lCurrentlySelectedEmployeeIDString))
                    {
                        TEmployee username = BcMitarbeiter.Liefere(pKontext, int.Parse(lCurrentlySelectedEmployeeIDString));
                        if (username != null)
                        {
                            lCurrentlySelectedLeiterMitarbeiter.Add(username);
                        }
                    }
                }
                return lCurrentlySelectedLeiterMitarbeiter;
            }


            /// <summary>
            /// Liest die Konfiguration des Plugins aus einem XML-String.
            /// </summary>
            public static P5022_Restzeitverteilung_Welnozo.Konfiguration Lesen(
                string pXMLKonfiguration)
            {
                // Null, empty or whitespace-only input yields a configuration holding the field
                // defaults.
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    // Leere, jedoch konfigurierbare, Default-Konfiguration anlegen.
                    return new P5022_Restzeitverteilung_Welnozo.Konfiguration();
                }
                else
                {
                    // Any other string goes to the DeSerialisiere extension; Prüfe is not called
                    // here, so callers must validate the result themselves.
                    return pXMLKonfiguration.DeSerialisiere<P5022_Restzeitverteilung_Welnozo.Konfiguration>();
                }
            }


            /// <summary>
            /// Prüft ob die aus der Konfiguration nur die 
            /// erwarteten Mitarbeiter-, Tätigkeits- und 
            /// Stammtätigkeits-Werte liefert.
            /// 
            /// Es wird eine passende Exception geliefert, wenn 
            /// Die erwarteten Mitarbeiter, Tätigkeiten oder Stammtätigkeiten nicht
            /// in der Datenbank vorhanden sind.
            /// 
            /// </summary>
            public void Prüfe()
            {
                // The presence checks run in the order P0, P1, P2, P3, and the first missing value
                // stops the check with its exception before any database access.
                if (string.IsNullOrWhiteSpace(mLeiterIDs))
                {
                    throw new Exception("Der Parameter 'P0' in der Konfiguration des Plugins ist nicht definiert!");
                }

                if (string.IsNullOrWhiteSpace(mSammelTätigkeitenIDs))
                {
                    throw new Exception("Der Parameter 'P1' in der Konfiguration des Plugins ist nicht definiert!");
                }
                if(!mStammtätigkeitIDLeiter.HasValue)
                {
                    throw new Exception("Der Parameter 'P2' in der Konfiguration des Plugins ist nicht definiert!");
                }
                if (!mStammtätigkeitIDMitarbeitende.HasValue)
                {
                    throw new Exception("Der Parameter 'P3' in der Konfiguration des Plugins ist nicht definiert!");
                }


            
                // Opens its own context from WinUI.KontextDaten instead of taking one from the
                // caller; the using block disposes it even when a check throws.
                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                {
                    //Ist jede Identity in den Mitarbeitern vorhanden?
                    foreach (string lCurrentlySelectedEmployeeIDString in mLeiterIDs.Split(new char[] { ',' }))
                    {                     
                        // Unlike the Liefere methods, this loop does not skip blank entries: with
                        // "14,", the second entry is empty and int.Parse throws FormatException
                        // before the descriptive message below can be raised.
                        var lMitarbeiter = BcMitarbeiter.Liefere(lKontext, int.Parse(lCurrentlySelectedEmployeeIDString));

                        // An unknown employee ID stops validation at once, so later IDs and the
                        // remaining parameters are not checked.
                        if (lMitarbeiter == null)
                        {
                            // Falscher Datensatz
                            throw new Exception($"Ein Mitarbeiter mit der ID '{lCurrentlySelectedEmployeeIDString}' ist nicht in der Datenbank vorhanden!\r\n\r\n " +
                                $"Prüfen Sie bitte den Parameter 'P0' in der Konfiguration des Plugins.");
                        }
                    }

                   //Ist jede Identity in den Tätigkeiten vorhanden?
                    foreach (string lCurrentlySelectedEmployeeIDString in mSammelTätigkeitenIDs.Split(new char[] { ',' }))
                    {
                        // Same rule for the activity IDs of P1: each entry must parse as an
                        // integer and must exist, and the first failure ends the check.
                        var lTätigkeit = BcTätigkeit.Liefere(lKontext, int.Parse(lCurrentlySelectedEmployeeIDString));
                        if (lTätigkeit == null)
                        {
                            // Falscher Datensatz
                            throw new Exception($"Eine Tätigkeit mit der ID '{lCurrentlySelectedEmployeeIDString}' ist nicht in der Datenbank vorhanden!\r\n\r\n " +
                                $"Prüfen Sie bitte den Parameter 'P1' in der Konfiguration des Plugins.");
                        }
                    }

                    //Ist mStammtätigkeitIDLeiter in den Stammstätigkeiten vorhanden?

                     if (BcTätigkeitStammdaten.Liefere(lKontext, mStammtätigkeitIDLeiter.Value) == null)
                    {
                        // Falscher Datensatz
                        throw new Exception($"Eine Stammtätigkeit mit der ID '{mStammtätigkeitIDLeiter}' ist nicht in der Datenbank vorhanden!\r\n\r\n Prüfen Sie bitte den Parameter 'P2' in der Konfiguration des Plugins.");
                    }

                    //Ist mStaamtätigkeitIDMitarbeitende in den Stammstätigkeiten vorhanden?

                    if (BcTätigkeitStammdaten.Liefere(lKontext, mStammtätigkeitIDMitarbeitende.Value) == null)
                    {
                        // Falscher Datensatz
                        throw new Exception($"Eine Stammtätigkeit mit der ID '{mStammtätigkeitIDMitarbeitende}' ist nicht in der Datenbank vorhanden!\r\n\r\n Prüfen Sie bitte den Parameter 'P3' in der Konfiguration des Plugins.");
                    }


                    // Validates P8 last, looking up the attribute by its Guid key; reaching the
                    // end of the using block without an exception means every database check
                    // passed.
                    if (BcAttribut.Liefere(lKontext, mAttributSchlüsselFaktorRV) == null)
                    {
                        // Falscher Datensatz
                        throw new Exception($"Ein frei definierbares Feld mit dem Schlüssel '{mAttributSchlüsselFaktorRV}' ist nicht in der Datenbank vorhanden!\r\n\r\n Prüfen Sie bitte den Parameter 'P8' in der Konfiguration des Plugins.");
                    }






                } // using
            }

            #endregion

            #region Eigenschaften


            /// <summary>
            /// The setter accepts any string; the format is only enforced when Prüfe or a Liefere
            /// method parses it.
            /// </summary>
            [DisplayName("P0 Leitende Mitarbeiter")]
            [Description("Mitarbeiter IDs der leitenden Mitarbeiter. Eingabe kommagetrennt, z.B. '1,2,5'")]
            public string LeiterIDs
            {
                get { return mLeiterIDs; }
                set { mLeiterIDs = value; }
            }

            /// <summary>
            /// Comma-separated activity IDs read by LiefereSammelTätigkeiten and checked by Prüfe.
            /// </summary>
            [DisplayName("P1 Tätigkeiten für das Sammeln der Zeiten")]
            [Description("Auf diesen Tätigkeiten werden die Zeiten gebucht, die Ende Monat auf die Mandate verteilt werden. Eingabe kommagetrennt, z.B. '1,2,5'")]
            public string SammelTätigkeitenIDs
            {
                get { return mSammelTätigkeitenIDs; }
                set { mSammelTätigkeitenIDs = value; }
            }

            /// <summary>
            /// Nullable so that a missing value can be detected; Prüfe rejects null and then looks
            /// the ID up among the base activities.
            /// </summary>
            [DisplayName("P2 Stammtätigkeit ID leitender Mitarbeiter")]
            [Description("Zeitleistungen des leitenden Mitarbeiters werden auf eine Tätigkeit in den Mandaten umgebucht, welche von dieser Stammtätigkeit abstammen.")]
            public int? StammtätigkeitIDLeiter
            {
                get { return mStammtätigkeitIDLeiter; }
                set { mStammtätigkeitIDLeiter = value; }
            }


            /// <summary>
            /// Handled the same way as P2: Prüfe rejects null and checks the ID against the base
            /// activities.
            /// </summary>
            [DisplayName("P3 Stammtätigkeit ID Mitarbeitende")]
            [Description("Zeitleistungen der Mitarbeiter werden auf eine Tätigkeit in den Mandaten umgebucht, welche von dieser Stammtätigkeit abstammen.")]
            public int? StammtätigkeitIDMitarbeitende
            {
                get { return mStammtätigkeitIDMitarbeitende; }
                set { mStammtätigkeitIDMitarbeitende = value; }
            }

            /// <summary>
            /// Lower bound of the mandate number range; the field default is 3.
            /// </summary>
            [DisplayName("P4 Nummernkreis Mandat Von")]
            [Description("Falls definiert, wird bei Mandaten mit P4 <= Mandat-Nr. >= P5 wird geprüft, ob ein Faktor für die Restzeitverteilung definiert ist.")]
            public int? NummernkreisMandatVon
            {
                get { return mNummernkreisMandatVon; }
                set { mNummernkreisMandatVon = value; }
            }

            /// <summary>
            /// Upper bound of the mandate number range; the field default is 499.
            /// </summary>
            [DisplayName("P5 Nummernkreis Mandat Bis")]
            [Description("Falls definiert, wird bei Mandaten mit P4 <= Mandat-Nr. >= P5 wird geprüft, ob ein Faktor für die Restzeitverteilung definiert ist.")]
            public int? NummernkreisMandatBis
            {
                get { return mNummernkreisMandatBis; }
                set { mNummernkreisMandatBis = value; }
            }

            /// <summary>
            /// Stored as given; Prüfe does not check this text or the one for P7.
            /// </summary>
            [DisplayName("P6 Text Zeiteintrag leitender Mitarbeiter")]
            [Description("Dieser Text wird beim Erzeugen eines Zeiteintrages für den leitenden Mitarbeiter zugewiesen.")]
            public string TextUmlageLeitenderMitarbeiter
            {
                get { return mTextUmlageLeitenderMitarbeiter; }
                set { mTextUmlageLeitenderMitarbeiter = value; }
            }

            [DisplayName("P7 Text Zeiteintrag Mitarbeiter")]
            [Description("Dieser Text wird beim Erzeugen eines Zeiteintrages für Mitarbeiter zugewiesen.")]
            public string TextUmlageMitarbeiter
            {
                get { return mTextUmlageMitarbeiter; }
                set { mTextUmlageMitarbeiter = value; }
            }

            /// <summary>
            /// Key of the user-defined field that Prüfe looks up as P8.
            /// </summary>
            [DisplayName("P8 Schlüssel Attribut Faktor Restzeitverteilung")]
            [Description("Schlüssel für das frei definierbare Feld mit dem Faktor für die Restzeitverteilung")]
            public System.Guid AttributSchlüsselFaktorRV
            {
                get { return mAttributSchlüsselFaktorRV; }
                set { mAttributSchlüsselFaktorRV = value; }
            }

            #endregion
        }


        #endregion
        #endregion
    }
}
