/*
 * Imports contacts from Outlook into organisations and contacts. The user picks contact folders
 * and maps Outlook fields to view-model fields; the dialog then reads every ContactItem of those
 * folders into organisation and contact lists and passes them to an AdressImport shown in the
 * preview control. ErzeugeDecorator and then ZeigeAnMitFilter must run before any handler, because
 * ZeigeAnMitFilter loads the Konfiguration that all handlers read and binds its lists to the
 * grids. SpeichereKonfiguration copies the controls and the visible grid rows back into that
 * Konfiguration and writes it into the report definition after each folder listing, manual folder
 * add, read and import start. One Outlook instance in a static field is shared by every dialog,
 * and the position of each mapping row doubles as the field index of the built view-models.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Microsoft.Office.Interop.Outlook;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Dialog that reads contacts from chosen Outlook folders, maps them to organisations and
    /// contacts through the configured field mapping, and hands them to AdressImportVorschau for
    /// preview and import. The settings are kept in the XML configuration of the report definition.
    /// </summary>
    public class P5012_AdressImportOutlook : UserControls.BasisDialog, Common.Interfaces.IBericht
    {
        #region Klasse(n)

        /// <summary>
        /// Feldzuweisung Outlook-Feld zu Attribut der TimeSafe Datenbank
        /// </summary>
        public class OutlookTSLFeldzuweisung
        {
            #region constructor

            /// <summary>
            /// Constructor
            /// </summary>
            public OutlookTSLFeldzuweisung()
                : this(null, null, AdressImport.VMAdresse.AdressTyp.Organisation)
            {
            }

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="pTimeSafeAttributSchlüssel"></param>
            /// <param name="pTimeSafeAttributBezeichnung"></param>
            /// <param name="pAdressTyp"></param>
            public OutlookTSLFeldzuweisung(string pTimeSafeAttributSchlüssel, string pTimeSafeAttributBezeichnung, AdressImport.VMAdresse.AdressTyp pAdressTyp)
            {
                // With a blank key, SetzeStandardWert returns early, so the parameterless
                // constructor gives an entry whose OutlookAttributName is null.
                this.TimeSafeAttributSchlüssel = pTimeSafeAttributSchlüssel;
                // The display name is only stored for the grid's TimeSafe column; the key alone
                // decides the default Outlook field below.
                this.TimeSafeAttributName = pTimeSafeAttributBezeichnung;

                // Runs after both assignments, so the row already has its key when the default is
                // set; the display name plays no part in choosing the default.
                SetzeStandardWert(pTimeSafeAttributSchlüssel, pAdressTyp);
            }
            #endregion

            #region private Funktionen
            /// <summary>
            /// Setzt den Outlook-Standard-Feldwert
            /// </summary>
            /// <param name="pTimeSafeAttributSchlüssel"></param>
            /// <param name="pAdressTyp"></param>
            private void SetzeStandardWert(string pTimeSafeAttributSchlüssel, AdressImport.VMAdresse.AdressTyp pAdressTyp)
            {
                // Sets the default Outlook field for a TimeSafe key. Keys are compared with
                // view-model property names through MembersOf, so renaming a property keeps the
                // defaults in step. A key that matches no branch leaves OutlookAttributName null.
                // string.Empty marks a field left unmapped on purpose.
                if (string.IsNullOrWhiteSpace(pTimeSafeAttributSchlüssel)) return;

                // The address type picks which view-model's property names the key is compared
                // with. The same key can therefore default differently per type; for example,
                // Organisation is only looked up in the Kontakt branch, where it defaults to
                // CompanyName.
                switch (pAdressTyp)
                {
                    case AdressImport.VMAdresse.AdressTyp.Organisation:
         
                        // With this default each organisation gets, as its FremdsystemID, the
                        // EntryID of the first contact that created it, later prefixed by
                        // BildeFremdsystemID in LeseDatenEin.
                        if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMOrganisation>.GetName<object>(x => x.FremdsystemID))
                        {
                            this.OutlookAttributName = "EntryID";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMOrganisation>.GetName<object>(x => x.KundenNr))
                        {
                            // CustomerID is the Outlook customer number field; it fills KundenNr
                            // as it stands, without a prefix.
                            this.OutlookAttributName = "CustomerID";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMOrganisation>.GetName<object>(x => x.FremdsystemID))
                        {
                            this.OutlookAttributName = string.Empty;
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMOrganisation>.GetName<object>(x => x.KundenNr))
                        {
                            this.OutlookAttributName = string.Empty;
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMOrganisation>.GetName<object>(x => x.Name))
                        {
                            // CompanyName is both the organisation's Name and the value
                            // LeseDatenEin uses to decide whether an organisation is built and to
                            // group contacts, so this default matches the typed fast path there.
                            this.OutlookAttributName = "CompanyName";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMOrganisation>.GetName<object>(x => x.Adresse1))
                        {
                            // Only the street goes to Adresse1; postal code, city and country have
                            // their own rows below.
                            this.OutlookAttributName = "BusinessAddressStreet";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMOrganisation>.GetName<object>(x => x.Adresse2))
                        {
                            // Adresse2 stays unmapped by default. A multi-line address is split
                            // into Adresse1 and Adresse2 only when the Outlook field for Adresse2
                            // holds no data.
                            this.OutlookAttributName = string.Empty;
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMOrganisation>.GetName<object>(x => x.PLZ))
                        {
                            // Postal code, city and country come from the business address, the
                            // same fields the contact defaults use, so a contact and its
                            // organisation get the same address parts.
                            this.OutlookAttributName = "BusinessAddressPostalCode";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMOrganisation>.GetName<object>(x => x.Ort))
                        {
                            this.OutlookAttributName = "BusinessAddressCity";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMOrganisation>.GetName<object>(x => x.Land))
                        {
                            this.OutlookAttributName = "BusinessAddressCountry";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMOrganisation>.GetName<object>(x => x.Telefon))
                        {
                            // The business number becomes the organisation's Telefon; contacts map
                            // it twice, to TelefonHaupt and TelefonDirekt.
                            this.OutlookAttributName = "BusinessTelephoneNumber";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMOrganisation>.GetName<object>(x => x.Fax))
                        {
                            this.OutlookAttributName = "BusinessFaxNumber";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMOrganisation>.GetName<object>(x => x.EMailAdresse))
                        {
                            // Email1Address is the first of Outlook's e-mail slots; contacts also
                            // map the second slot, Email2Address, to EMailPrivat.
                            this.OutlookAttributName = "Email1Address";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMOrganisation>.GetName<object>(x => x.Webseite))
                        {
                            // BusinessHomePage rather than WebPage is the default, though WebPage
                            // and PersonalHomePage are also read by ErzeugeAdresse if chosen.
                            this.OutlookAttributName = "BusinessHomePage";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMOrganisation>.GetName<object>(x => x.Bemerkungen))
                        {
                            // Body is the free-text notes of the Outlook item, so organisation
                            // remarks come from the first contact that created the organisation.
                            this.OutlookAttributName = "Body";
                        }
                        // A null OutlookAttributName left by a key that matched no branch is
                        // treated downstream like string.Empty, since ErzeugeAdresse and
                        // LeseDatenEin test with IsNullOrWhiteSpace.
                        break;
                    case AdressImport.VMAdresse.AdressTyp.Kontakt:
                  
                        // The contact's own EntryID becomes its FremdsystemID; BildeFremdsystemID
                        // adds the prefix in LeseDatenEin, so the stored key is e.g. "ol" plus the
                        // EntryID.
                        if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.FremdsystemID))
                        {
                            this.OutlookAttributName = "EntryID";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.OrganisationFremdsystemID))
                        {
                            // Unmapped by default; LeseDatenEin also clears it for contacts
                            // without an organisation.
                            this.OutlookAttributName = string.Empty;
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.Organisation))
                        {
                            // The contact's Organisation receives the company name, the same text
                            // the organisation is found by; LeseDatenEin clears it when no
                            // organisation was built for the contact.
                            this.OutlookAttributName = "CompanyName";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.KundenNr))
                        {
                            this.OutlookAttributName = "CustomerID";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.Anrede))
                        {
                            // Outlook's Title property fills Anrede.
                            this.OutlookAttributName = "Title";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.Nachname))
                        {
                            // Nachname and Vorname default to LastName and FirstName; LeseDatenEin
                            // keeps a contact only if one of them is defined, unless the option to
                            // import contacts without names is set.
                            this.OutlookAttributName = "LastName";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.Vorname))
                        {
                            this.OutlookAttributName = "FirstName";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.Adresse1))
                        {
                            this.OutlookAttributName = "BusinessAddressStreet";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.Adresse2))
                        {
                            // Adresse2 for contacts is unmapped by default, as for organisations,
                            // so multi-line splitting can use it.
                            this.OutlookAttributName = string.Empty;
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.PLZ))
                        {
                            this.OutlookAttributName = "BusinessAddressPostalCode";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.Ort))
                        {
                            this.OutlookAttributName = "BusinessAddressCity";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.Land))
                        {
                            this.OutlookAttributName = "BusinessAddressCountry";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.Abteilung))
                        {
                            // Department fills Abteilung; there is no organisation counterpart in
                            // the branch above.
                            this.OutlookAttributName = "Department";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.TelefonHaupt))
                        {
                            this.OutlookAttributName = "BusinessTelephoneNumber";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.TelefonDirekt))
                        {
                            // TelefonHaupt and TelefonDirekt both default to
                            // BusinessTelephoneNumber, so both receive the same number unless one
                            // is remapped.
                            this.OutlookAttributName = "BusinessTelephoneNumber";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.TelefonPrivat))
                        {
                            // Private and mobile numbers have their own Outlook fields, unlike the
                            // two business number rows above.
                            this.OutlookAttributName = "HomeTelephoneNumber";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.TelefonMobil))
                        {
                            this.OutlookAttributName = "MobileTelephoneNumber";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.Fax))
                        {
                            this.OutlookAttributName = "BusinessFaxNumber";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.EMailGeschäft))
                        {
                            // The two Outlook e-mail slots are split into business (Email1Address)
                            // and private (Email2Address) for contacts.
                            this.OutlookAttributName = "Email1Address";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.EMailPrivat))
                        {
                            this.OutlookAttributName = "Email2Address";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.Webseite))
                        {
                            this.OutlookAttributName = "BusinessHomePage";
                        }
                        else if (pTimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(x => x.Bemerkungen))
                        {
                            this.OutlookAttributName = "Body";
                        }
                        // Contact keys that match no branch, such as custom attribute Guid keys,
                        // leave OutlookAttributName null and are shown as unmapped.
                        break;

                    // Any address type other than Organisation and Kontakt gets no default, so
                    // OutlookAttributName stays null.
                    default:
                        return;
                      
                }
            }
            #endregion

            #region Properties
            /// <summary>
            /// Outlook-AttributName
            /// </summary>
            public string OutlookAttributName { set; get; }
            /// <summary>
            /// TSL-Attribut-Bezeichnung
            /// </summary>
            public string TimeSafeAttributName { set; get; }
            /// <summary>
            /// TSL-Attribut-Schlüssel
            /// </summary>
            public string TimeSafeAttributSchlüssel { set; get; }
            #endregion
        }

        /// <summary>
        /// Klasse in welcher die aktuellen Ordner gespeichert sind.
        /// </summary>
        public class OutlookKontaktOrdner
        {
            #region Properties
            /// <summary>
            /// Namen
            /// </summary>
            public string Name { set; get; }
            /// <summary>
            /// Pfad
            /// </summary>
            public string Pfad { set; get; }
            /// <summary>
            /// Rekursiv
            /// </summary>
            public bool Rekursiv { set; get; }
            /// <summary>
            /// EntryID
            /// </summary>
            public string EntryID { set; get; }
            /// <summary>
            /// StoreID
            /// </summary>
            public object StoreID { set; get; }
            #endregion
        }

        /// <summary>
        /// Konfigurationsklasse für Dateiimport
        /// </summary>
        public class Konfiguration : AdressImportVorschau.Konfiguration
        {
            #region private Felder
            /// <summary>
            /// False by default, so a contact with neither Nachname nor Vorname is dropped unless
            /// the user turns the option on.
            /// </summary>
            private bool mImportiereKontakteOhneNachnameVorname;
            /// <summary>
            /// False by default: folders are read whether or not Outlook shows them as an e-mail
            /// address book.
            /// </summary>
            private bool mNurAdressbücher;
            /// <summary>
            /// Defaults for a configuration without saved XML: prefix "ol" and multi-line splitting
            /// on. These match the designer defaults of the text box and the checkbox.
            /// </summary>
            private string mFremdschlüsselPräfix = "ol";
            private bool mMehrzeiligeAdresseAufteilen = true;
            /// <summary>
            /// Starts empty rather than null, so a configuration without saved XML can be
            /// enumerated and bound without null checks.
            /// </summary>
            private List<OutlookKontaktOrdner> mZuImportierendeOutlookKontaktOrdner = new List<OutlookKontaktOrdner>();
            /// <summary>
            /// The two mapping lists also start empty; LeseDatenEin refuses to read while either
            /// has no rows.
            /// </summary>
            private List<OutlookTSLFeldzuweisung> mFeldzuweisungOrganisationen = new List<OutlookTSLFeldzuweisung>();
            private List<OutlookTSLFeldzuweisung> mFeldzuweisungKontakte = new List<OutlookTSLFeldzuweisung>();
            #endregion

            #region public Funktionen

            /// <summary>
            /// Präfix für Fremdschlüssel
            /// </summary>
            [DisplayName("Präfix für Fremdschlüssel"), Description("Dieser Präfix wird vor dem Fremdschlüssel einfgefügt")]
            public string FremdschlüsselPräfix
            {
                get { return this.mFremdschlüsselPräfix; }
                set { this.mFremdschlüsselPräfix = value; }
            }

            /// <summary>
            /// Importiere Kontakte ohne Nachname und ohne Vorname
            /// </summary>
            [DisplayName("Importiere Kontakte ohne Nachname und ohne Vorname"), Description("Importiere Kontakte bei denen weder der Nachname noch der Vorname definiert ist?")]
            public bool ImportiereKontakteOhneNachnameVorname
            {
                get { return this.mImportiereKontakteOhneNachnameVorname; }
                set { this.mImportiereKontakteOhneNachnameVorname = value; }
            }

            /// <summary>
            /// Nur Kontakte aus Outlook-Ordnern einlesen, die als E-Mail-Adressbuch angezeigt werden
            /// </summary>
            [DisplayName("Nur Kontakte aus Outlook-Ordnern einlesen, die als E-Mail-Adressbuch angezeigt werden"), Description("Nur Kontakte aus Outlook-Ordnern einlesen, die als E-Mail-Adressbuch angezeigt werden")]
            public bool NurAdressbücher
            {
                get { return this.mNurAdressbücher; }
                set { this.mNurAdressbücher = value; }
            }

            /// <summary>
            /// Mehrzeilige Adressinformation auf Felder Adresse1 und Adresse2 aufteilen
            /// </summary>
            [DisplayName("Mehrzeilige Adressinformation auf Felder Adresse1 und Adresse2 aufteilen"), Description("Mehrzeilige Adressinformation auf Felder Adresse1 und Adresse2 aufteilen")]
            public bool MehrzeiligeAdresseAufteilen
            {
                get { return this.mMehrzeiligeAdresseAufteilen; }
                set { this.mMehrzeiligeAdresseAufteilen = value; }
            }

            /// <summary>
            /// Zu importierende Outlook Kontakt-Ordner
            /// </summary>
            [DisplayName("Liste der Kontakt-Ordner, die importiert werden sollen"), Description("Liste der Kontakt-Ordner, die importiert werden sollen")]
            public List<OutlookKontaktOrdner> ZuImportierendeOutlookKontaktOrdner
            {
                // Replaced wholesale by SpeichereKonfiguration and FülleOutlookKontaktOrdnerAb, so
                // a reference to the list taken before a save no longer sees later changes.
                get { return this.mZuImportierendeOutlookKontaktOrdner; }
                set { this.mZuImportierendeOutlookKontaktOrdner = value; }
            }

            /// <summary>
            /// Zuordnung Outlook-Feld zu Attribut der TimeSafe Datenbank
            /// </summary>
            [DisplayName("Feld Zuweisung Outlook/Exchange - TimeSafe Leistungserfassung (Organisationen)"), Description("Feld Zuweisung Outlook/Exchange - TimeSafe Leistungserfassung (Organisationen)")]
            public List<OutlookTSLFeldzuweisung> FeldzuweisungOrganisationen
            {
                get { return this.mFeldzuweisungOrganisationen; }
                set { this.mFeldzuweisungOrganisationen = value; }
            }

            /// <summary>
            /// Zuordnung Outlook-Feld zu Attribut der TimeSafe Datenbank
            /// </summary>
            [DisplayName("Feld Zuweisung Outlook/Exchange - TimeSafe Leistungserfassung (Kontakte)"), Description("Feld Zuweisung Outlook/Exchange - TimeSafe Leistungserfassung (Kontakte)")]
            public List<OutlookTSLFeldzuweisung> FeldzuweisungKontakte
            {
                get { return this.mFeldzuweisungKontakte; }
                set { this.mFeldzuweisungKontakte = value; }
            }
            #endregion

            #region public static Funktionen
            /// <summary>
            /// Liest eine Konfiguration ein
            /// </summary>
            /// <returns></returns>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                // Blank XML gives a new configuration with its defaults instead of a
                // deserialisation error.
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration)) return new Konfiguration();
                // Non-blank XML goes to the DeSerialisiere extension; a failure there is not
                // caught here or in ZeigeAnMitFilter and reaches its caller.
                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }
            #endregion
        }
        #endregion

        #region private Felder
        /// <summary>
        /// Null until ZeigeAnMitFilter loads it; afterwards the grids change its row objects
        /// through binding and SpeichereKonfiguration rebuilds its lists.
        /// </summary>
        private P5012_AdressImportOutlook.Konfiguration mKonfiguration = null;
        /// <summary>
        /// Static, so the count is shared by all instances of the dialog. It is reset at the start
        /// of each read.
        /// </summary>
        private static int mEingeleseneKontakte;
        /// <summary>
        /// Set by ErzeugeDecorator; it supplies the context (storage and logged-in user) and the
        /// report definition whose XMLKonfiguration holds the saved settings.
        /// </summary>
        protected BerichtDecorator mDecorator;
        /// <summary>
        /// Static, so one Outlook instance is created once and reused by every dialog in the
        /// process.
        /// </summary>
        private static Microsoft.Office.Interop.Outlook._Application mOutlook = null;
        /// <summary>
        /// Choice list for the Outlook column of the organisation mapping grid; it is filled only
        /// by ErstelleStandardFeldzuweisung.
        /// </summary>
        private ValueList mValueListOutlookKontaktFelder = new ValueList(); 
        /// <summary>
        /// Same items as the list above, but a separate instance for the contact mapping grid's
        /// Outlook column.
        /// </summary>
        private ValueList mValueListOutlookKontaktFelder1 = new ValueList();
        #endregion

        #region constructors

        /// <summary>
        /// Default-Constructor
        /// </summary>
        public P5012_AdressImportOutlook()
        {
            // Only builds the controls; no configuration is loaded until ErzeugeDecorator and
            // ZeigeAnMitFilter have run.
            InitializeComponent();
        }
        #endregion

        #region private Funktionen
        /// <summary>
        /// Click Event für Formatted Link Label. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void mFormattedLinkLabel_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // The LinkRef values must match the link names in the resource text of
            // mUltraFormattedLinkLabel.
            switch (e.LinkRef)
            {
                case "LinkAnleitung":
                    // Builds the knowledge-base URL from AdressImport.mKBArtikel and hands it to
                    // the helper that opens it.
                    Common.HilfsFunktionen.StarteProgrammZuDatei(Common.HilfsFunktionen.BildeURLKnowledgeBaseARtikel(AdressImport.mKBArtikel));
                    break;
                case "DatenEinlesen":
                    // Runs the whole read; any exception it rethrows leaves this handler before
                    // the two label lines, so the labels then stay visible.
                    LeseDatenEin();
                    // The progress labels are hidden again once LeseDatenEin returns.
                    this.mLabelEingeleseneKontakte.Visible = false;
                    this.mLabelOrdner.Visible = false;
                    break;
                case "OutlookOrdnerEinlesen":
                    // Same action as the folder list button: all contact folders of Outlook
                    // replace the current list after confirmation.
                    FülleOutlookKontaktOrdnerAb();
                    break;
                case "Feldzuweisung":
                    // Same action as the mapping button; it ends on the mapping tab.
                    this.ErstelleStandardFeldzuweisung();
                    break;
            }
        }

        /// <summary>
        /// ExitEditMode ends the cell edit, and UpdateData writes the row into the bound object. A
        /// null grid is ignored.
        /// </summary>
        private void BeendeBearbeiten(UltraGrid pGrid)
        {
            if (pGrid != null)
            {
                pGrid.PerformAction(UltraGridAction.ExitEditMode);
                // The edit must be committed before UpdateData, otherwise the value still in the
                // editor would not reach the bound row object.
                pGrid.UpdateData();
            }
        }

        /// <summary>
        /// Liest Daten aus externer Quelle ein
        /// </summary>
        private void LeseDatenEin()
        {
            // Reads all configured folders with the current mapping, saves the configuration and
            // fills the preview tab. The cursor is reset in the finally block whatever the
            // outcome.
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Ends pending cell edits in all three grids so the save below sees them.
                BeendeBearbeiten(this.mGridKontaktOrdner);
                BeendeBearbeiten(this.mGridFeldzuweisungOrganistionen);
                // All three grids are committed because the save below rebuilds the folder list
                // and both mapping lists from the grid rows.
                BeendeBearbeiten(this.mGridFeldzuweisungKontakte);

                // Both mapping lists must have rows. Otherwise nothing is read and the user is
                // asked to create the mapping first.
                if (this.mKonfiguration.FeldzuweisungOrganisationen.Count == 0 || mKonfiguration.FeldzuweisungKontakte.Count == 0)
                {
                    // The method returns inside the try, so the finally block still restores the
                    // cursor, but no configuration is saved on this path.
                    Meldungen.ZeigeInfoMeldung(this, "Nehmen Sie bitte zuerst die Feldzuweisung 'Outlook/Exchange - TimeSafe Leistungserfassung' vor!");
                    return;
                }

                // These checks only inform the user; the split itself is requested by passing the
                // same checkbox value to AdressImport below.
                if (this.mCheckEditorAdresse.Checked)
                {
                    #region mehrzeilige Adresse wird aufgeteilt

                    // Single throws unless exactly one row matches. If Adresse2 is mapped to an
                    // Outlook field, the user is told that splitting only happens when that field
                    // is empty.
                    string lOutlookFeld = this.mKonfiguration.FeldzuweisungOrganisationen.Single(x => x.TimeSafeAttributSchlüssel == MembersOf<AdressImport.VMOrganisation>.GetName<object>(y => y.Adresse2)).OutlookAttributName;
                    if (!string.IsNullOrWhiteSpace(lOutlookFeld))
                    {
                        Meldungen.ZeigeInfoMeldung(this, string.Format("Eine mehrzeilige Adresse wird nur auf Adresse1 und Adresse2 aufgeteilt, wenn in Outlook im Feld '{0}' keine Daten vorhanden sind!", lOutlookFeld));
                    }

                    // Same check for the contact mapping, so up to two messages can appear; Single
                    // requires exactly one Adresse2 row in each list.
                    lOutlookFeld = this.mKonfiguration.FeldzuweisungKontakte.Single(x => x.TimeSafeAttributSchlüssel == MembersOf<AdressImport.VMKontakte>.GetName<object>(y => y.Adresse2)).OutlookAttributName;
                    if (!string.IsNullOrWhiteSpace(lOutlookFeld))
                    {
                        Meldungen.ZeigeInfoMeldung(this, string.Format("Eine mehrzeilige Adresse wird nur auf Adresse1 und Adresse2 aufgeteilt, wenn in Outlook im Feld '{0}' keine Daten vorhanden sind!", lOutlookFeld));
                    }

                    #endregion
                }

                // The filter is applied per folder below through ShowAsOutlookAB; the message only
                // announces it.
                if (this.mCheckEditorAdressbuch.Checked) { Meldungen.ZeigeInfoMeldung(this, "Es werden nur Kontakte aus Ordner eingelesen, die als E-Mail Adressbuch angezeigt werden!"); }

                // The configuration is saved before Outlook is contacted, so the current choices
                // persist even if reading fails.
                SpeichereKonfiguration();

                // SpeichereKonfiguration sets the default cursor in its finally block, so the wait
                // cursor is set again for the Outlook work that follows.
                this.Cursor = Cursors.WaitCursor;

                // A local copy of the shared instance; it is used only for this read.
                Microsoft.Office.Interop.Outlook._Application lOutlook = null;

                try
                {
                    #region Outlook import Instanz ermitteln
                    // If no Outlook instance can be obtained, the read ends with a message before
                    // anything is collected.
                    lOutlook = LiefereOutlookAnwendung(); 
                    #endregion
                }
                catch
                {
                    // The configuration was already saved above, so the current choices persist
                    // even though nothing is read.
                    Meldungen.ZeigeInfoMeldung(this, "Es konnte keine Outlook-Instanz erzeugt werden. Stellen Sie sicher, dass Outlook installiert ist!");
                    return;
                }

                mEingeleseneKontakte = 0;

                // Progress labels are shown only for the duration of the read; LeseDatenEin for
                // each folder updates their text.
                this.mLabelEingeleseneKontakte.Visible = true;
                this.mLabelOrdner.Visible = true;

                // Outlook Namespace Intance zugreifen
                NameSpace lOutlookNamespace = lOutlook.GetNamespace("MAPI");

                // Both lists are shared by all folders of this read: organisations are matched by
                // name against this list, and both go to AdressImport at the end.
                List<AdressImport.VMOrganisation> lOrganisationen = new List<AdressImport.VMOrganisation>();
                List<AdressImport.VMKontakte> lKontakte = new List<AdressImport.VMKontakte>();

                // alle Kontakte aus ausgewählten Kontakt Ordnern importieren
                foreach (OutlookKontaktOrdner lOutlookKontaktOrdner in this.mKonfiguration.ZuImportierendeOutlookKontaktOrdner)
                {
                    // GetFolder tries EntryID and StoreID first, then the path; when both fail it
                    // shows a message and returns null, or rethrows the EntryID error.
                    MAPIFolder lMapiFolder = GetFolder(lOutlookNamespace, lOutlookKontaktOrdner);

                    // A folder that cannot be resolved ends the whole read. No preview is built
                    // from the folders already read.
                    if (lMapiFolder == null) return;

                    // nur Kontakte aus Adressbücher importieren
                    if (this.mCheckEditorAdressbuch.Checked == false || lMapiFolder.ShowAsOutlookAB)
                    {
                        // Auflisten der Kontrakte in einem Ordner
                        LeseDatenEin(
                            lMapiFolder,
                            this.mKonfiguration.FeldzuweisungOrganisationen,
                            this.mKonfiguration.FeldzuweisungKontakte,
                            this.mTextBoxFremdschlüsselPräfix.Text,
                            lOrganisationen,
                            lKontakte,
                            this.mCheckEditorImportiereKontakteOhneNachVorname.Checked
                            );
                    }

                    // Rekursiv comes from the editable checkbox column of the folder grid, so the
                    // user decides per folder whether subfolders are read.
                    if (lOutlookKontaktOrdner.Rekursiv)
                    {
                        // Collects the whole subtree of the folder first and filters it
                        // afterwards. Example: configured folders A (recursive) and A\B;
                        // GetFolders on A lists A, A\B and A\C, the filter drops A and A\B, and
                        // only A\C is read here.
                        List<OutlookKontaktOrdner> lUnterordnerTest = new List<OutlookKontaktOrdner>();
                        // GetFolders also lists lMapiFolder itself and applies the same
                        // address-book filter. The EntryID filter below drops it and every other
                        // folder in the configured list, since those are read by the outer loop.
                        GetFolders(lMapiFolder, this.mCheckEditorAdressbuch.Checked, lUnterordnerTest);
                        // keine Ordner hinzufügen, welche bereits im Eingabe Form zum importeiren definiert sind
                        lUnterordnerTest = lUnterordnerTest.Where(lUnterordner => !this.mKonfiguration.ZuImportierendeOutlookKontaktOrdner.Exists(lEingelesenerOrdner => lEingelesenerOrdner.EntryID == lUnterordner.EntryID)).ToList();
                        foreach (OutlookKontaktOrdner lUnterordner in lUnterordnerTest)
                        {
                            // Subfolders listed by GetFolders carry EntryID and StoreID, so the
                            // faster EntryID lookup normally applies to them.
                            MAPIFolder lMapiSubFolder = GetFolder(lOutlookNamespace, lUnterordner);

                            // Auflisten der Kontrakte in einem Ordner
                            LeseDatenEin(
                                lMapiSubFolder,
                                this.mKonfiguration.FeldzuweisungOrganisationen,
                                this.mKonfiguration.FeldzuweisungKontakte,
                                this.mTextBoxFremdschlüsselPräfix.Text,
                                lOrganisationen,
                                lKontakte,
                                this.mCheckEditorImportiereKontakteOhneNachVorname.Checked
                                );
                        }
                    }
                }

                // Organisationen auf die Datenbank importieren
                AdressImport lAdressImport = new AdressImport(this.mDecorator.Kontext, lOrganisationen, lKontakte, this.mCheckEditorAdresse.Checked);
                // Validiere uses the replace option currently set in the preview control.
                lAdressImport.Validiere(this.mAdressImportVorschau.BestehendeErsetzen);
                // The configuration is saved again when the import starts, so preview options
                // chosen after reading are kept.
                lAdressImport.Start += new AdressImport.StartEventHandler(lAdressImportLogik_Start);
                // The AdressImport built above with the context, both lists and the split flag has
                // been validated and given its Start handler before it reaches the preview
                // control.
                this.mAdressImportVorschau.SetzeDatenquelle(lAdressImport);

                // A second save after a successful read, with the same control state as the save
                // before Outlook was contacted.
                SpeichereKonfiguration();
                // The preview tab starts disabled in the designer and is enabled only after a
                // successful read.
                this.mUltraTabPageControlVorschauImport.Tab.Enabled = true;
                // The user is moved to the preview tab so the validated result is shown at once.
                this.mUltraTabControl.SelectedTab = this.mUltraTabPageControlVorschauImport.Tab;
            }
            catch
            {
                // On any failure the configuration is still saved. A failure of that save is
                // swallowed so the original exception is the one rethrown.
                try { SpeichereKonfiguration(); }
                catch { }
                // throw without an argument keeps the original exception and stack trace; the
                // finally block below still restores the cursor.
                throw;
            }
            finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Handler for AdressImport.Start; it ignores both arguments, and an exception rethrown by
        /// SpeichereKonfiguration propagates to whatever raised the event.
        /// </summary>
        void lAdressImportLogik_Start(AdressImport pQuelle, AdressImport.StartEventArgs pArgumente)
        {
            SpeichereKonfiguration();
        }

        /// <summary>
        /// Diese Funktion erstellt eine Adresse wenn im Outlook ein Name eingetragen wurde.
        /// </summary>
        /// <param name="pOutlookKontakt"></param>
        /// <param name="pFeldzuweisungOrganisationName"></param>
        /// <returns></returns>
        private static bool OrganisationErzeugen(ContactItem pOutlookKontakt, OutlookTSLFeldzuweisung pFeldzuweisungOrganisationName, bool pReflexion)
        {
            // Returns true when the mapped Outlook field of the contact holds a non-blank string.
            // With pReflexion false and the mapping "CompanyName", the typed property is used.
            // Otherwise the value is read through ItemProperties, and a non-string value counts as
            // missing. A blank mapping always gives false.
            if (string.IsNullOrWhiteSpace(pFeldzuweisungOrganisationName.OutlookAttributName)) return false;

            // pReflexion true forces the ItemProperties path even for CompanyName.
            if (!pReflexion && pFeldzuweisungOrganisationName.OutlookAttributName == "CompanyName")
            {
                // Firmenname im Outlook ist definiert 
                if (string.IsNullOrWhiteSpace(pOutlookKontakt.CompanyName))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // anderes FremdSystem gemäss Feldzuweisung
                ItemProperty lOutlookItemProperty = pOutlookKontakt.ItemProperties[pFeldzuweisungOrganisationName.OutlookAttributName];

                // A property that exists but holds null counts as missing.
                if (lOutlookItemProperty.Value == null)
                {
                    return false;
                }
                else if (string.IsNullOrWhiteSpace(lOutlookItemProperty.Value as string))
                {
                    // Covers both blank strings and non-string values, since as string yields null
                    // for the latter.
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Diese Funktion erstellt einen Fremdsysteme ID mit einem vordefinierten Prefix
        /// </summary>
        /// <param name="pFremdsystemID"></param>
        /// <param name="pFremdsystemIdPräfix"></param>
        /// <returns></returns>
        private static object BildeFremdsystemID(object pFremdsystemID, string pFremdsystemIdPräfix)
        {
            // Returns the input unchanged when the ID is null, the prefix is blank, or the ID's
            // text is blank. Otherwise it returns the prefix followed by the ID's text as a
            // string, e.g. "ol" and 12 give "ol12".
            if (pFremdsystemID == null || string.IsNullOrWhiteSpace(pFremdsystemIdPräfix)) return pFremdsystemID;
            string lFremsystemId = pFremdsystemID.ToString();
            // Guards IDs whose text is blank, such as an empty EntryID string; they stay
            // unprefixed instead of becoming just the prefix, e.g. "ol".
            if (string.IsNullOrWhiteSpace(lFremsystemId)) return pFremdsystemID;
            return pFremdsystemIdPräfix + lFremsystemId;
        }
        #endregion

        #region öffentliche Funktion
        /// <summary>
        /// Auflisten aller Kontakt im Kontakt-Ordner
        /// </summary>
        public void LeseDatenEin(MAPIFolder pMAPIFolder, List<OutlookTSLFeldzuweisung> pFeldzuweisungOrganisationen, List<OutlookTSLFeldzuweisung> pFeldzuweisungKontakte, string pFremdsystemIdPräfix, List<AdressImport.VMOrganisation> pOrganisationen, List<AdressImport.VMKontakte> pKontakte, bool pErzeugeKontakteOhneNameVorname)
        {
            // Reads every ContactItem of one folder into pOrganisationen and pKontakte. The row
            // for the organisation name is looked up by key and used below without a null check,
            // so the organisation mapping must contain a row for Name.
            string lTimeSafeAttributSchlüsselOrganisationsName = MembersOf<AdressImport.VMOrganisation>.GetName<object>(x => x.Name);
            // Looked up once per folder, not per contact; all contacts of the folder use the same
            // Name row.
            OutlookTSLFeldzuweisung lFeldzuweisungOrganisationName = pFeldzuweisungOrganisationen.FirstOrDefault(x => x.TimeSafeAttributSchlüssel == lTimeSafeAttributSchlüsselOrganisationsName);

            // The folder label is set once per folder, while the count label below changes with
            // each contact.
            this.mLabelOrdner.Text = pMAPIFolder.FolderPath;
            // Items that are not ContactItem, such as distribution lists, are skipped and not
            // counted.
            foreach (object lOutLookKontakt in pMAPIFolder.Items)
            {
                Stopwatch lTimeMeasurement = new Stopwatch();
                lTimeMeasurement.Start();

                if (lOutLookKontakt is ContactItem)
                {
                    ContactItem lOutLookContactItem = (ContactItem)lOutLookKontakt;

                    // The counter is static and reset only at the start of a read, so it counts
                    // across all folders of that read.
                    mEingeleseneKontakte = mEingeleseneKontakte + 1;
                    // The count includes contacts later dropped for lacking names, since it is
                    // raised before that test.
                    this.mLabelEingeleseneKontakte.Text = string.Format("Eingelesene Kontakte: {0}", mEingeleseneKontakte);

                    // Organisationsname auslesen
                    string lOrganisationOutlook = string.Empty;  // Outlook-Name der Organisations-Element
                    // Stays false unless a non-blank name is found below; lOrganisationOutlook
                    // keeps that name for the duplicate lookup.
                    bool lOrganisationErzeugen = false;

                    // A blank Outlook name on the Name row means no organisation is created for
                    // any contact.
                    if (string.IsNullOrWhiteSpace(lFeldzuweisungOrganisationName.OutlookAttributName))
                    {
                        // Zuweisung Organisation Outlook Element nicht definiert
                        lOrganisationErzeugen = false;
                    }
                    else if (lFeldzuweisungOrganisationName.OutlookAttributName == "CompanyName")
                    {
                        // CompanyName is read through the typed property. All other names go
                        // through ItemProperties.
                        lOrganisationOutlook = lOutLookContactItem.CompanyName;
                        // Example: CompanyName "Muster AG" gives true; an empty or whitespace-only
                        // CompanyName gives false, and the contact gets no organisation.
                        lOrganisationErzeugen = !string.IsNullOrWhiteSpace(lOrganisationOutlook);
                    }
                    else
                    {
                        // ItemProperties is indexed by the mapped name, so this path also reads
                        // user-defined fields.
                        ItemProperty lOutlookItemProperty = lOutLookContactItem.ItemProperties[lFeldzuweisungOrganisationName.OutlookAttributName];
                        if (lOutlookItemProperty.Value == null)
                        {
                            lOrganisationErzeugen = false;
                        }
                        else
                        {
                            // A value that is not a string becomes null here, and no organisation
                            // is created.
                            lOrganisationOutlook = lOutlookItemProperty.Value as string;
                            lOrganisationErzeugen = !string.IsNullOrWhiteSpace(lOrganisationOutlook);
                        }
                    }

                    // Organisation erstellen
                    AdressImport.VMOrganisation lOrganisation = null;
                    // Only a non-blank name leads to an organisation; a contact without one still
                    // becomes a contact below.
                    if (lOrganisationErzeugen)
                    {
                        // The name is compared after WandleInKleinbuchstaben on both sides.
                        // pOrganisationen is shared by all folders of one read, so contacts with
                        // the same company name in different folders share one organisation. Only
                        // the first such contact supplies the organisation's fields.
                        lOrganisation = pOrganisationen.FirstOrDefault(x => AdressImport.VMAdresse.WandleInKleinbuchstaben(x.Name) == AdressImport.VMAdresse.WandleInKleinbuchstaben(lOrganisationOutlook));
                        if (lOrganisation == null)
                        {
                            // All organisation fields come from this one contact through the
                            // organisation mapping.
                            lOrganisation = ErzeugeAdresse<AdressImport.VMOrganisation>(lOutLookContactItem, pFeldzuweisungOrganisationen);
                            // The prefix is applied only when the organisation is first created. A
                            // reused organisation already carries it.
                            lOrganisation.FremdsystemID = BildeFremdsystemID(lOrganisation.FremdsystemID, pFremdsystemIdPräfix);
                            // Added before the contact is built, so the next contact with the same
                            // name finds this organisation and reuses it.
                            pOrganisationen.Add(lOrganisation);
                        }
                    }

                    // The contact is built from the same Outlook item but with the contact
                    // mapping, independent of the organisation; its Organisation and
                    // OrganisationFremdsystemID also come from that mapping.
                    AdressImport.VMKontakte lKontakte = ErzeugeAdresse<AdressImport.VMKontakte>(lOutLookContactItem, pFeldzuweisungKontakte);
                    // Without an organisation, the contact's organisation reference is cleared
                    // even if the mapping filled it. This keeps the contact from pointing at a
                    // company that is not in pOrganisationen.
                    if (lOrganisation == null)
                    {
                        lKontakte.Organisation = null;
                        lKontakte.OrganisationFremdsystemID = null;
                    }
                    // Both IDs get the same prefix, so the contact's OrganisationFremdsystemID can
                    // match the FremdsystemID of an organisation built above. Example: prefix "ol"
                    // and ID "A1" give "olA1".
                    lKontakte.FremdsystemID = BildeFremdsystemID(lKontakte.FremdsystemID, pFremdsystemIdPräfix);
                    lKontakte.OrganisationFremdsystemID = BildeFremdsystemID(lKontakte.OrganisationFremdsystemID, pFremdsystemIdPräfix);
                    // A contact is kept when the option allows contacts without names, or when
                    // Nachname or Vorname is defined. Its organisation has already been added
                    // above either way.
                    if (pErzeugeKontakteOhneNameVorname || AdressImport.VMAdresse.IstWertDefiniert(lKontakte.Nachname) || AdressImport.VMAdresse.IstWertDefiniert(lKontakte.Vorname))
                    {
                        // Contacts that fail the name test are neither added nor reported, though
                        // their organisation, if any, stays in the list.
                        pKontakte.Add(lKontakte);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new T from one Outlook contact. The position of each mapping in
        /// pFeldzuweisungen is used as the field index of T, so the list must stay in the field
        /// order of T. A mapping that is moved or removed shifts every field after it. A mapping
        /// with a blank Outlook name leaves its field at the default of T.
        /// </summary>
        private static T ErzeugeAdresse<T>(ContactItem pOutlookKontakt, List<OutlookTSLFeldzuweisung> pFeldzuweisungen) where T : AdressImport.IFeldIndex, new()
        {
            // The new() constraint gives a fresh view-model per contact, so fields not written
            // keep the defaults of T.
            T lAdresse = new T();

            // alle Felder entsprechend der Feldzuweisung setzen
            for (int lIndex = 0; lIndex < pFeldzuweisungen.Count; lIndex++)
            {
                // lIndex is both the position in the mapping list and the target field index of
                // lAdresse. These two may not be separated.
                OutlookTSLFeldzuweisung lFeldzuweisung = pFeldzuweisungen[lIndex];
                if (!string.IsNullOrWhiteSpace(lFeldzuweisung.OutlookAttributName))
                {
                    // Custom attributes are always addressed by their Guid key, whatever Outlook
                    // field they are mapped to.
                    if (Attribut.IstSchlüssel(lFeldzuweisung.TimeSafeAttributSchlüssel))
                    {
                        // Read through ItemProperties because the mapped name may be any Outlook
                        // property, not only one of the typed cases below.
                        lAdresse[Guid.Parse(lFeldzuweisung.TimeSafeAttributSchlüssel)] = pOutlookKontakt.ItemProperties[lFeldzuweisung.OutlookAttributName].Value;
                        // continue skips the switch, so a custom attribute never writes the
                        // positional field at lIndex.
                        continue;
                    }
                    switch (lFeldzuweisung.OutlookAttributName)
                    {
                        // Each fixed case reads the typed ContactItem property and writes the
                        // field at the row's position. Example: if row 3 of the contact mapping
                        // maps Nachname to LastName, field 3 of VMKontakte receives the LastName.
                        case "EntryID": lAdresse[lIndex] = pOutlookKontakt.EntryID; break;
                        case "CustomerID": lAdresse[lIndex] = pOutlookKontakt.CustomerID; break;
                        case "CompanyName": lAdresse[lIndex] = pOutlookKontakt.CompanyName; break;
                        // CompanyAndFullName is not a default of SetzeStandardWert but can be
                        // chosen in the grid.
                        case "CompanyAndFullName": lAdresse[lIndex] = pOutlookKontakt.CompanyAndFullName; break;
                        case "Title": lAdresse[lIndex] = pOutlookKontakt.Title; break;
                        case "LastName": lAdresse[lIndex] = pOutlookKontakt.LastName; break;
                        case "FirstName": lAdresse[lIndex] = pOutlookKontakt.FirstName; break;
                        case "BusinessAddressStreet": lAdresse[lIndex] = pOutlookKontakt.BusinessAddressStreet; break;
                        case "BusinessAddressPostOfficeBox": lAdresse[lIndex] = pOutlookKontakt.BusinessAddressPostOfficeBox; break;
                        case "BusinessAddressPostalCode": lAdresse[lIndex] = pOutlookKontakt.BusinessAddressPostalCode; break;
                        case "BusinessAddressCity": lAdresse[lIndex] = pOutlookKontakt.BusinessAddressCity; break;
                        case "BusinessAddressCountry": lAdresse[lIndex] = pOutlookKontakt.BusinessAddressCountry; break;
                        // Home address fields are readable here, though no default maps to them.
                        case "HomeAddress": lAdresse[lIndex] = pOutlookKontakt.HomeAddress; break;
                        case "HomeAddressCity": lAdresse[lIndex] = pOutlookKontakt.HomeAddressCity; break;
                        case "HomeAddressCountry": lAdresse[lIndex] = pOutlookKontakt.HomeAddressCountry; break;
                        case "HomeAddressPostalCode": lAdresse[lIndex] = pOutlookKontakt.HomeAddressPostalCode; break;
                        case "HomeAddressPostOfficeBox": lAdresse[lIndex] = pOutlookKontakt.HomeAddressPostOfficeBox; break;
                        case "Department": lAdresse[lIndex] = pOutlookKontakt.Department; break;
                        case "BusinessTelephoneNumber": lAdresse[lIndex] = pOutlookKontakt.BusinessTelephoneNumber; break;
                        case "Business2TelephoneNumber": lAdresse[lIndex] = pOutlookKontakt.Business2TelephoneNumber; break;
                        case "HomeTelephoneNumber": lAdresse[lIndex] = pOutlookKontakt.HomeTelephoneNumber; break;
                        case "Home2TelephoneNumber": lAdresse[lIndex] = pOutlookKontakt.Home2TelephoneNumber; break;
                        case "MobileTelephoneNumber": lAdresse[lIndex] = pOutlookKontakt.MobileTelephoneNumber; break;
                        case "PrimaryTelephoneNumber": lAdresse[lIndex] = pOutlookKontakt.PrimaryTelephoneNumber; break;
                        case "BusinessFaxNumber": lAdresse[lIndex] = pOutlookKontakt.BusinessFaxNumber; break;
                        case "Email1Address": lAdresse[lIndex] = pOutlookKontakt.Email1Address; break;
                        case "Email2Address": lAdresse[lIndex] = pOutlookKontakt.Email2Address; break;
                        case "WebPage": lAdresse[lIndex] = pOutlookKontakt.WebPage; break;
                        case "BusinessHomePage": lAdresse[lIndex] = pOutlookKontakt.BusinessHomePage; break;
                        case "PersonalHomePage": lAdresse[lIndex] = pOutlookKontakt.PersonalHomePage; break;
                        // Body is the item's free-text notes.
                        case "Body": lAdresse[lIndex] = pOutlookKontakt.Body; break;
                        // Names outside the fixed list are read through ItemProperties, which also
                        // covers user-defined Outlook fields.
                        default:
                            // anderes Outlook-Attribut gemäss Feldzuweisung
                            object lValue = pOutlookKontakt.ItemProperties[lFeldzuweisung.OutlookAttributName].Value;
                            // Custom attributes carry a Guid string as key and are addressed by
                            // that Guid rather than by position. They are appended after the
                            // standard columns, so a position would not match a field of T.
                            if (Attribut.IstSchlüssel(lFeldzuweisung.TimeSafeAttributSchlüssel))
                            {
                                lAdresse[Guid.Parse(lFeldzuweisung.TimeSafeAttributSchlüssel)] = lValue;
                            }
                            else
                            {
                                // The positional write for standard fields whose Outlook name is
                                // not in the fixed list, such as a user-defined field.
                                lAdresse[lIndex] = lValue;
                            }
                            break;
                    }
                }
            }
            // A row with a blank Outlook name leaves its field untouched, so it keeps the default
            // of new T().
            return lAdresse;
        }

        /// <summary>
        /// Frm_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void P5012_AdressImportOutlook_Load(object sender, EventArgs e)
        {
            this.mUltraTabControl.DrawFilter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.NoFocusRect();
            // Load runs when ShowDialog in ZeigeAnMitFilter shows the form, after the
            // configuration has been bound.
            this.mAdressImportVorschau.Aktivieren(mDecorator.Kontext);
        }

        /// <summary>
        /// Symbol für 32 x 32 pixel 
        /// </summary>
        public virtual Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.outlook2013_icon_32; }
        }

        /// <summary>
        /// Symbol für 16 x 16 pixel 
        /// </summary>
        public virtual Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.outlook2013_icon_16; }
        }

        /// <summary>
        /// Erzeugt einen Decorator-Instanz, welcher für den Berichts-Typ spezifiziert ist
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pBerichtsDefinition"></param>
        /// <returns></returns>
        public Common.Interfaces.IBerichtDecorator ErzeugeDecorator(Common.Interfaces.IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Must be called before Initialisiere and ZeigeAnMitFilter, which both use mDecorator.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            // The same decorator is kept for this dialog and returned to the caller.
            return mDecorator;
        }

        /// <summary>
        /// Initialisiert den Berichtsdesigner
        /// </summary>
        public virtual void Initialisiere()
        {
            if (mDecorator == null)
            {
                // Only checks that ErzeugeDecorator ran first; nothing else is initialised here.
                throw new System.Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

        /// <summary>
        /// Reinitialisiert den Bericht
        /// </summary>
        public void ReInitialisiere()
        {
        }

        /// <summary>
        /// Liefert den Decorator dieses implementierenden Berichts
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Zeigt den Bericht im angegebenem Berichts-Vorschaufenster an, ohne dass eine Filterung erfolgt
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Delegates with an empty filter list. The overload does not use the filter.
            ZeigeAnMitFilter(pVorschaufenster, Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien.LeereListe);
        }

        /// <summary>
        /// Zeigt den Bericht im angegebenem Berichts-Vorschaufenster an, ohne dass eine Filterung erfolgt
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        /// <param name="pFilterkriterien"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Common.Filterkriterien pFilterkriterien)
        {
            #region Konfiguration einlesen
            // mKonfiguration is assigned only here. All handlers read it without a null check, so
            // they may run only after this call.
            this.mKonfiguration = P5012_AdressImportOutlook.Konfiguration.Lesen(this.mDecorator.Berichtsdefinition.XMLKonfiguration); 
            #endregion

            #region Felder setzen
            // Settings are copied from the configuration into the controls. SpeichereKonfiguration
            // copies them back in the same pairs.
            this.mTextBoxFremdschlüsselPräfix.Text = mKonfiguration.FremdschlüsselPräfix;
            // These settings come from the configuration, overriding the designer defaults such as
            // the "ol" prefix and the checked split option.
            this.mCheckEditorImportiereKontakteOhneNachVorname.Checked = mKonfiguration.ImportiereKontakteOhneNachnameVorname;
            this.mCheckEditorAdressbuch.Checked = mKonfiguration.NurAdressbücher;
            this.mCheckEditorAdresse.Checked = mKonfiguration.MehrzeiligeAdresseAufteilen;
            this.mAdressImportVorschau.BestehendeErsetzen = mKonfiguration.BestehendeErsetzen;
            this.mAdressImportVorschau.NurDefinierteWerteÜbernehmen = mKonfiguration.NurDefinierteWerteÜbernehmen;
            // The control property NurUndefinierteWerteÜberschrieben pairs with the configuration
            // property NurUndefinierteWerteÜbernehmen; SpeichereKonfiguration copies them back in
            // the same pairing.
            this.mAdressImportVorschau.NurUndefinierteWerteÜberschrieben = mKonfiguration.NurUndefinierteWerteÜbernehmen;
            #endregion

            #region Bindings setzen
            // The folder grid binds directly to the configuration list, so grid edits change the
            // list objects.
            this.mBindingSourceKontaktOrdner.DataSource = mKonfiguration.ZuImportierendeOutlookKontaktOrdner;

            // Saved rows keep their Outlook names; only columns without a row get a new row with
            // its default.
            int lIndex = 0;
            // Brings a mapping saved earlier up to date with the current columns before binding.
            // Entries already present are not reordered.
            foreach (AdressImportVorschau.Spalte lSpalte in this.mAdressImportVorschau.LiefereSpalten(AdressImport.VMAdresse.AdressTyp.Organisation, false))
            {
                if (!mKonfiguration.FeldzuweisungOrganisationen.Exists(x => x.TimeSafeAttributSchlüssel == lSpalte.Schlüssel))
                {
                    // A column missing from the saved mapping is inserted at the column's own
                    // position. lIndex advances for every column, including those already present,
                    // so existing entries keep their places. Example: saved entries for columns 0,
                    // 1 and 3; column 2 is inserted at index 2, and the entry for column 3 moves
                    // from index 2 to 3.
                    this.mKonfiguration.FeldzuweisungOrganisationen.Insert(lIndex, new OutlookTSLFeldzuweisung(lSpalte.Schlüssel, lSpalte.Überschrift, AdressImport.VMAdresse.AdressTyp.Organisation));
                }
                lIndex++;
            }
            // Bound after the merge so the grid shows the inserted rows as well.
            this.mBindingSourceFeldzuweisungOrganisationen.DataSource = mKonfiguration.FeldzuweisungOrganisationen;

            lIndex = 0;
            // Called with false, unlike the true used by ErstelleStandardFeldzuweisung; the merge
            // here covers only the column set returned for false.
            foreach (AdressImportVorschau.Spalte lSpalte in this.mAdressImportVorschau.LiefereSpalten(AdressImport.VMAdresse.AdressTyp.Kontakt, false))
            {
                if (!mKonfiguration.FeldzuweisungKontakte.Exists(x => x.TimeSafeAttributSchlüssel == lSpalte.Schlüssel))
                {
                    // Custom attribute rows from a saved mapping sit after the standard columns
                    // and may move down when a row is inserted; ErzeugeAdresse addresses them by
                    // Guid, so their position does not matter.
                    this.mKonfiguration.FeldzuweisungKontakte.Insert(lIndex, new OutlookTSLFeldzuweisung(lSpalte.Schlüssel, lSpalte.Überschrift, AdressImport.VMAdresse.AdressTyp.Kontakt));
                }
                lIndex++;
            }
            // After both merges, the configuration is bound to all three grids and the dialog is
            // shown modally.
            this.mBindingSourceFeldzuweisungKontakte.DataSource = mKonfiguration.FeldzuweisungKontakte;
            #endregion bindings

            // Dialog anzeigen
            ShowDialog();
        }

        /// <summary>
        /// Speichert die aktuelle Konfiguration
        /// </summary>
        private void SpeichereKonfiguration()
        {
            // Copies the dialog state into mKonfiguration, serialises it into the report
            // definition and stores it through the context. Any error is shown and then rethrown
            // to the caller.
            try
            {
                // The finally block restores the default cursor even when an error is rethrown.
                this.Cursor = Cursors.WaitCursor;

                // Kontrakt-Ordner bestimmen, welche eingelesen werden sollen
                mKonfiguration.FremdschlüsselPräfix = this.mTextBoxFremdschlüsselPräfix.Text;
                mKonfiguration.ImportiereKontakteOhneNachnameVorname = this.mCheckEditorImportiereKontakteOhneNachVorname.Checked;
                mKonfiguration.NurAdressbücher = this.mCheckEditorAdressbuch.Checked;
                mKonfiguration.MehrzeiligeAdresseAufteilen = this.mCheckEditorAdresse.Checked;
                mKonfiguration.BestehendeErsetzen = this.mAdressImportVorschau.BestehendeErsetzen;
                mKonfiguration.NurDefinierteWerteÜbernehmen = this.mAdressImportVorschau.NurDefinierteWerteÜbernehmen;
                // The three preview options are read from the preview control, so changes made on
                // the preview tab are saved too.
                mKonfiguration.NurUndefinierteWerteÜbernehmen = this.mAdressImportVorschau.NurUndefinierteWerteÜberschrieben;

                // Commits a pending edit in the binding source, so the row objects hold the edited
                // values before they are copied.
                this.mBindingSourceKontaktOrdner.EndEdit();
                // A new list instead of Clear, so the bound list, and with it the grid rows being
                // enumerated, stays intact during the loop.
                mKonfiguration.ZuImportierendeOutlookKontaktOrdner = new List<OutlookKontaktOrdner>();
                // The configuration lists are rebuilt from the visible grid rows on every save, in
                // grid row order. Hidden or filtered-out rows are dropped from the saved
                // configuration. The new lists hold the same row objects, but the binding sources
                // keep pointing at the previous list instances.
                foreach (UltraGridRow lUltraGridRow in this.mGridKontaktOrdner.Rows.GetAllNonGroupByRows())
                {
                    // Deleted, hidden and filtered-out rows are left out; the designer disables
                    // row filtering for this grid, so IsFilteredOut is normally false.
                    if (!lUltraGridRow.IsDeleted && !lUltraGridRow.Hidden && !lUltraGridRow.IsFilteredOut)
                    {
                        // Nach der manuellen Bearbeitung des Ordners ist die Eigenschaft '.IsDeleted' immer noch False - Grund ist unklar! 
                        OutlookKontaktOrdner lEintragOutlookKontaktOrdner = (OutlookKontaktOrdner)(lUltraGridRow.ListObject);
                        mKonfiguration.ZuImportierendeOutlookKontaktOrdner.Add(lEintragOutlookKontaktOrdner);
                    }
                }

                // Feldzuweisung Organisationen bestimmen
                this.mBindingSourceFeldzuweisungOrganisationen.EndEdit();
                // The order of these rows becomes the positional field index used by
                // ErzeugeAdresse when the contacts are read.
                mKonfiguration.FeldzuweisungOrganisationen = new List<OutlookTSLFeldzuweisung>();
                // Rows are taken in the order the grid returns them, and that order is saved.
                foreach (UltraGridRow lUltraGridRow in this.mGridFeldzuweisungOrganistionen.Rows.GetAllNonGroupByRows())
                {
                    if (!lUltraGridRow.IsDeleted && !lUltraGridRow.Hidden && !lUltraGridRow.IsFilteredOut)
                    {
                        // Nach der manuellen Bearbeitung des Ordners ist die Eigenschaft '.IsDeleted' immer noch False - Grund ist unklar! 
                        OutlookTSLFeldzuweisung lOrgainsationFeldzuweisung = (OutlookTSLFeldzuweisung)lUltraGridRow.ListObject;
                        this.mKonfiguration.FeldzuweisungOrganisationen.Add(lOrgainsationFeldzuweisung);
                    }
                }

                // Feldzuweisung Kontakte bestimmen
                this.mBindingSourceFeldzuweisungKontakte.EndEdit();
                // Same rule as for the organisations: the row order is the field order for
                // VMKontakte.
                mKonfiguration.FeldzuweisungKontakte = new List<OutlookTSLFeldzuweisung>();
                foreach (UltraGridRow lUltraGridRow in this.mGridFeldzuweisungKontakte.Rows.GetAllNonGroupByRows())
                {
                    if (!lUltraGridRow.IsDeleted && !lUltraGridRow.Hidden && !lUltraGridRow.IsFilteredOut)
                    {
                        // Nach der manuellen Bearbeitung des Ordners ist die Eigenschaft '.IsDeleted' immer noch False - Grund ist unklar! 
                        OutlookTSLFeldzuweisung lKontaktFeldzuweisung = (OutlookTSLFeldzuweisung)lUltraGridRow.ListObject;
                        this.mKonfiguration.FeldzuweisungKontakte.Add(lKontaktFeldzuweisung);
                    }
                }

                // Konfiguration serialisieren
                var lXMLKonfiguration = mKonfiguration.Serialisiere();
                
                // Konfiguration speichern
                mDecorator.Berichtsdefinition.XMLKonfiguration = lXMLKonfiguration;
                // Writes the report definition, now holding the new XML, through the context's
                // storage.
                mDecorator.Kontext.Speicher.Speichere(false);
            }
            catch (System.Exception lException)
            {
                // The message shows only the exception text; the rethrow then hands the same
                // exception to the caller, such as the catch in LeseDatenEin, which swallows a
                // second save failure.
                MessageBox.Show(string.Format("Beim Speichern der Konfiguration ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, lException.Message));
                throw;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Setzt die Datenquelle
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pElemente"></param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
        }

        /// <summary>
        /// Setzt die Datenquelle
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        public void SetzeDatenquelle(Common.Filterkriterien pFilterkriterien)
        {
        }

        /// <summary>
        /// Setzt die Datenquelle
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pElement"></param>
        public void SetzeDatenquelle<T>(T pElement)
        {
        }

        /// <summary>
        /// Liefert bzw. Initialisiert die Datenquelle
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get
            {
                // This dialog has no list data source; the data source members of the interface
                // are empty or return null.
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// prüft die Filterkriterien, bevor eine Filterung erfolgt
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        /// <returns></returns>
        public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
        {
            // No filter criteria are checked; every set passes.
            return true;
        }

        public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
        {
            // Always true; the rights check of this class is HatBenutzerGenügendRechte.
            return true;
        }

        /// <summary>
        /// Führt den Bericht aus.
        /// </summary>
        public void Run()
        {
        }

        /// <summary>
        /// Führt den Bericht aus.
        /// </summary>
        /// <param name="syncDocument"></param>
        public void Run(bool syncDocument)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Bericht ist für das aktuelle Programm verfügbar
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; } // wird als separate Option im Programm angezeigt
        }

        /// <summary>
        /// Indikator, ob der Benutzer genügend Rechte hat, um den Bericht aufzurufen
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            // Access to this import follows the user's right to change addresses. It needs
            // mDecorator to be set.
            get { return this.mDecorator.Kontext.AngemeldeterBenutzer.ZugriffAdressen.Ändern; }
        }

        /// <summary>
        /// Bericht kann für die des angegebenen Objekt-Typ aufgerufen werden.
        /// </summary>
        /// <param name="pObjektTyp"></param>
        /// <returns></returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Der Import kann pro Programm-Option ausgewählt werden. Der Import muss im Kontext einer Selektion, die im konkreten TSL-Programm
            //  gerade möglich ist, gestartet werden um anschliessend auch für diese TSL-Programm-Version zur Verfügung zu stehen. 
            return false;
        }

        /// <summary>
        /// Ist eine Vorschau verfügbar
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        /// <summary>
        /// Berichts-Layout importieren und exportieren ist möglich
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Ist der Bericht ein Hauptbericht
        /// </summary>
        public bool IstHauptbericht
        {
            // Reported as a main report, with preview, layout import/export and Excel export all
            // off.
            get { return true; }
        }

        /// <summary>
        /// Datenquellentyp für den Bericht, für die Verknüpfung mit der Datenquelle. 
        /// Bei einem Element-Objekt muss der DatenquellenType DomainService für das DataSet darstellen.
        /// </summary>
        public Type DatenquelleTyp
        {
            // IKunde is reported as data source type, and DatenquelleTypBasis returns the same
            // type.
            get { return typeof(Daten.Interfaces.IKunde); }
        }

        /// <summary>
        /// Geschäftsobjekttyp, welcher als Navigationsproperty zur ausgewählten Datenquelle (DatenquelleTyp) vorliegt.
        /// Gibt es keine Navigationsproperty wird typeof(void) geliefert.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        /// <summary>
        /// Berichtstyp
        /// </summary>
        public BerichtTyp Typ
        {
            get
            {
                // KontaktadressenImport identifies this report type.
                return new BerichtTyp(BerichtTyp.Konstanten.KontaktadressenImport);
            }
        }

        /// <summary>
        /// ist der Bericht individuell? 
        /// </summary>
        public bool IstIndividuell
        {
            get { return true; }
        }
        #endregion

        #region IExceldatei Members

        /// <summary>
        /// Indikator ob der Excel Export möglich ist.  
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Exportiert die Liste in ein Excel-File
        /// </summary>
        public void ExportiereInExcel()
        {
        }
        #endregion

        /// <summary>
        /// Liest die Outlook-Kontakt-Ordner ein
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mButtonLeseOutlookKontaktOrdner_Click(object sender, EventArgs e)
        {
            this.FülleOutlookKontaktOrdnerAb();
        }

        /// <summary>
        /// Kontakt-Ordner von Outlook abfüllen
        /// </summary>
        private void FülleOutlookKontaktOrdnerAb()
        {
            // Replaces the folder list with all contact folders found in Outlook. An existing list
            // is replaced only after confirmation.
            this.Cursor = Cursors.WaitCursor;
            // Confirmation is asked only when the grid already has rows; an empty grid is replaced
            // without asking.
            if (this.mGridKontaktOrdner.Rows.Count > 0)
            {
                if (Meldungen.ZeigeJaNeinMeldung(this, "Durch diese Aktion wird die bestehende Definition gelöscht!\r\n\r\nWollen Sie wirklich weiterfahren?") == MsgBoxJaNeinAntwort.Nein) return;
            }

            this.Cursor = Cursors.WaitCursor;
            Microsoft.Office.Interop.Outlook._Application lOutlook = null;

            try
            {
                #region Outlook import Instanz ermitteln
                // The finally block below restores the default cursor both after success and after
                // the error message.
                lOutlook = this.LiefereOutlookAnwendung(); 
                #endregion
            }
            catch
            {
                Meldungen.ZeigeInfoMeldung(this, "Es konnte keine Outlook-Instanz erzeugt werden. Stellen Sie sicher, dass Outlook installiert ist!");
                return;
            }
            finally { this.Cursor = Cursors.Default; }

            // The address-book option is taken from the checkbox as it is at this moment.
            FülleOutlookKontaktOrdnerAb(lOutlook, this.mCheckEditorAdressbuch.Checked);
        }

        /// <summary>
        /// Manuelle Definition eines Outlook-Ordners über UI.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mButtonOrdnerHinzufügen_Click(object sender, EventArgs e)
        {
            this.FügeOrdnerManuellHinzu();
        }

        /// <summary>
        /// Manuelle Definition eines Outlook-Ordners über UI.
        /// </summary>
        private void FügeOrdnerManuellHinzu()
        {
            // The folder from the form is added and the configuration saved at once, so a manually
            // defined folder persists even if no read follows.
            P5012_AdressImportOutlook_Ordner_Form lForm = new P5012_AdressImportOutlook_Ordner_Form();
            // Modal, with this dialog as owner.
            lForm.ShowDialog(this);

            // Any result other than OK discards the folder from the form.
            if (lForm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                // Adding through the binding source puts the folder into the bound list, so
                // SpeichereKonfiguration finds it among the grid rows.
                mBindingSourceKontaktOrdner.Add(lForm.Ordner);
                // ResetBindings(false) refreshes values without a schema change, so the new row is
                // shown before the save reads the rows.
                mBindingSourceKontaktOrdner.ResetBindings(false);

                SpeichereKonfiguration();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Kontakt-Ordner von Outlook abfüllen
        /// </summary>
        /// <param name="pOutlook"></param>
        /// <param name="pNurAdressbücher">Nur aktive Adressbücher auflisten</param>
        private void FülleOutlookKontaktOrdnerAb(Microsoft.Office.Interop.Outlook._Application pOutlook, bool pNurAdressbücher)
        {
            // Walks every store in the MAPI namespace and replaces the configured folder list. The
            // binding source is pointed at the new list before saving, because
            // SpeichereKonfiguration reads the folders back from the grid rows.
            if (pNurAdressbücher)
            {
                // Nur Adressbücher einlesen
                Meldungen.ZeigeInfoMeldung(this, "Es werden nur Outlook-Ordner aufgelistet, die als E-Mail Adressbuch angezeigt werden!");
            }

            this.Cursor = Cursors.WaitCursor;

            NameSpace lOutlookNamespace = pOutlook.GetNamespace("MAPI");

            // Previous choices, including Rekursiv flags and manually added folders, are dropped.
            mKonfiguration.ZuImportierendeOutlookKontaktOrdner = new List<OutlookKontaktOrdner>();
            // Each top-level folder of the MAPI namespace is the root of one store; GetFolders
            // walks it fully, so contact folders of every store are listed.
            foreach (MAPIFolder lMapiFolder in lOutlookNamespace.Folders)
            {
                GetFolders(lMapiFolder, pNurAdressbücher, mKonfiguration.ZuImportierendeOutlookKontaktOrdner);
            }
            mBindingSourceKontaktOrdner.DataSource = mKonfiguration.ZuImportierendeOutlookKontaktOrdner;

            // Konfiguration speichern
            SpeichereKonfiguration();
        }

        /// <summary>
        /// Liefert einen anhand zuvor aufgelisteten Outlook-Kontakt-Ordner. 
        /// </summary>
        /// <param name="pNameSpace"></param>
        /// <param name="pOutlookKontaktOrdner"></param>
        /// <returns></returns>
        public MAPIFolder GetFolder(NameSpace pNameSpace, OutlookKontaktOrdner pOutlookKontaktOrdner)
        {
            // Resolves a stored folder, first by EntryID and StoreID, then by path. If the path
            // lookup throws, a message is shown and null returned. If the path gives null, the
            // EntryID exception is rethrown when there was one; otherwise a message is shown and
            // null returned.
            System.Exception lEx = null;

            // A blank EntryID skips the fast lookup and goes straight to the path.
            if (!string.IsNullOrWhiteSpace(pOutlookKontaktOrdner.EntryID))
            {
                try
                {
                    // Outlook Performance: auslesen über EntryID
                    return pNameSpace.GetFolderFromID(pOutlookKontaktOrdner.EntryID, pOutlookKontaktOrdner.StoreID);
                }
                catch (System.Exception ex)
                {
                    // The failure is kept so it can be rethrown if the path lookup then finds
                    // nothing.
                    lEx = ex;
                }
            }

            try
            {
                // auslesen über Pfad (langsamer, kann aber auch verwendet werden)
                MAPIFolder lMAPIFolder = GetFolder(pNameSpace, pOutlookKontaktOrdner.Pfad);
                if (lMAPIFolder != null)
                    return lMAPIFolder;
            }
            catch
            {
                Meldungen.ZeigeInfoMeldung(this, "Der Ordner mit dem Pfad '" + pOutlookKontaktOrdner.Pfad + "' konnte nicht gefunden werden!");
                return null;
            }

            // Reached only when the path gave null. Example: EntryID lookup failed and the path is
            // gone, so the EntryID error is rethrown; with no EntryID at all, the message is shown
            // instead.
            if (lEx == null)
            {
                Meldungen.ZeigeInfoMeldung(this, "Der Ordner mit dem Pfad '" + pOutlookKontaktOrdner.Pfad + "' konnte nicht gefunden werden!");
                return null;
            }
            else
            {
                throw lEx;
            }
        }

        /// <summary>
        /// returns a Folder using FolderPath without prefix  
        /// example: Windows Live Hotmail:\Inbox
        /// </summary>
        /// <param name="pNameSpace"></param>
        /// <param name="pFolderPath"></param>
        /// <returns></returns>
        private Folder GetFolder(NameSpace pNameSpace, string pFolderPath)
        {
            // Resolves a folder path by walking names from the namespace root. A leading double
            // backslash is removed first, so the first segment is the store name. Returns null as
            // soon as a segment does not resolve to a Folder.
            string lTrenner = "\\";

            // leider gibt es oft verschiedene Behandlungen von Pfadtrennern. Dieses Lines behandelt verschiedene abweichende Schreibweisen der Ordner.
            if (pFolderPath.StartsWith(@"\\"))
            {
                // Outlook's FolderPath values start with two backslashes; removing them leaves the
                // store name as the first segment.
                pFolderPath = pFolderPath.Remove(0, 2);
            }

            // Example: "\\Store\Kontakte\Kunden" becomes "Store\Kontakte\Kunden" and splits into
            // "Store", "Kontakte" and "Kunden".
            String[] asFolders = pFolderPath.Split(lTrenner.ToCharArray());
            // A failure of this lookup is not caught here; GetFolder(NameSpace,
            // OutlookKontaktOrdner) catches it and shows its message.
            Folder lFolder = pNameSpace.Folders[asFolders[0]] as Folder;
            if (lFolder != null)
            {
                // GetUpperBound(0) is the last index, so the loop covers segments 1 through Length
                // - 1.
                for (int i = 1; i <= asFolders.GetUpperBound(0); i++)
                {
                    // Descends one level per segment by name; as Folder turns a non-Folder result
                    // into null, and the walk stops with null.
                    lFolder = lFolder.Folders[asFolders[i]] as Folder;
                    if (lFolder == null)
                    {
                        return null;
                    }
                }
            }
            return lFolder;
        }


        /// <summary>
        /// Adds pMAPIFolder and all its descendants, depth first with the parent before its
        /// children. A folder is added when it is a contact folder and, with pNurAdressbücher,
        /// shown as address book. A folder that fails the filter is not listed, but its subfolders
        /// are still visited. Name, path, EntryID and StoreID are stored so GetFolder can find the
        /// folder again.
        /// </summary>
        public void GetFolders(MAPIFolder pMAPIFolder, bool pNurAdressbücher, List<OutlookKontaktOrdner> pResultat)
        {

            // prüfen ob keine Unterordner definiert sind
            if (pMAPIFolder.Folders.Count == 0)
            {
                // A folder without subfolders gets the same check as below and ends the recursion.
                if (pMAPIFolder.DefaultItemType == OlItemType.olContactItem
                    && ((!pNurAdressbücher) || pMAPIFolder.ShowAsOutlookAB))
                {
                    OutlookKontaktOrdner lOutlookKontaktOrdner = new OutlookKontaktOrdner();
                    lOutlookKontaktOrdner.Name = pMAPIFolder.Name;
                    lOutlookKontaktOrdner.Pfad = pMAPIFolder.FolderPath;
                    lOutlookKontaktOrdner.EntryID = pMAPIFolder.EntryID;
                    // StoreID is kept with EntryID because GetFolderFromID takes both for the fast
                    // lookup.
                    lOutlookKontaktOrdner.StoreID = pMAPIFolder.StoreID;
                    pResultat.Add(lOutlookKontaktOrdner);
                }
                // A folder without subfolders returns here, so the loop below is never entered for
                // it.
                return;
            }

            // The parent is added before its children, giving pre-order. Example: a store root
            // that is not a contact folder, Kontakte and Kontakte\Kunden as contact folders give
            // the list Kontakte, Kontakte\Kunden.
            if (pMAPIFolder.DefaultItemType == OlItemType.olContactItem
                && ((!pNurAdressbücher) || pMAPIFolder.ShowAsOutlookAB))
            {
                OutlookKontaktOrdner lOutlookKontaktOrdner = new OutlookKontaktOrdner();
                lOutlookKontaktOrdner.Name = pMAPIFolder.Name;
                lOutlookKontaktOrdner.Pfad = pMAPIFolder.FolderPath;
                lOutlookKontaktOrdner.EntryID = pMAPIFolder.EntryID;
                lOutlookKontaktOrdner.StoreID = pMAPIFolder.StoreID;
                pResultat.Add(lOutlookKontaktOrdner);
            }

            foreach (MAPIFolder lSubMAPIFolder in pMAPIFolder.Folders)
            {
                GetFolders(lSubMAPIFolder, pNurAdressbücher, pResultat);
            }
        }

        /// <summary>
        /// Runs after each creation or reuse of the Outlook instance. A failure here propagates
        /// into the retry of LiefereOutlookAnwendung.
        /// </summary>
        private static void InitializeMAPI(Microsoft.Office.Interop.Outlook._Application pOutlook)
        {
            // Zugriff auf den Posteingang, damit MAPI initialisiert wird
            NameSpace inboxNamespace = pOutlook.GetNamespace("MAPI");
            MAPIFolder inboxFolder =
              inboxNamespace.GetDefaultFolder(OlDefaultFolders.olFolderInbox);
        }

        /// <summary>
        /// Returns the shared Outlook instance, creating it on first use. If creating it or
        /// initialising MAPI fails, a new instance is created once more and initialised. A second
        /// failure propagates to the caller, which shows a message.
        /// </summary>
        private Microsoft.Office.Interop.Outlook._Application LiefereOutlookAnwendung()
        {
            try
            {
                // The reused instance goes through InitializeMAPI on every call, so an instance
                // that fails there leads to a fresh one in the catch below.
                if (mOutlook == null)
                {
                    // Outlook Instanz Type
                    Type lOutlookAppType = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.OutlookApplikation.LiefereOutlookTyp();
                    // Activator.CreateInstance creates the COM object of the type
                    // LiefereOutlookTyp returns; the cast fails if that type is not an Outlook
                    // Application.
                    mOutlook = (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(lOutlookAppType);

                }
                InitializeMAPI(mOutlook);
                return mOutlook;
            }
            catch (System.Exception)
            {
                try
                {
                    // Outlook Instanz Type
                    Type lOutlookAppType = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.OutlookApplikation.LiefereOutlookTyp();
                    // The retry overwrites the static field, so later calls from any dialog use
                    // the new instance.
                    mOutlook = (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(lOutlookAppType);

                    InitializeMAPI(mOutlook);
                    return mOutlook;
                }
                catch
                {
                    // Passes the second failure on unchanged; the first one is dropped.
                    throw;
                }
            }
        }

        private void mGridKontaktOrdner_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Clears any per-row appearance, so every row uses the band's row appearance.
            e.Row.Appearance.Reset();
        }

        private void mGridKontaktOrdner_ClickCellButton(object sender, CellEventArgs e)
        {
            // The remove column is the only cell button of this grid, so any button click removes
            // the clicked folder row.
            OutlookKontaktOrdner lOutlookKontaktOrdner = (OutlookKontaktOrdner)(e.Cell.Row.ListObject);
            // Removing through the binding source updates the bound list, and ResetBindings
            // refreshes the grid. The removal is stored only with the next save.
            mBindingSourceKontaktOrdner.Remove(lOutlookKontaktOrdner);
            mBindingSourceKontaktOrdner.ResetBindings(false);
        }

        /// <summary>
        /// Erstellt die Standard-Feldzuordnung
        /// </summary>
        private void ErstelleStandardFeldzuweisung()
        {
            // Rebuilds both mappings from the current column sets plus the custom attributes of
            // organisations and contacts, with defaults from SetzeStandardWert. The choice lists
            // for the Outlook column come from the properties of one sample contact. Only
            // properties that contact exposes are offered.
            this.Cursor = Cursors.WaitCursor;
            // Confirmation is asked when either mapping grid has rows, since both are rebuilt.
            if (this.mGridFeldzuweisungOrganistionen.Rows.Count > 0 || this.mGridFeldzuweisungKontakte.Rows.Count > 0)
            {
                if (Meldungen.ZeigeJaNeinMeldung(this, "Durch diese Aktion wird die bestehende Definition gelöscht!\r\n\r\nWollen Sie wirklich weiterfahren?") == MsgBoxJaNeinAntwort.Nein) return;
            }

            this.Cursor = Cursors.WaitCursor;
            Microsoft.Office.Interop.Outlook._Application lOutlook = null;

            try
            {
                #region Outlook import Instanz ermitteln
                lOutlook = LiefereOutlookAnwendung(); 
                #endregion
            }
            catch
            {
                Meldungen.ZeigeInfoMeldung(this, "Es konnte keine Outlook-Instanz erzeugt werden. Stellen Sie sicher, dass Outlook installiert ist!");
                return;
            }

            #region Ordner und Kontakt bestimmen
            this.Cursor = Cursors.WaitCursor;
            // Both lists are cleared before refilling, so repeated calls do not duplicate choices.
            mValueListOutlookKontaktFelder.ValueListItems.Clear();
            mValueListOutlookKontaktFelder1.ValueListItems.Clear();
            // The leading null entry with empty text lets a mapping be cleared in the grid.
            mValueListOutlookKontaktFelder.ValueListItems.Add(null, string.Empty);
            mValueListOutlookKontaktFelder1.ValueListItems.Add(null, string.Empty);

            NameSpace lOutlookNamespace = lOutlook.GetNamespace("MAPI");
            MAPIFolder lMAPIFolder = null;
            ContactItem lKontakt = null;

            // ersten Kontakt-Ordner definiert
            if (this.mGridKontaktOrdner.Rows.Count > 0)
            {
                try
                {
                    // Row 0 is the first row in grid order, which the designer sorts by Pfad
                    // ascending. Any failure while resolving it is ignored, and the default
                    // contacts folder is tried instead.
                    OutlookKontaktOrdner lOutlookKontaktOrdner = this.mGridKontaktOrdner.Rows[0].ListObject as OutlookKontaktOrdner;
                    lMAPIFolder = GetFolder(lOutlookNamespace, lOutlookKontaktOrdner);
                    // A null folder makes LiefereErstenKontakt throw, which the empty catch
                    // absorbs, leaving lKontakt null for the fallback below.
                    lKontakt = LiefereErstenKontakt(lMAPIFolder);
                }
                catch { }
            }
            if (lKontakt == null)
            {
                // bestimmen des ersten Kontakt, wenn nicht vorher bereits gefunden
                lMAPIFolder = lOutlookNamespace.GetDefaultFolder(OlDefaultFolders.olFolderContacts);
                // Falls back to the default Contacts folder of the profile when the first
                // configured folder gave no contact.
                lKontakt = LiefereErstenKontakt(lMAPIFolder);
            }

            // Without a sample contact, the existing mapping lists are rebound and left unchanged.
            if (lKontakt == null)
            {
                if (lMAPIFolder == null)
                {
                    Meldungen.ZeigeInfoMeldung(string.Format("Die Standard Feldzuweisung kann nicht vorgenommen werden, da kein Kontakt gefunden werden konnte!", lMAPIFolder.Name));
                }
                else
                {
                    Meldungen.ZeigeInfoMeldung(string.Format("Die Standard Feldzuweisung kann nicht vorgenommen werden, da im Kontakt-Ordner '{0}' kein Kontakt gefunden werden konnte!", lMAPIFolder.Name));
                }

                this.mBindingSourceFeldzuweisungOrganisationen.DataSource = mKonfiguration.FeldzuweisungOrganisationen;
                this.mBindingSourceFeldzuweisungKontakte.DataSource = mKonfiguration.FeldzuweisungKontakte;

                // Returns with both lists unchanged and no choice lists set for the Outlook
                // columns.
                return;
            }
            #endregion

            // neue Feldzuordnungs-Liste bilden
            bool lWerteAnzeigen = (Meldungen.ZeigeJaNeinMeldung(this, "Sollen die Werte des ersten gefundenden Kontaktes in Klammern nach der Outlook-Eigenschaft angezeigt werden?") == MsgBoxJaNeinAntwort.Ja);

            // Every ItemProperty of the sample contact is considered, including user-defined
            // fields it happens to carry.
            foreach (ItemProperty lOutlookItemProperty in lKontakt.ItemProperties)
            {
                // Outlook-internal properties and BusinessCardLayoutXml are not offered as
                // choices.
                if (lOutlookItemProperty.Type == OlUserPropertyType.olOutlookInternal
                    || lOutlookItemProperty.Name == "BusinessCardLayoutXml"
                    )
                {
                    // nichts           
                }
                else
                {
                    if (lWerteAnzeigen)
                    {
                        // Example: FirstName with value Anna gives the text "FirstName (Anna)".
                        string lName = string.Format("{0} ({1})", lOutlookItemProperty.Name, lOutlookItemProperty.Value);
                        // An empty value leaves "()" in the text, which is replaced. Example:
                        // "FirstName ()" becomes "FirstName (<-- undefiniert -->)".
                        lName = lName.Replace("()", "(<-- undefiniert -->)");                                                
                        // The stored value is the bare property name in both branches, so the grid
                        // cell saves "FirstName", a name ErzeugeAdresse and ItemProperties
                        // understand.
                        mValueListOutlookKontaktFelder.ValueListItems.Add(lOutlookItemProperty.Name, lName);
                        mValueListOutlookKontaktFelder1.ValueListItems.Add(lOutlookItemProperty.Name, lName);
                    }
                    else
                    {
                        mValueListOutlookKontaktFelder.ValueListItems.Add(lOutlookItemProperty.Name, lOutlookItemProperty.Name);
                        mValueListOutlookKontaktFelder1.ValueListItems.Add(lOutlookItemProperty.Name, lOutlookItemProperty.Name);
                    }
                }
            }
            // Each grid's Outlook column gets its own ValueList. The column is found by the
            // property name OutlookAttributName.
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Bands[0].Columns[Cytanex.TimeSafeLeistungserfassung.Daten.MembersOf<OutlookTSLFeldzuweisung>.GetName(x => x.OutlookAttributName)].ValueList = mValueListOutlookKontaktFelder;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Bands[0].Columns[Cytanex.TimeSafeLeistungserfassung.Daten.MembersOf<OutlookTSLFeldzuweisung>.GetName(x => x.OutlookAttributName)].ValueList = mValueListOutlookKontaktFelder1;

            #region Konfiguration setzen
            // Anhand Feldern des AdressenImport - AdressenImportVorschau.Spalten
            this.mKonfiguration.FeldzuweisungOrganisationen = new List<OutlookTSLFeldzuweisung>();
            // Rows are created in the order LiefereSpalten returns, the order ErzeugeAdresse
            // relies on for positional fields.
            foreach (AdressImportVorschau.Spalte lSpalte in this.mAdressImportVorschau.LiefereSpalten(AdressImport.VMAdresse.AdressTyp.Organisation, true))
            {
                OutlookTSLFeldzuweisung lFeldzuweisung = new OutlookTSLFeldzuweisung(lSpalte.Schlüssel, lSpalte.Überschrift, AdressImport.VMAdresse.AdressTyp.Organisation);
                this.mKonfiguration.FeldzuweisungOrganisationen.Add(lFeldzuweisung);
            }

            this.mKonfiguration.FeldzuweisungKontakte = new List<OutlookTSLFeldzuweisung>();
            foreach (AdressImportVorschau.Spalte lSpalte in this.mAdressImportVorschau.LiefereSpalten(AdressImport.VMAdresse.AdressTyp.Kontakt, true))
            {
                OutlookTSLFeldzuweisung lFeldzuweisung = new OutlookTSLFeldzuweisung(lSpalte.Schlüssel, lSpalte.Überschrift, AdressImport.VMAdresse.AdressTyp.Kontakt);
                this.mKonfiguration.FeldzuweisungKontakte.Add(lFeldzuweisung);
            }

            // Organisationsfelder anfügen
            foreach (Attribut lFeld in BcAttribut.Liefere(this.mDecorator.Kontext, AttributKlasse.Entität.Organisation, (AttributDatentyp.Datentyp?)null))
            {
                // Unless a key equals a view-model property name, SetzeStandardWert leaves these
                // attributes unmapped.
                OutlookTSLFeldzuweisung lFeldzuweisung = new OutlookTSLFeldzuweisung(lFeld.Schlüssel, lFeld.Bezeichnung, AdressImport.VMAdresse.AdressTyp.Organisation);
                // Custom attributes are appended after the standard columns for organisations, and
                // the loop below does the same for contacts.
                this.mKonfiguration.FeldzuweisungOrganisationen.Add(lFeldzuweisung);
            }

            // Kontaktfelder anfügen
            foreach (Attribut lFeld in BcAttribut.Liefere(this.mDecorator.Kontext, AttributKlasse.Entität.Kontakt, (AttributDatentyp.Datentyp?)null))
            {
                OutlookTSLFeldzuweisung lFeldzuweisung = new OutlookTSLFeldzuweisung(lFeld.Schlüssel, lFeld.Bezeichnung, AdressImport.VMAdresse.AdressTyp.Kontakt);
                this.mKonfiguration.FeldzuweisungKontakte.Add(lFeldzuweisung);
            }
            #endregion

            // Standardwerte in Grids setzen
            this.mBindingSourceFeldzuweisungOrganisationen.DataSource = mKonfiguration.FeldzuweisungOrganisationen;
            // The new mapping is shown at once but stored only at the next save.
            this.mBindingSourceFeldzuweisungKontakte.DataSource = mKonfiguration.FeldzuweisungKontakte;

            // Switches to the mapping tab so the new defaults are visible.
            this.mUltraTabControlEinstellungen.SelectedTab = this.mUltraTabPageControlFeldzuweisung.Tab;
        }

        private void mButtonErstelleStandardFeldzuweisung_Click(object sender, EventArgs e)
        {
            this.ErstelleStandardFeldzuweisung();
        }

        /// <summary>
        /// Returns the first ContactItem of the folder, or null when the folder holds none. Other
        /// item types are skipped.
        /// </summary>
        private ContactItem LiefereErstenKontakt(MAPIFolder pMAPIFolder)
        {
            ContactItem lKontakt = null;
            // Stops at the first ContactItem, so the rest of the folder is not enumerated.
            foreach (object lItem in pMAPIFolder.Items)
            {
                if (lItem is ContactItem)
                {

                    lKontakt = (ContactItem)lItem;
                    break;
                }
            }
            return lKontakt;
        }

        private void mGridFeldzuweisung_ClickCellButton(object sender, CellEventArgs e)
        {
            OutlookTSLFeldzuweisung lOutlookKontaktOrdner = (OutlookTSLFeldzuweisung)(e.Cell.Row.ListObject);
            // Removing a mapping row shifts the positions that ErzeugeAdresse uses as field index
            // for all rows after it.
            mBindingSourceFeldzuweisungOrganisationen.Remove(lOutlookKontaktOrdner);
            // ResetBindings(false) refreshes the grid after the removal.
            mBindingSourceFeldzuweisungOrganisationen.ResetBindings(false);
        }

        private void mGridFeldzuweisungKontakte_ClickCellButton(object sender, CellEventArgs e)
        {
            OutlookTSLFeldzuweisung lOutlookKontaktOrdner = (OutlookTSLFeldzuweisung)(e.Cell.Row.ListObject);
            // Same as for organisations: later contact mapping rows move up one position.
            mBindingSourceFeldzuweisungKontakte.Remove(lOutlookKontaktOrdner);
            mBindingSourceFeldzuweisungKontakte.ResetBindings(false); 
        }

        /// <summary>
        /// Bereinigt die von der Componenten verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">true It wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the binding sources and the tooltip created with it in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlDatenselektion;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlVorschauImport;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxContainer;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel mUltraFormattedLinkLabel;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Preview and import control on the second main tab; it also supplies the column lists
        /// used to build the mappings.
        /// </summary>
        private AdressImportVorschau mAdressImportVorschau;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraButton mButtonLeseOutlookKontaktOrdner;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Prefix text box with a designer default of "ol" and at most 50 characters.
        /// </summary>
        private UserControls.TextFeld mTextBoxFremdschlüsselPräfix;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridKontaktOrdner;
        private System.Windows.Forms.BindingSource mBindingSourceKontaktOrdner;
        private System.Windows.Forms.BindingSource mBindingSourceFeldzuweisungOrganisationen;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridFeldzuweisungOrganistionen;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControlEinstellungen;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlOrdner;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlFeldzuweisung;
        private Infragistics.Win.Misc.UltraButton mButtonErstelleStandardFeldzuweisung;
        private Infragistics.Win.Misc.UltraTilePanel mUltraTilePanelFeldzuweisung;
        private Infragistics.Win.Misc.UltraTile ultraTile1;
        private Infragistics.Win.Misc.UltraTile ultraTile2;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridFeldzuweisungKontakte;
        private System.Windows.Forms.BindingSource mBindingSourceFeldzuweisungKontakte;
        /// <summary>
        /// Checked by default: multi-line addresses are split into Adresse1 and Adresse2.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckEditorAdresse;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckEditorAdressbuch;
        private Infragistics.Win.Misc.UltraButton mButtonOrdnerHinzufügen;
        /// <summary>
        /// Progress labels, hidden in the designer and shown only while LeseDatenEin runs.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel mLabelEingeleseneKontakte;
        private Infragistics.Win.Misc.UltraLabel mLabelOrdner;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckEditorImportiereKontakteOhneNachVorname;

        /// <summary>
        /// Lays out two main tabs: the selection tab holds the link text, the options and a nested
        /// tab control with the folder grid and the two mapping grids, and the preview tab starts
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("OutlookKontaktOrdner", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Pfad", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rekursiv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntryID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StoreID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnIcon", 0);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5012_AdressImportOutlook));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnAktion", 1);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("OutlookTSLFeldzuweisung", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookAttributName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeSafeAttributName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeSafeAttributSchlüssel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnIcon", 0);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("OutlookTSLFeldzuweisung", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutlookAttributName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeSafeAttributName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeSafeAttributSchlüssel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnIcon", 0);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            this.mUltraTabPageControlOrdner = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mButtonOrdnerHinzufügen = new Infragistics.Win.Misc.UltraButton();
            this.mGridKontaktOrdner = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceKontaktOrdner = new System.Windows.Forms.BindingSource(this.components);
            this.mButtonLeseOutlookKontaktOrdner = new Infragistics.Win.Misc.UltraButton();
            this.mUltraTabPageControlFeldzuweisung = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mUltraTilePanelFeldzuweisung = new Infragistics.Win.Misc.UltraTilePanel();
            this.ultraTile1 = new Infragistics.Win.Misc.UltraTile();
            this.mGridFeldzuweisungOrganistionen = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceFeldzuweisungOrganisationen = new System.Windows.Forms.BindingSource(this.components);
            this.ultraTile2 = new Infragistics.Win.Misc.UltraTile();
            this.mGridFeldzuweisungKontakte = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceFeldzuweisungKontakte = new System.Windows.Forms.BindingSource(this.components);
            this.mButtonErstelleStandardFeldzuweisung = new Infragistics.Win.Misc.UltraButton();
            this.mUltraTabPageControlDatenselektion = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mUltraGroupBoxContainer = new Infragistics.Win.Misc.UltraGroupBox();
            this.mCheckEditorImportiereKontakteOhneNachVorname = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mLabelOrdner = new Infragistics.Win.Misc.UltraLabel();
            this.mLabelEingeleseneKontakte = new Infragistics.Win.Misc.UltraLabel();
            this.mCheckEditorAdressbuch = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mCheckEditorAdresse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mUltraTabControlEinstellungen = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextBoxFremdschlüsselPräfix = new UserControls.TextFeld();
            this.mUltraFormattedLinkLabel = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.mUltraTabPageControlVorschauImport = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mAdressImportVorschau = new AdressImportVorschau();
            this.mUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mUltraTabPageControlOrdner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridKontaktOrdner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceKontaktOrdner)).BeginInit();
            this.mUltraTabPageControlFeldzuweisung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTilePanelFeldzuweisung)).BeginInit();
            this.mUltraTilePanelFeldzuweisung.SuspendLayout();
            this.ultraTile1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridFeldzuweisungOrganistionen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceFeldzuweisungOrganisationen)).BeginInit();
            this.ultraTile2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridFeldzuweisungKontakte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceFeldzuweisungKontakte)).BeginInit();
            this.mUltraTabPageControlDatenselektion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxContainer)).BeginInit();
            this.mUltraGroupBoxContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorImportiereKontakteOhneNachVorname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorAdressbuch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControlEinstellungen)).BeginInit();
            this.mUltraTabControlEinstellungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFremdschlüsselPräfix)).BeginInit();
            this.mUltraTabPageControlVorschauImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).BeginInit();
            this.mUltraTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // mUltraTabPageControlOrdner
            // 
            this.mUltraTabPageControlOrdner.Controls.Add(this.mButtonOrdnerHinzufügen);
            this.mUltraTabPageControlOrdner.Controls.Add(this.mGridKontaktOrdner);
            this.mUltraTabPageControlOrdner.Controls.Add(this.mButtonLeseOutlookKontaktOrdner);
            this.mUltraTabPageControlOrdner.Location = new System.Drawing.Point(-10000, -10000);
            this.mUltraTabPageControlOrdner.Name = "mUltraTabPageControlOrdner";
            this.mUltraTabPageControlOrdner.Size = new System.Drawing.Size(893, 397);
            // 
            // mButtonOrdnerHinzufügen
            // 
            this.mButtonOrdnerHinzufügen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.neu_16;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.mButtonOrdnerHinzufügen.Appearance = appearance1;
            this.mButtonOrdnerHinzufügen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mButtonOrdnerHinzufügen.Location = new System.Drawing.Point(848, 53);
            this.mButtonOrdnerHinzufügen.Name = "mButtonOrdnerHinzufügen";
            this.mButtonOrdnerHinzufügen.Size = new System.Drawing.Size(31, 30);
            this.mButtonOrdnerHinzufügen.TabIndex = 317;
            this.toolTip1.SetToolTip(this.mButtonOrdnerHinzufügen, "Manuelle Definition eines Outlook/Exchange-Ordners");
            this.mButtonOrdnerHinzufügen.Click += new System.EventHandler(this.mButtonOrdnerHinzufügen_Click);
            // 
            // mGridKontaktOrdner
            // 
            this.mGridKontaktOrdner.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mGridKontaktOrdner.DataSource = this.mBindingSourceKontaktOrdner;
            appearance2.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance2.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance2.BorderColor = System.Drawing.Color.Gray;
            this.mGridKontaktOrdner.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 216;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 436;
            ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn3.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
            ultraGridColumn6.CellAppearance = appearance3;
            ultraGridColumn6.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn6.DataType = typeof(object);
            ultraGridColumn6.Header.Caption = "";
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.MaxWidth = 20;
            ultraGridColumn6.MinWidth = 16;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn6.Width = 20;
            ultraGridColumn7.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn7.CellButtonAppearance = appearance4;
            ultraGridColumn7.DataType = typeof(object);
            ultraGridColumn7.Header.Caption = "";
            ultraGridColumn7.Header.ToolTipText = "Ordner entfernen";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.MaxWidth = 20;
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn7.Width = 20;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridBand1.Expandable = false;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance5.FontData.BoldAsString = "True";
            appearance5.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance5;
            ultraGridBand1.Header.Caption = "Importiere Kontakte aus folgenden Outlook-/Exchange-Ordnern";
            ultraGridBand1.HeaderVisible = true;
            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand1.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.mGridKontaktOrdner.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridKontaktOrdner.DisplayLayout.InterBandSpacing = 10;
            this.mGridKontaktOrdner.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridKontaktOrdner.DisplayLayout.MaxBandDepth = 1;
            this.mGridKontaktOrdner.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridKontaktOrdner.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridKontaktOrdner.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridKontaktOrdner.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance6.BackColor = System.Drawing.Color.DarkGray;
            this.mGridKontaktOrdner.DisplayLayout.Override.AddRowAppearance = appearance6;
            this.mGridKontaktOrdner.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridKontaktOrdner.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridKontaktOrdner.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridKontaktOrdner.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridKontaktOrdner.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.mGridKontaktOrdner.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridKontaktOrdner.DisplayLayout.Override.EditCellAppearance = appearance8;
            this.mGridKontaktOrdner.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGridKontaktOrdner.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridKontaktOrdner.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
            this.mGridKontaktOrdner.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridKontaktOrdner.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridKontaktOrdner.DisplayLayout.Override.FilterRowAppearance = appearance9;
            this.mGridKontaktOrdner.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance10.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance10.BackColor2 = System.Drawing.Color.LightGray;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.ForeColor = System.Drawing.Color.Black;
            appearance10.TextHAlignAsString = "Left";
            appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridKontaktOrdner.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.mGridKontaktOrdner.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            appearance11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridKontaktOrdner.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridKontaktOrdner.DisplayLayout.Override.RowSelectorAppearance = appearance12;
            this.mGridKontaktOrdner.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridKontaktOrdner.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridKontaktOrdner.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridKontaktOrdner.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance13.BackColor = System.Drawing.Color.LightGray;
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.mGridKontaktOrdner.DisplayLayout.Override.SelectedRowAppearance = appearance13;
            this.mGridKontaktOrdner.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.mGridKontaktOrdner.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.mGridKontaktOrdner.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridKontaktOrdner.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridKontaktOrdner.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridKontaktOrdner.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridKontaktOrdner.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mGridKontaktOrdner.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridKontaktOrdner.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridKontaktOrdner.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGridKontaktOrdner.Location = new System.Drawing.Point(14, 17);
            this.mGridKontaktOrdner.Name = "mGridKontaktOrdner";
            this.mGridKontaktOrdner.Size = new System.Drawing.Size(828, 362);
            this.mGridKontaktOrdner.TabIndex = 316;
            this.mGridKontaktOrdner.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridKontaktOrdner_InitializeRow);
            this.mGridKontaktOrdner.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mGridKontaktOrdner_ClickCellButton);
            // 
            // mBindingSourceKontaktOrdner
            // 
            this.mBindingSourceKontaktOrdner.DataSource = typeof(P5012_AdressImportOutlook.OutlookKontaktOrdner);
            // 
            // mButtonLeseOutlookKontaktOrdner
            // 
            this.mButtonLeseOutlookKontaktOrdner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.Image = resources.GetObject("appearance14.Image");
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.mButtonLeseOutlookKontaktOrdner.Appearance = appearance14;
            this.mButtonLeseOutlookKontaktOrdner.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mButtonLeseOutlookKontaktOrdner.Location = new System.Drawing.Point(848, 17);
            this.mButtonLeseOutlookKontaktOrdner.Name = "mButtonLeseOutlookKontaktOrdner";
            this.mButtonLeseOutlookKontaktOrdner.Size = new System.Drawing.Size(31, 30);
            this.mButtonLeseOutlookKontaktOrdner.TabIndex = 312;
            this.toolTip1.SetToolTip(this.mButtonLeseOutlookKontaktOrdner, "Listet die verfügbaren Outlook- und Exchange Kontaktordner auf");
            this.mButtonLeseOutlookKontaktOrdner.Click += new System.EventHandler(this.mButtonLeseOutlookKontaktOrdner_Click);
            // 
            // mUltraTabPageControlFeldzuweisung
            // 
            this.mUltraTabPageControlFeldzuweisung.Controls.Add(this.mUltraTilePanelFeldzuweisung);
            this.mUltraTabPageControlFeldzuweisung.Controls.Add(this.mButtonErstelleStandardFeldzuweisung);
            this.mUltraTabPageControlFeldzuweisung.Location = new System.Drawing.Point(1, 23);
            this.mUltraTabPageControlFeldzuweisung.Name = "mUltraTabPageControlFeldzuweisung";
            this.mUltraTabPageControlFeldzuweisung.Size = new System.Drawing.Size(893, 397);
            // 
            // mUltraTilePanelFeldzuweisung
            // 
            this.mUltraTilePanelFeldzuweisung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mUltraTilePanelFeldzuweisung.Location = new System.Drawing.Point(14, 9);
            this.mUltraTilePanelFeldzuweisung.Name = "mUltraTilePanelFeldzuweisung";
            this.mUltraTilePanelFeldzuweisung.NormalModeDimensions = new System.Drawing.Size(2, 1);
            this.mUltraTilePanelFeldzuweisung.Size = new System.Drawing.Size(828, 388);
            this.mUltraTilePanelFeldzuweisung.TabIndex = 323;
            this.mUltraTilePanelFeldzuweisung.Tiles.Add(this.ultraTile1);
            this.mUltraTilePanelFeldzuweisung.Tiles.Add(this.ultraTile2);
            appearance15.TextVAlignAsString = "Middle";
            this.mUltraTilePanelFeldzuweisung.TileSettings.Appearance = appearance15;
            appearance16.TextVAlignAsString = "Middle";
            this.mUltraTilePanelFeldzuweisung.TileSettings.HeaderAppearance = appearance16;
            // 
            // ultraTile1
            // 
            this.ultraTile1.Caption = "Organisationen";
            this.ultraTile1.Control = this.mGridFeldzuweisungOrganistionen;
            this.ultraTile1.Controls.Add(this.mGridFeldzuweisungOrganistionen);
            this.ultraTile1.Name = "ultraTile1";
            this.ultraTile1.PositionInNormalMode = new System.Drawing.Point(0, 0);
            this.ultraTile1.TabIndex = 0;
            // 
            // mGridFeldzuweisungOrganistionen
            // 
            this.mGridFeldzuweisungOrganistionen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mGridFeldzuweisungOrganistionen.DataSource = this.mBindingSourceFeldzuweisungOrganisationen;
            appearance17.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance17.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance17.BorderColor = System.Drawing.Color.Gray;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Appearance = appearance17;
            ultraGridColumn8.Header.Caption = "Outlook/Exchange";
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Width = 251;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn9.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            ultraGridColumn9.Header.Caption = "TimeSafe";
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Width = 113;
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance18.Image = resources.GetObject("appearance16.Image");
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Top;
            ultraGridColumn11.CellAppearance = appearance18;
            ultraGridColumn11.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn11.DataType = typeof(object);
            ultraGridColumn11.Header.Caption = "";
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn11.MaxWidth = 20;
            ultraGridColumn11.MinWidth = 16;
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn11.Width = 20;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            ultraGridBand2.Expandable = false;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance19.FontData.BoldAsString = "True";
            appearance19.Image = "ThumbnailLoadingHS.png";
            ultraGridBand2.Header.Appearance = appearance19;
            ultraGridBand2.Header.Caption = "Organisationen";
            ultraGridBand2.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            ultraGridBand2.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand2.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand2.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            ultraGridBand2.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.InterBandSpacing = 10;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.MaxBandDepth = 1;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance20.BackColor = System.Drawing.Color.DarkGray;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.AddRowAppearance = appearance20;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.EditCellAppearance = appearance22;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.FilterRowAppearance = appearance23;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance24.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance24.BackColor2 = System.Drawing.Color.LightGray;
            appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.ForeColor = System.Drawing.Color.Black;
            appearance24.TextHAlignAsString = "Left";
            appearance24.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            appearance25.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.RowAppearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.RowSelectorAppearance = appearance26;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance27.BackColor = System.Drawing.Color.LightGray;
            appearance27.ForeColor = System.Drawing.Color.Black;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.SelectedRowAppearance = appearance27;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridFeldzuweisungOrganistionen.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridFeldzuweisungOrganistionen.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGridFeldzuweisungOrganistionen.Location = new System.Drawing.Point(0, 18);
            this.mGridFeldzuweisungOrganistionen.Name = "mGridFeldzuweisungOrganistionen";
            this.mGridFeldzuweisungOrganistionen.Size = new System.Drawing.Size(399, 350);
            this.mGridFeldzuweisungOrganistionen.TabIndex = 321;
            this.mGridFeldzuweisungOrganistionen.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mGridFeldzuweisung_ClickCellButton);
            // 
            // mBindingSourceFeldzuweisungOrganisationen
            // 
            this.mBindingSourceFeldzuweisungOrganisationen.DataSource = typeof(P5012_AdressImportOutlook.OutlookTSLFeldzuweisung);
            // 
            // ultraTile2
            // 
            this.ultraTile2.Caption = "Kontakte";
            this.ultraTile2.Control = this.mGridFeldzuweisungKontakte;
            this.ultraTile2.Controls.Add(this.mGridFeldzuweisungKontakte);
            this.ultraTile2.Name = "ultraTile2";
            this.ultraTile2.PositionInNormalMode = new System.Drawing.Point(1, 0);
            this.ultraTile2.TabIndex = 1;
            // 
            // mGridFeldzuweisungKontakte
            // 
            this.mGridFeldzuweisungKontakte.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mGridFeldzuweisungKontakte.DataSource = this.mBindingSourceFeldzuweisungKontakte;
            appearance28.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance28.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance28.BorderColor = System.Drawing.Color.Gray;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Appearance = appearance28;
            ultraGridColumn12.Header.Caption = "Outlook/Exchange";
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn12.Width = 251;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn13.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            ultraGridColumn13.Header.Caption = "TimeSafe";
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn13.Width = 113;
            ultraGridColumn14.Header.VisiblePosition = 3;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance29.Image = resources.GetObject("appearance27.Image");
            appearance29.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance29.ImageVAlign = Infragistics.Win.VAlign.Top;
            ultraGridColumn15.CellAppearance = appearance29;
            ultraGridColumn15.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn15.DataType = typeof(object);
            ultraGridColumn15.Header.Caption = "";
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.MaxWidth = 20;
            ultraGridColumn15.MinWidth = 16;
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn15.Width = 20;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            ultraGridBand3.Expandable = false;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance30.FontData.BoldAsString = "True";
            appearance30.Image = "ThumbnailLoadingHS.png";
            ultraGridBand3.Header.Appearance = appearance30;
            ultraGridBand3.Header.Caption = "Kontakte";
            ultraGridBand3.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            ultraGridBand3.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand3.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand3.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            ultraGridBand3.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.mGridFeldzuweisungKontakte.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.mGridFeldzuweisungKontakte.DisplayLayout.InterBandSpacing = 10;
            this.mGridFeldzuweisungKontakte.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridFeldzuweisungKontakte.DisplayLayout.MaxBandDepth = 1;
            this.mGridFeldzuweisungKontakte.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridFeldzuweisungKontakte.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridFeldzuweisungKontakte.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridFeldzuweisungKontakte.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance31.BackColor = System.Drawing.Color.DarkGray;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.AddRowAppearance = appearance31;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BackColor = System.Drawing.Color.Transparent;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance33.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.EditCellAppearance = appearance33;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance34.BackColor = System.Drawing.Color.White;
            appearance34.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.FilterRowAppearance = appearance34;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance35.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance35.BackColor2 = System.Drawing.Color.LightGray;
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance35.ForeColor = System.Drawing.Color.Black;
            appearance35.TextHAlignAsString = "Left";
            appearance35.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            appearance36.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.RowAppearance = appearance36;
            appearance37.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.RowSelectorAppearance = appearance37;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance38.BackColor = System.Drawing.Color.LightGray;
            appearance38.ForeColor = System.Drawing.Color.Black;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.SelectedRowAppearance = appearance38;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridFeldzuweisungKontakte.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridFeldzuweisungKontakte.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridFeldzuweisungKontakte.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridFeldzuweisungKontakte.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mGridFeldzuweisungKontakte.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridFeldzuweisungKontakte.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridFeldzuweisungKontakte.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGridFeldzuweisungKontakte.Location = new System.Drawing.Point(0, 18);
            this.mGridFeldzuweisungKontakte.Name = "mGridFeldzuweisungKontakte";
            this.mGridFeldzuweisungKontakte.Size = new System.Drawing.Size(399, 350);
            this.mGridFeldzuweisungKontakte.TabIndex = 324;
            this.mGridFeldzuweisungKontakte.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mGridFeldzuweisungKontakte_ClickCellButton);
            // 
            // mBindingSourceFeldzuweisungKontakte
            // 
            this.mBindingSourceFeldzuweisungKontakte.DataSource = typeof(P5012_AdressImportOutlook.OutlookTSLFeldzuweisung);
            // 
            // mButtonErstelleStandardFeldzuweisung
            // 
            this.mButtonErstelleStandardFeldzuweisung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance39.Image = resources.GetObject("appearance39.Image");
            appearance39.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance39.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.mButtonErstelleStandardFeldzuweisung.Appearance = appearance39;
            this.mButtonErstelleStandardFeldzuweisung.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mButtonErstelleStandardFeldzuweisung.Location = new System.Drawing.Point(848, 17);
            this.mButtonErstelleStandardFeldzuweisung.Name = "mButtonErstelleStandardFeldzuweisung";
            this.mButtonErstelleStandardFeldzuweisung.Size = new System.Drawing.Size(31, 30);
            this.mButtonErstelleStandardFeldzuweisung.TabIndex = 322;
            this.toolTip1.SetToolTip(this.mButtonErstelleStandardFeldzuweisung, "Erstellt die Standard Feldzuweisung");
            this.mButtonErstelleStandardFeldzuweisung.Click += new System.EventHandler(this.mButtonErstelleStandardFeldzuweisung_Click);
            // 
            // mUltraTabPageControlDatenselektion
            // 
            this.mUltraTabPageControlDatenselektion.Controls.Add(this.mUltraGroupBoxContainer);
            this.mUltraTabPageControlDatenselektion.Location = new System.Drawing.Point(1, 33);
            this.mUltraTabPageControlDatenselektion.Name = "mUltraTabPageControlDatenselektion";
            this.mUltraTabPageControlDatenselektion.Size = new System.Drawing.Size(941, 705);
            // 
            // mUltraGroupBoxContainer
            // 
            this.mUltraGroupBoxContainer.Controls.Add(this.mCheckEditorImportiereKontakteOhneNachVorname);
            this.mUltraGroupBoxContainer.Controls.Add(this.mLabelOrdner);
            this.mUltraGroupBoxContainer.Controls.Add(this.mLabelEingeleseneKontakte);
            this.mUltraGroupBoxContainer.Controls.Add(this.mCheckEditorAdressbuch);
            this.mUltraGroupBoxContainer.Controls.Add(this.mCheckEditorAdresse);
            this.mUltraGroupBoxContainer.Controls.Add(this.mUltraTabControlEinstellungen);
            this.mUltraGroupBoxContainer.Controls.Add(this.ultraLabel1);
            this.mUltraGroupBoxContainer.Controls.Add(this.mTextBoxFremdschlüsselPräfix);
            this.mUltraGroupBoxContainer.Controls.Add(this.mUltraFormattedLinkLabel);
            this.mUltraGroupBoxContainer.Controls.Add(this.label1);
            this.mUltraGroupBoxContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUltraGroupBoxContainer.Location = new System.Drawing.Point(0, 0);
            this.mUltraGroupBoxContainer.Name = "mUltraGroupBoxContainer";
            this.mUltraGroupBoxContainer.Size = new System.Drawing.Size(941, 705);
            this.mUltraGroupBoxContainer.TabIndex = 7;
            // 
            // mCheckEditorImportiereKontakteOhneNachVorname
            // 
            this.mCheckEditorImportiereKontakteOhneNachVorname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mCheckEditorImportiereKontakteOhneNachVorname.Location = new System.Drawing.Point(201, 643);
            this.mCheckEditorImportiereKontakteOhneNachVorname.Name = "mCheckEditorImportiereKontakteOhneNachVorname";
            this.mCheckEditorImportiereKontakteOhneNachVorname.Size = new System.Drawing.Size(394, 15);
            this.mCheckEditorImportiereKontakteOhneNachVorname.TabIndex = 314;
            this.mCheckEditorImportiereKontakteOhneNachVorname.Text = "Erstelle Kontakt, auch wenn Nachname und Vorname undefiniert sind";
            this.toolTip1.SetToolTip(this.mCheckEditorImportiereKontakteOhneNachVorname, "Definiert, ob ein Kontakt erstellt wird, wenn sowohl Nachname als auch Vorname undefiniert sind");
            // 
            // mLabelOrdner
            // 
            this.mLabelOrdner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance40.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance40.TextHAlignAsString = "Right";
            this.mLabelOrdner.Appearance = appearance40;
            this.mLabelOrdner.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mLabelOrdner.Location = new System.Drawing.Point(699, 659);
            this.mLabelOrdner.Name = "mLabelOrdner";
            this.mLabelOrdner.Size = new System.Drawing.Size(216, 14);
            this.mLabelOrdner.TabIndex = 327;
            this.mLabelOrdner.Text = "Eingelesene Kontakte: {0}";
            this.mLabelOrdner.Visible = false;
            // 
            // mLabelEingeleseneKontakte
            // 
            this.mLabelEingeleseneKontakte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance41.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance41.TextHAlignAsString = "Right";
            this.mLabelEingeleseneKontakte.Appearance = appearance41;
            this.mLabelEingeleseneKontakte.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mLabelEingeleseneKontakte.Location = new System.Drawing.Point(699, 679);
            this.mLabelEingeleseneKontakte.Name = "mLabelEingeleseneKontakte";
            this.mLabelEingeleseneKontakte.Size = new System.Drawing.Size(219, 14);
            this.mLabelEingeleseneKontakte.TabIndex = 326;
            this.mLabelEingeleseneKontakte.Text = "Eingelesene Kontakte: {0}";
            this.mLabelEingeleseneKontakte.Visible = false;
            // 
            // mCheckEditorAdressbuch
            // 
            this.mCheckEditorAdressbuch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mCheckEditorAdressbuch.Location = new System.Drawing.Point(201, 663);
            this.mCheckEditorAdressbuch.Name = "mCheckEditorAdressbuch";
            this.mCheckEditorAdressbuch.Size = new System.Drawing.Size(394, 15);
            this.mCheckEditorAdressbuch.TabIndex = 315;
            this.mCheckEditorAdressbuch.Text = "Nur Ordner berücksichtigen, die als E-Mail Adressbuch angezeigt werden";
            this.toolTip1.SetToolTip(this.mCheckEditorAdressbuch, "Definiert ob nur Kontakte aus Outlook/Exchange Ordnern\r\nimportiert werden sollen, die als E-Mail Adressbuch angezeigt werden.");
            // 
            // mCheckEditorAdresse
            // 
            this.mCheckEditorAdresse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mCheckEditorAdresse.Checked = true;
            this.mCheckEditorAdresse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckEditorAdresse.Location = new System.Drawing.Point(201, 681);
            this.mCheckEditorAdresse.Name = "mCheckEditorAdresse";
            this.mCheckEditorAdresse.Size = new System.Drawing.Size(394, 15);
            this.mCheckEditorAdresse.TabIndex = 316;
            this.mCheckEditorAdresse.Text = "Mehrzeilige Adressinformation in Adresse1 und Adresse2 importieren";
            this.toolTip1.SetToolTip(this.mCheckEditorAdresse, "Definiert ob Adressen mit einem Zeilenumbruch in die Felder Adresse1\r\nund Adresse2 importiert werden. Ist diese Option nicht aktiviert, werden \r\ndie Daten 1:1 gemäss Feldzuweisung importiert.");
            // 
            // mUltraTabControlEinstellungen
            // 
            this.mUltraTabControlEinstellungen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mUltraTabControlEinstellungen.Controls.Add(this.ultraTabSharedControlsPage2);
            this.mUltraTabControlEinstellungen.Controls.Add(this.mUltraTabPageControlOrdner);
            this.mUltraTabControlEinstellungen.Controls.Add(this.mUltraTabPageControlFeldzuweisung);
            this.mUltraTabControlEinstellungen.Location = new System.Drawing.Point(21, 214);
            this.mUltraTabControlEinstellungen.Name = "mUltraTabControlEinstellungen";
            this.mUltraTabControlEinstellungen.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.mUltraTabControlEinstellungen.Size = new System.Drawing.Size(897, 423);
            this.mUltraTabControlEinstellungen.TabIndex = 322;
            appearance42.Image = resources.GetObject("appearance42.Image");
            ultraTab1.Appearance = appearance42;
            ultraTab1.TabPage = this.mUltraTabPageControlOrdner;
            ultraTab1.Text = "Outlook/Exchange Ordner";
            appearance43.Image = resources.GetObject("appearance43.Image");
            ultraTab2.Appearance = appearance43;
            ultraTab2.TabPage = this.mUltraTabPageControlFeldzuweisung;
            ultraTab2.Text = "Feldzuweisung Outlook/Exchange - TimeSafe Leistungserfassung";
            this.mUltraTabControlEinstellungen.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(893, 397);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance44.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel1.Appearance = appearance44;
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(21, 660);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(154, 14);
            this.ultraLabel1.TabIndex = 314;
            this.ultraLabel1.Text = "Präfix für Fremdschlüssel";
            // 
            // mTextBoxFremdschlüsselPräfix
            // 
            this.mTextBoxFremdschlüsselPräfix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance45.Cursor = System.Windows.Forms.Cursors.Default;
            appearance45.TextHAlignAsString = "Left";
            this.mTextBoxFremdschlüsselPräfix.Appearance = appearance45;
            this.mTextBoxFremdschlüsselPräfix.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxFremdschlüsselPräfix.Location = new System.Drawing.Point(21, 675);
            this.mTextBoxFremdschlüsselPräfix.MaxLength = 50;
            this.mTextBoxFremdschlüsselPräfix.Name = "mTextBoxFremdschlüsselPräfix";
            this.mTextBoxFremdschlüsselPräfix.Size = new System.Drawing.Size(154, 21);
            this.mTextBoxFremdschlüsselPräfix.TabIndex = 313;
            this.mTextBoxFremdschlüsselPräfix.TabStop = false;
            this.mTextBoxFremdschlüsselPräfix.Text = "ol";
            this.mTextBoxFremdschlüsselPräfix.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mUltraFormattedLinkLabel
            // 
            this.mUltraFormattedLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance46.BackColor = System.Drawing.Color.White;
            appearance46.BackColor2 = System.Drawing.Color.White;
            this.mUltraFormattedLinkLabel.Appearance = appearance46;
            this.mUltraFormattedLinkLabel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.mUltraFormattedLinkLabel.Location = new System.Drawing.Point(21, 15);
            this.mUltraFormattedLinkLabel.Name = "mUltraFormattedLinkLabel";
            this.mUltraFormattedLinkLabel.Size = new System.Drawing.Size(897, 179);
            this.mUltraFormattedLinkLabel.TabIndex = 8;
            this.mUltraFormattedLinkLabel.TabStop = true;
            this.mUltraFormattedLinkLabel.Value = resources.GetString("mUltraFormattedLinkLabel.Value");
            this.mUltraFormattedLinkLabel.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.mFormattedLinkLabel_LinkClicked);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(45, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(873, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "Schritt 2";
            // 
            // mUltraTabPageControlVorschauImport
            // 
            this.mUltraTabPageControlVorschauImport.Controls.Add(this.mAdressImportVorschau);
            this.mUltraTabPageControlVorschauImport.Enabled = false;
            this.mUltraTabPageControlVorschauImport.Location = new System.Drawing.Point(-10000, -10000);
            this.mUltraTabPageControlVorschauImport.Name = "mUltraTabPageControlVorschauImport";
            this.mUltraTabPageControlVorschauImport.Size = new System.Drawing.Size(941, 705);
            // 
            // mAdressImportVorschau
            // 
            this.mAdressImportVorschau.AktiveDetailView = null;
            this.mAdressImportVorschau.BestehendeErsetzen = true;
            this.mAdressImportVorschau.Cursor = System.Windows.Forms.Cursors.Default;
            this.mAdressImportVorschau.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mAdressImportVorschau.Kontext = null;
            this.mAdressImportVorschau.Location = new System.Drawing.Point(0, 0);
            this.mAdressImportVorschau.Margin = new System.Windows.Forms.Padding(0);
            this.mAdressImportVorschau.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mAdressImportVorschau.Name = "mAdressImportVorschau";
            this.mAdressImportVorschau.NurDefinierteWerteÜbernehmen = true;
            this.mAdressImportVorschau.NurUndefinierteWerteÜberschrieben = true;
            this.mAdressImportVorschau.OriginalObjekt = null;
            this.mAdressImportVorschau.Size = new System.Drawing.Size(941, 705);
            this.mAdressImportVorschau.TabIndex = 0;
            this.mAdressImportVorschau.WurdeSkaliert = false;
            // 
            // mUltraTabControl
            // 
            this.mUltraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlDatenselektion);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlVorschauImport);
            this.mUltraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUltraTabControl.Location = new System.Drawing.Point(0, 0);
            this.mUltraTabControl.Name = "mUltraTabControl";
            this.mUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.mUltraTabControl.Size = new System.Drawing.Size(945, 741);
            this.mUltraTabControl.TabIndex = 1;
            appearance47.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.öffnen_16;
            ultraTab3.Appearance = appearance47;
            ultraTab3.TabPage = this.mUltraTabPageControlDatenselektion;
            ultraTab3.Text = "1. Daten selektieren";
            appearance48.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
            ultraTab4.Appearance = appearance48;
            ultraTab4.TabPage = this.mUltraTabPageControlVorschauImport;
            ultraTab4.Text = "2. Vorschau und Import";
            this.mUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4});
            this.mUltraTabControl.TabSize = new System.Drawing.Size(0, 30);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(941, 705);
            // 
            // P5012_AdressImportOutlook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(945, 741);
            this.Controls.Add(this.mUltraTabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "P5012_AdressImportOutlook";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adressimport aus Outlook";
            this.Load += new System.EventHandler(this.P5012_AdressImportOutlook_Load);
            this.mUltraTabPageControlOrdner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGridKontaktOrdner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceKontaktOrdner)).EndInit();
            this.mUltraTabPageControlFeldzuweisung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTilePanelFeldzuweisung)).EndInit();
            this.mUltraTilePanelFeldzuweisung.ResumeLayout(false);
            this.ultraTile1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGridFeldzuweisungOrganistionen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceFeldzuweisungOrganisationen)).EndInit();
            this.ultraTile2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGridFeldzuweisungKontakte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceFeldzuweisungKontakte)).EndInit();
            this.mUltraTabPageControlDatenselektion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxContainer)).EndInit();
            this.mUltraGroupBoxContainer.ResumeLayout(false);
            this.mUltraGroupBoxContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorImportiereKontakteOhneNachVorname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorAdressbuch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControlEinstellungen)).EndInit();
            this.mUltraTabControlEinstellungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFremdschlüsselPräfix)).EndInit();
            this.mUltraTabPageControlVorschauImport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).EndInit();
            this.mUltraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
