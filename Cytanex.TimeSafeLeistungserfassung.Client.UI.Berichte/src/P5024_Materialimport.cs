/*
 * Imports material entries from a spreadsheet into the database through a modal plugin form.
 * OnLoad reads the plugin configuration from the report definition's XML and resolves the fallback
 * project and import employee. Choosing a file turns each row of the active worksheet into a
 * VMMaterialeintrag, which looks up project, material type and currency and records a validation
 * message; the list is bound to the grid. The import button checks the configuration again, then
 * creates and saves one material entry per valid, not yet imported row, and writes each outcome
 * back into that row's message. ErzeugeDecorator must run before the form is shown, because OnLoad
 * and the import read the decorator's context.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Res = Cytanex.TimeSafeLeistungserfassung.Properties.Resources;
using GemBox.Spreadsheet;
using Infragistics.Win.UltraWinGrid;
using System.IO;
using Infragistics.Win.UltraWinEditors;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class P5024_Materialimport : Form, IBericht
    {
        /// <summary>
        /// Message templates and fixed status texts; the placeholders are filled with
        /// string.Format, e.g. NichtGefundenMitWert with "Währung" and "EUR" gives "Währung 'EUR'
        /// nicht in der TimeSafe-Datenbank gefunden."
        /// </summary>
        public struct MeldungsTexte
        {
            public static string NichtGefundenMitWert = "{0} '{1}' nicht in der TimeSafe-Datenbank gefunden.";
            public static string NichtGefunden = "{0} nicht in der TimeSafe-Datenbank gefunden.";
            public static string UngültigeZahl = "Ungültige Zahl in Spalte '{0}'.";
            /// <summary>
            /// ErzeugeMaterialeinträge compares a row's Meldung with this exact text to skip rows
            /// that were already saved, so a second import click does not create them twice.
            /// </summary>
            public static string Importiert = "Importiert";
            public static string NichtImportiert = "Nicht importiert";
            /// <summary>
            /// Initial message of every row, and the message ÜberprüfeUndBildeMeldung sets when it
            /// finds no problem.
            /// </summary>
            public static string OK = "OK";
            public static string InKonfigurationNichtGesetzt = "{0} ist in der Konfiguration nicht gesetzt.";
        }

        #region Klasse:

        /// <summary>
        ///     Legt die Konfiguration des Plugins fest.
        /// </summary>
        public class Konfiguration
        {
            #region Felder

            /// <summary>
            ///     Das Auffangprojekt.
            /// </summary>
            private Daten.TProject mAuffangprojekt;

            /// <summary>
            ///     Der Import-Mitarbeiter.
            /// </summary>
            private TEmployee mImportMitarbeiter;

            /// <summary>
            ///     Der Login des Import-Benutzers.
            /// </summary>
            private string mImportMitarbeiterLogin;

            /// <summary>
            ///     Die Projektnummer des Aufangprojektes.
            /// </summary>
            private string mAuffangprojektNr;

            /// <summary>
            ///     Spaltenüberschriften vorhanden.
            /// </summary>
            private bool? mSpaltenüberschriften = true;

            /// <summary>
            ///     Der zu suchende Projektname beim Nettrust-Marketplace.
            /// </summary>
            private string mProjektNameNettrustOffice = "21_Nettrust Marketplace - Office 365";

            #endregion Felder

            #region Methoden

            /// <summary>
            ///     Liest die Konfiguration des Plugins.
            /// </summary>
            /// <param name="pXMLKonfiguration">Die XML-Konfiguration</param>
            /// <return>Die Konfiguration.</return>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                // A blank or whitespace XML gives a configuration with the field defaults: column
                // headers on, the built-in default project name, and no fallback project number or
                // login.
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                    return new Konfiguration();
                // Builds the configuration from the stored XML with the DeSerialisiere extension.
                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }

            /// <summary>
            ///     Initialisiert die Konfigurationsdaten.
            /// </summary>
            /// <param name="pKontext">Der Programmkontext.</param>
            public void Initialisiere(IKontext pKontext)
            {
                // Without a project number the fallback project is cleared; Prüfe then refuses the
                // import.
                if (string.IsNullOrEmpty(Auffangprojektnr))
                    mAuffangprojekt = null;
                else
                {
                    // Looks the fallback project up by its number and accepts only exactly one
                    // match; zero or several matches leave it null.
                    var wFilter = Filterkriterien.LeereListe;
                    wFilter.Add(FilterkriteriumArt.ProjektNr, new Filterkriterium(Auffangprojektnr));
                    var wProjekte = BcProjekt.Liefere(pKontext, wFilter);
                    if (wProjekte.Count == 1)
                        mAuffangprojekt = wProjekte.First();
                    else
                        mAuffangprojekt = null;
                }

                // With no login configured, the logged-in user's employee data becomes the import
                // employee.
                if (string.IsNullOrEmpty(ImportMitarbeiterLogin))
                {
                    mImportMitarbeiter = pKontext.AngemeldeterBenutzer.MitarbeiterDaten;
                }
                else
                {
                    // Looks the employee up by login and accepts only exactly one match; otherwise
                    // the import employee is null, so every row read afterwards reports a missing
                    // employee.
                    var wFilter = Filterkriterien.LeereListe;
                    wFilter.Add(FilterkriteriumArt.LoginName, new Filterkriterium(ImportMitarbeiterLogin));
                    var wMitarbeiter = BcMitarbeiter.Liefere(pKontext, wFilter);
                    if (wMitarbeiter.Count == 1)
                        mImportMitarbeiter = wMitarbeiter.First();
                    else
                        mImportMitarbeiter = null;
                }
            }

            /// <summary>
            ///     Prüft, ob die Daten in der Konfiguration vorhanden sind.
            /// </summary>
            /// <param name="pKontext">Der Programmkontext.</param>
            public void Prüfe(IKontext pKontext)
            {
                // Resolves project and employee again from the database, so the check uses current
                // data rather than the state from OnLoad.
                Initialisiere(pKontext);

                // The exceptions thrown here are MaterialeintragException, which the import click
                // handler shows as an info message before any row is processed.
                if (string.IsNullOrEmpty(mAuffangprojektNr))
                    throw new MaterialeintragException(MaterialeintragException.ExDetail.KeinProjekt,
                        "Das Nummer des Auffang-Projekts ist in der Konfiguration des Plugins nicht definiert!", null);

                if (mAuffangprojekt == null)
                    throw new MaterialeintragException(MaterialeintragException.ExDetail.KeinProjekt,
                        "Das Auffang-Projekts gemäss Plugin-Konfiguration mit der Nummer '" + mAuffangprojektNr + "' ist nicht in der Datenbank vorhanden!", null);

                // Only a login that is set but cannot be resolved is an error; an empty login
                // already fell back to the current user in Initialisiere.
                if (!string.IsNullOrEmpty(mImportMitarbeiterLogin) && (mImportMitarbeiter == null))
                    throw new MaterialeintragException(MaterialeintragException.ExDetail.KeinProjekt,
                        "Der Mitarbeiter gemäss Plugin-Konfiguration mit dem Login '" + mImportMitarbeiterLogin + "' ist nicht in der Datenbank vorhanden!", null);
            }

            #endregion Methoden

            #region Eigenschaften

            /// <summary>
            ///     Name des Auffangprojektes in dieser Konfiguration.
            /// </summary>
            public string _Auffangprojektname => Auffangprojekt?.NameMitProjektNummer;

            /// <summary>
            ///     Das Auffangprojekt.
            /// </summary>
            public TProject Auffangprojekt => mAuffangprojekt;

            /// <summary>
            ///     Name des Mitarbeiters in dieser Konfiguration.
            /// </summary>
            public string _ImportMitarbeiterName => ImportMitarbeiter?.DisplayMember;

            /// <summary>
            ///     Der Importmitarbeiter.
            /// </summary>
            public TEmployee ImportMitarbeiter => mImportMitarbeiter;

            /// <summary>
            /// DisplayName and Description supply the label and help text for this setting wherever
            /// it is edited through component-model metadata.
            /// </summary>
            [DisplayName("Import-Mitarbeiter-Login")]
            [Description("Definieren Sie hier den Mitarbeiter-Login für den Import.")]
            public string ImportMitarbeiterLogin
            {
                get { return mImportMitarbeiterLogin; }
                set { mImportMitarbeiterLogin = value; }
            }

            [DisplayName("Auffangprojekt-Nr")]
            [Description("Definieren Sie hier die Projektnummer des Auffangprojekts für den Import.")]
            public string Auffangprojektnr
            {
                get { return mAuffangprojektNr; }
                set { mAuffangprojektNr = value; }
            }

            /// <summary>
            /// Nullable; LeseDatenEin treats null the same as true and skips the first worksheet
            /// row.
            /// </summary>
            [DisplayName("Spaltenüberschriften")]
            [Description("Definieren Sie hier, ob die Datei Spaltenüberschriften enthält.")]
            public bool? Spaltenüberschriften
            {
                get { return mSpaltenüberschriften; }
                set { mSpaltenüberschriften = value; }
            }

            /// <summary>
            /// Rows with a blank project-name cell get this name. A row whose project name equals
            /// it gets only the company in its internal text.
            /// </summary>
            [DisplayName("Projektname Nettrust Marketplace")]
            [Description("Definieren Sie den Projektnamen, nach welchem gesucht werden soll.")]
            public string ProjektNameNettrustOffice
            {
                get { return mProjektNameNettrustOffice; }
                set { mProjektNameNettrustOffice = value; }
            }

            #endregion Eigenschaften
        }

        #endregion

        #region Klasse:

        /// <summary>
        /// View model for one spreadsheet row, bound to the grid through mBindeVM; the grid columns
        /// are named after its public properties. Project, material type and currency are looked up
        /// through the stored context, and ÜberprüfeUndBildeMeldung fixes the row's message and OK
        /// flag when it is built.
        /// </summary>
        public class VMMaterialeintrag
        {
            #region Felder

            private IKontext mKontext;
            private string mProjektnameFürSuche;
            /// <summary>
            /// True when the row's project name equals the configured default name; InternerText
            /// then leaves that name out.
            /// </summary>
            private bool mSucheNachProjektnameGemPluginKonfiguration;
            /// <summary>
            /// Cache for _Projekt, filled on first access.
            /// </summary>
            private TProject mProjekt;

            private string mMeldung = MeldungsTexte.OK;
            /// <summary>
            /// Starts true and is only ever set to false by validation.
            /// </summary>
            private bool mEingeleseneDatenOK = true;

            #endregion

            #region Konstruktor

            /// <summary>
            /// Builds a row for a worksheet line that could not be read. Only the row number is
            /// set, plus the message if the error text is not blank; no context or configuration is
            /// stored.
            /// </summary>
            public VMMaterialeintrag(int pZeilennummer, string pFehlermeldung = null)
            {
                Zeilen__Nr = pZeilennummer;
                if (!string.IsNullOrWhiteSpace(pFehlermeldung))
                    Meldung = pFehlermeldung;
            }

            /// <summary>
            /// Builds a row from the read cell values. Validation runs last, because it reads every
            /// property assigned before it.
            /// </summary>
            public VMMaterialeintrag(int pZeilennummer, IKontext pKontext, Konfiguration pPluginKonfiguration,
                string pCompany, string pCustomer_ID, string pProduct_Name, string pBillableParameters,
                string pActual_Charge_Interval, decimal pAnzahl, decimal? pInternKosten, decimal? pVerkaufspreis, string pCurrency, string pProjektname)
            {
                Zeilen__Nr = pZeilennummer;
                mKontext = pKontext;
                // The fallback project and the import employee come from the configuration as it
                // was when the file was read.
                Auffangprojekt = pPluginKonfiguration.Auffangprojekt;
                _Mitarbeiter = pPluginKonfiguration.ImportMitarbeiter;                
                mProjektnameFürSuche = pProjektname;
                mSucheNachProjektnameGemPluginKonfiguration = pProjektname == pPluginKonfiguration.ProjektNameNettrustOffice;
                Company = pCompany;
                Customer_ID = pCustomer_ID;
                Product_Name = pProduct_Name;
                ExternerText = BildeExternenText(pBillableParameters, pActual_Charge_Interval);
                Anzahl = pAnzahl;
                InterneKosten = pInternKosten;
                ExterneKosten = pVerkaufspreis;
                // A blank currency cell defaults to the code "CHF", which must then exist in the
                // context's currency list.
                if (String.IsNullOrWhiteSpace(pCurrency))
                    Currency = "CHF";
                else
                    Currency = pCurrency;

                ÜberprüfeUndBildeMeldung();
            }

            #endregion

            #region Properties
            
            /// <summary>
            /// Also used by LiefereZeileZuObjekt to find a row again when the object reference
            /// cannot be found.
            /// </summary>
            public int Zeilen__Nr { get; set; }
            private string Company { get; set; }
            private string Customer_ID { get; set; }
            
            /// <summary>
            /// The customer shown comes from the resolved project, not from Customer_ID, so a row
            /// on the fallback project shows that project's customer.
            /// </summary>
            public string Kundenname => ((IListenObjekt)_Kunde)?.DisplayMember;
            private IKunde _Kunde => _Projekt?.Kunde;

            public string Projektname => _Projekt?.DisplayMember;

            /// <summary>
            /// Lazily resolves the target project and caches it. An empty customer number, a
            /// customer lookup without exactly one match, or a project search without exactly one
            /// match all give the fallback project. Example: customer "1001" found once but with
            /// two projects matching the name gives the fallback project. If the fallback project
            /// is null, nothing is cached and the lookups run again on the next access.
            /// </summary>
            public TProject _Projekt
            {
                get
                {
                    if (mProjekt != null)
                        return mProjekt;

                    if (string.IsNullOrEmpty(Customer_ID))
                    {
                        mProjekt = Auffangprojekt;
                        return mProjekt;
                    }

                    var wFilter = Filterkriterien.LeereListe;
                    wFilter.Add(FilterkriteriumArt.KundenNr, new Filterkriterium(Customer_ID));
                    var wKunden = BcKunde.Liefere(mKontext, wFilter);
                    if ((wKunden == null) || (wKunden.Count != 1) )
                    {
                        mProjekt = Auffangprojekt;
                        return mProjekt;
                    }

                    // Reuses the filter list after clearing it, so only the customer and project
                    // criteria apply to the project search.
                    wFilter.Clear();
                    wFilter.FügeHinzu(FilterkriteriumArt.KundenName, wKunden.First());
                    // Searches the customer's projects by the row's project text.
                    wFilter.Add(FilterkriteriumArt.ProjektNameNrKunde, new Filterkriterium(mProjektnameFürSuche));

                    var wProjekte = BcProjekt.Liefere(mKontext, wFilter);
                    if (wProjekte.Count == 1)
                        mProjekt = wProjekte.First();
                    else
                        mProjekt = Auffangprojekt;

                    return mProjekt;
                }
            }

            private TProject Auffangprojekt { get; set; }

            private string Product_Name { get; set; }

            public string Materialartname => _Materialart?.DisplayMember;

            /// <summary>
            /// Evaluated on every access: loads the material types and takes the first whose
            /// designation equals the product name exactly, case included; nothing is cached.
            /// </summary>
            public TMasterMaterial _Materialart
            {
                get { return BcMaterialart.Liefere(mKontext).FirstOrDefault(x => x.StrDesignation == Product_Name); }
            }

            private string Currency { get; set; }

            public string Währungsname => _Währung?.DisplayMember;

            /// <summary>
            /// Matched by exact currency code in the context's currency list on every access.
            /// </summary>
            public TMasterCurrency _Währung
            {
                get { return mKontext.Währungen.FirstOrDefault(x => x.StrCurrency == Currency); }
            }

            public TEmployee _Mitarbeiter { get; set; }

            public decimal Anzahl { get; set; }
            public decimal? InterneKosten { get; set; }
            public decimal? ExterneKosten { get; set; }
            public string ExternerText { get; set; }
            /// <summary>
            /// Computed on each access and only filled for rows that ended up on the fallback
            /// project. It holds the company, plus a newline and the searched project name unless
            /// that name is the configured default. Example: company "A", project "X" not found,
            /// gives "A", newline, "X".
            /// </summary>
            public string InternerText
            {
                get
                {
                    if ((_Projekt == null) || (Auffangprojekt == null))
                        return string.Empty;

                    if (_Projekt.ID == Auffangprojekt.ID)
                    {
                        if (mSucheNachProjektnameGemPluginKonfiguration)
                            return Company;
                        else
                            return Company + Environment.NewLine + mProjektnameFürSuche;
                    }
                    return string.Empty;
                }
            }
            
            public string Meldung
            {
                get { return mMeldung; }
                set { mMeldung = value; }
            }

            public bool _EingeleseneDatenOK
            {
                get { return mEingeleseneDatenOK; }
                set { mEingeleseneDatenOK = value; }
            }

            #endregion

            #region Methoden

            /// <summary>
            /// Joins the two texts with a newline. If one of them is blank, the other is returned
            /// unchanged, which may itself be blank or null. Example: "10 users" and "Monthly" give
            /// two lines.
            /// </summary>
            private static string BildeExternenText(string pBillableParameters, string pActual_Charge_Interval)
            {
                if (string.IsNullOrWhiteSpace(pBillableParameters) || string.IsNullOrWhiteSpace(pActual_Charge_Interval))
                {
                    return string.IsNullOrWhiteSpace(pBillableParameters) ? (pActual_Charge_Interval) : (pBillableParameters);
                }

                return pBillableParameters + Environment.NewLine + pActual_Charge_Interval;
            }

            /// <summary>
            /// Collects one line per problem and sets the row to not OK for each one. The trailing
            /// newline is trimmed away, and an empty result becomes "OK". Accessing _Projekt here
            /// triggers the project lookup for the first time.
            /// </summary>
            private void ÜberprüfeUndBildeMeldung()
            {
                mMeldung = string.Empty;

                if (_Projekt == null)
                {
                    _EingeleseneDatenOK = false;
                    mMeldung = mMeldung + string.Format(MeldungsTexte.NichtGefunden, "Projekt") + Environment.NewLine;
                }

                // Only a null customer number counts here. An empty one passes and sends _Projekt
                // to the fallback project.
                if (Customer_ID == null)
                {
                    _EingeleseneDatenOK = false;
                    mMeldung = mMeldung + string.Format(MeldungsTexte.NichtGefunden, "Kunde") + Environment.NewLine;
                }

                if (_Materialart == null)
                {
                    _EingeleseneDatenOK = false;
                    mMeldung = mMeldung + string.Format(MeldungsTexte.NichtGefundenMitWert, "Materialart", Product_Name) + Environment.NewLine;
                }

                // Null means the cost cell could not be parsed as a decimal; the message names the
                // spreadsheet's column "Costs".
                if (InterneKosten == null)
                {
                    _EingeleseneDatenOK = false;
                    mMeldung = mMeldung + string.Format(MeldungsTexte.UngültigeZahl, "Costs") + Environment.NewLine;
                }

                if (ExterneKosten == null)
                {
                    _EingeleseneDatenOK = false;
                    mMeldung = mMeldung + string.Format(MeldungsTexte.UngültigeZahl, "Sales Price") + Environment.NewLine;
                }

                if (_Währung == null)
                {
                    _EingeleseneDatenOK = false;
                    mMeldung = mMeldung + string.Format(MeldungsTexte.NichtGefundenMitWert, "Währung", Currency) + Environment.NewLine;
                }

                if (_Mitarbeiter == null)
                {
                    _EingeleseneDatenOK = false;
                    mMeldung = mMeldung + string.Format(MeldungsTexte.NichtGefunden, "Mitarbeiter") + Environment.NewLine;
                }

                // Trim drops the final newline added after the last problem line.
                mMeldung = mMeldung.Trim();

                if (string.IsNullOrEmpty(mMeldung))
                    mMeldung = MeldungsTexte.OK;
            }

            #endregion
        }

        #endregion


        #region Felder

        /// <summary>
        /// Set by ErzeugeDecorator; OnLoad, the rights check and the import dereference it.
        /// </summary>
        private BerichtDecorator mDecorator;
        /// <summary>
        /// Loaded in OnLoad and read by LeseDatenEin and by the import click.
        /// </summary>
        private Konfiguration mKonfiguration;

        #endregion

        #region Konstruktor

        public P5024_Materialimport()
        {
            InitializeComponent();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// The license is set before any file can be loaded, and the configuration is resolved
        /// before it is bound to the header labels.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Registers the spreadsheet library's license, which ExcelFile.Load in LeseDatenEin
            // relies on.
            SpreadsheetInfo.SetLicense("GEMBOX-LICENSE-KEY");

            mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
            mKonfiguration.Initialisiere(mDecorator.Kontext);
            mBindeKonfiguration.DataSource = mKonfiguration;

            // The capture date defaults to the value LetzterTagDesMonats gives for today. The
            // editor is not nullable, so the import always has a date.
            mDateTimeErfassungsdatum.DateTime = DateTime.Today.LetzterTagDesMonats();

            // Stays disabled until a file has been read into the grid.
            mButtonDatenImportieren.Enabled = false;
        }

        #endregion

        #region IBerichtImplementierung

        #region Properties

        /// <summary>
        /// The form reads its own data from the chosen file, so the report data-source members are
        /// not supported.
        /// </summary>
        public IList DatenQuelle
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public IBerichtDecorator Decorator => mDecorator;

        public bool ExcelExportIstMöglich => false;

        /// <summary>
        /// Requires the right to record other people's data, since entries are assigned to the
        /// configured import employee, who may be another user.
        /// </summary>
        public bool HatBenutzerGenügendRechte => mDecorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.ErfassenFremdeDaten;

        /// <summary>
        /// The plugin is never offered for a selected object.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstFürProgammVarianteVerfügbar => true;
        public bool IstHauptbericht => true;
        public bool IstIndividuell => true;
        public bool IstVorschauVerfügbar => false;

        public bool LayoutImportExportMöglich => false;

        public Type DatenquelleTyp => typeof(TProject);
        public Type DatenquelleTypBasis => DatenquelleTyp;

        #endregion

        #region Methoden

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Must be called before the form is shown; the decorator holds the context and the report
        /// definition whose XML holds the configuration.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, Daten.BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Only checks that ErzeugeDecorator has already run.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
        }

        /// <summary>
        /// No filter-based permission or filter check is done; access depends on
        /// HatBenutzerGenügendRechte alone.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public void ReInitialisiere()
        {
            return;
        }

        /// <summary>
        /// The running and data-source paths below are not supported; the form is started only
        /// through ZeigeAnMitFilter.
        /// </summary>
        public void Run()
        {
            throw new NotSupportedException();
        }

        public void Run(bool syncDocument)
        {
            throw new NotSupportedException();
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new NotSupportedException();
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotSupportedException();
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region Properties

        public Bitmap SymbolGross => Res.plugins_32;
        public Bitmap SymbolKlein => Res.plugins_16;

        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.MaterialimportPlugin);

        /// <summary>
        /// Delegates with an empty filter set.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Ignores the preview window and the filter and opens the form modally, which triggers
        /// OnLoad.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            ShowDialog();
        }

        #endregion

        #endregion

        #region Ereignisbehandlung

        private void mButtonDateiauswahl_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                OpenFileDialog wOpenFileDialog = new OpenFileDialog();
                if (wOpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    mLabelDateipfad.Text = wOpenFileDialog.FileName;
                    // The path is shown even when the file is missing; the handler then returns
                    // and the grid and import button stay as they were.
                    if (!String.IsNullOrWhiteSpace(wOpenFileDialog.FileName) && !File.Exists(wOpenFileDialog.FileName))
                    {
                        Meldungen.ZeigeInfoMeldung(String.Format("Die Datei '{0}' konnte nicht gefunden werden!", wOpenFileDialog.FileName));
                        return;
                    }

                    // Replaces the grid data with a new list, so earlier import statuses are lost.
                    // Rows are then auto-sized so multi-line texts show, up to three lines per the
                    // grid layout.
                    mBindeVM.DataSource = LeseDatenEin(wOpenFileDialog.FileName);
                    foreach (var wRow in mGrid.Rows)
                        if (!wRow.IsFilterRow && !wRow.IsGroupByRow)
                            wRow.PerformAutoSize();
                    // Import is possible only after a file has been read.
                    mButtonDatenImportieren.Enabled = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void mButtonDatenImportieren_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                mButtonDatenImportieren.Cursor = Cursors.WaitCursor;

                // An invalid configuration stops the import before any row is touched and is shown
                // as an info message.
                mKonfiguration.Prüfe(mDecorator.Kontext);

                // The data source is the list returned by LeseDatenEin.
                var wVmMaterialeinträge = (mBindeVM.DataSource as List<VMMaterialeintrag>);
                ErzeugeMaterialeinträge(wVmMaterialeinträge);
            }
            catch (MaterialeintragException wException)
            {
                Meldungen.ZeigeInfoMeldung(wException.Meldung);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                mButtonDatenImportieren.Cursor = Cursors.Default;
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Verarbeitung

        /// <summary>
        /// Reads the active worksheet at fixed cell positions: 0 company, 1 customer number, 3
        /// product, 11 charge interval, 13 billable parameters, 14 costs, 15 sales price, 16
        /// currency, 17 project name, 18 quantity. A row that throws while being read or built
        /// becomes an error row carrying the exception message.
        /// </summary>
        private List<VMMaterialeintrag> LeseDatenEin(string pDateiname)
        {
            // Default quantity when cell 18 does not parse.
            var wStandardanzahl = 1;

            // Einlesen der Datenzeilen
            var wTextdatei = ExcelFile.Load(pDateiname);

            var vmMaterialeinträge = new List<VMMaterialeintrag>();
            // The row number counts only rows that are processed, from 1, so with a header row the
            // second worksheet row is row 1.
            var wZeile = 1;
            foreach (var wSatz in wTextdatei.Worksheets.ActiveWorksheet.Rows)
            {
                // The header is recognised by position only: the row with index 0 is skipped
                // whatever it contains.
                if (mKonfiguration.Spaltenüberschriften.GetValueOrDefault(true) && (wSatz.Index == 0))
                    continue;

                VMMaterialeintrag wVM;
                try
                {
                    var wCompany = wSatz.Cells[0].GetFormattedValue();
                    var wCustomer_ID = wSatz.Cells[1].GetFormattedValue();
                    var wProduct_Name = wSatz.Cells[3].GetFormattedValue();
                    var wBillableParameters = wSatz.Cells[13].GetFormattedValue();
                    var wActual_Charge_Interval = wSatz.Cells[11].GetFormattedValue();

                    var wInternKosten_text = wSatz.Cells[14].GetFormattedValue();
                    var wInternKosten = LiefereDezimalzahlAusText(wInternKosten_text);

                    var wVerkaufspreis_text = wSatz.Cells[15].GetFormattedValue();
                    var wVerkaufspreis = LiefereDezimalzahlAusText(wVerkaufspreis_text);

                    var wCurrency = wSatz.Cells[16].GetFormattedValue();

                    var wProjektname = wSatz.Cells[17].GetFormattedValue();
                    // A blank project name takes the configured default name, which also marks the
                    // row for company-only internal text.
                    if (string.IsNullOrWhiteSpace(wProjektname))
                        wProjektname = mKonfiguration.ProjektNameNettrustOffice;

                    var wAnzahl_text = wSatz.Cells[18].GetFormattedValue();
                    // Example: "abc" or an empty cell gives 1. Because the default passed in is
                    // not null, GetValueOrDefault never applies.
                    var wAnzahl = LiefereDezimalzahlAusText(wAnzahl_text, wStandardanzahl).GetValueOrDefault(1);

                    wVM = new VMMaterialeintrag(wZeile, mDecorator.Kontext, mKonfiguration
                        , wCompany, wCustomer_ID, wProduct_Name , wBillableParameters, wActual_Charge_Interval
                        , wAnzahl, wInternKosten, wVerkaufspreis, wCurrency, wProjektname);
                }
                catch (Exception ex)
                {
                    wVM = new VMMaterialeintrag(wZeile, ex.Message);
                }
                finally
                {
                    // Runs for failed rows too, so numbering stays continuous.
                    wZeile++;
                }

                vmMaterialeinträge.Add(wVM);
            }

            return vmMaterialeinträge;
        }

        /// <summary>
        /// Parses with decimal.TryParse in the current culture and returns pDefault, null unless
        /// given, when parsing fails; a null cost later shows as an invalid number.
        /// </summary>
        private static decimal? LiefereDezimalzahlAusText(string pText, decimal? pDefault = null)
        {
            if (decimal.TryParse(pText, out var wAnzahl))
                return wAnzahl;
            return pDefault;
        }

        /// <summary>
        /// Finds the grid row for a view model: first by reference in the binding source, then by
        /// Zeilen__Nr if the reference is not found and the list is not empty.
        /// </summary>
        private UltraGridRow LiefereZeileZuObjekt(VMMaterialeintrag pObjekt)
        {
            var wZeilenindex = mBindeVM.IndexOf(pObjekt);
            if (wZeilenindex == -1)
            {
                if ((mBindeVM.DataSource != null) && (mBindeVM.List.Count > 0))
                {
                    var wVMRaumpersonenzuordnungen = mBindeVM.List.OfType<VMMaterialeintrag>();
                    var wElement = wVMRaumpersonenzuordnungen.FirstOrDefault(x => x.Zeilen__Nr == pObjekt.Zeilen__Nr);
                    wZeilenindex = mBindeVM.IndexOf(wElement);
                }
            }

            return mGrid.Rows.GetRowWithListIndex(wZeilenindex, false);
        }
        
        private void ErzeugeMaterialeinträge(List<VMMaterialeintrag> pVMMaterialeinträge)
        {
            try
            {
                // Disabled while rows are processed; the finally block enables it again even if an
                // exception escapes.
                mButtonDatenImportieren.Enabled = false;
                foreach (var wVMMaterialeintrag in pVMMaterialeinträge)
                {
                    var wZeile = LiefereZeileZuObjekt(wVMMaterialeintrag);
                    if (wVMMaterialeintrag.Meldung == MeldungsTexte.Importiert)
                        continue;

                    // Only rows that passed validation are saved; each is created on its resolved
                    // project.
                    if (wVMMaterialeintrag._EingeleseneDatenOK)
                    {
                        try
                        {
                            var wMaterialeintrag = BcMaterialeintrag.Erzeuge(mDecorator.Kontext, wVMMaterialeintrag._Projekt);

                            wMaterialeintrag.MaterialartStammdaten = wVMMaterialeintrag._Materialart;
                            wMaterialeintrag.StrRemarks = wVMMaterialeintrag.ExternerText;
                            wMaterialeintrag.StrIntRemarks = wVMMaterialeintrag.InternerText;
                            // Entries are created with _AnderenBetragVerrechnen set to false.
                            wMaterialeintrag._AnderenBetragVerrechnen = false;
                            wMaterialeintrag.DecQuantity = wVMMaterialeintrag.Anzahl;
                            wMaterialeintrag.DecInternallyCosts = wVMMaterialeintrag.InterneKosten;
                            wMaterialeintrag.DecExternallyCosts = wVMMaterialeintrag.ExterneKosten;
                            wMaterialeintrag.Währung = wVMMaterialeintrag._Währung;
                            wMaterialeintrag.TEmployee = wVMMaterialeintrag._Mitarbeiter;
                            // Every entry gets the single date from the capture-date editor.
                            wMaterialeintrag.DtDate = mDateTimeErfassungsdatum.DateTime;

                            // Saves after each entry, so a failing row gets the exception text as
                            // its message while rows saved before it stay saved.
                            mDecorator.Kontext.Speicher.Speichere(true);

                            wVMMaterialeintrag.Meldung = MeldungsTexte.Importiert;
                        }
                        catch (Exception ex)
                        {
                            wVMMaterialeintrag.Meldung = ex.Message;
                        }
                    }
                    else
                        wVMMaterialeintrag.Meldung = MeldungsTexte.NichtImportiert;

                    // Redraws the row so its new message appears; a row that could not be found is
                    // skipped.
                    wZeile?.Refresh(RefreshRow.FireInitializeRow);
                }
            }
            finally
            {
                mButtonDatenImportieren.Enabled = true;
            }
        }

        #endregion
    }
}
