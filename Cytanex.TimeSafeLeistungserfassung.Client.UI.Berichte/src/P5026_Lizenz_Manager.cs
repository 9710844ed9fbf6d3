/*
 * Implements a license manager dialog that runs as a report plugin on a single project. It builds
 * module license data from the project's free-definable fields and signs it into a license key
 * using the Portable.Licensing library, which is loaded at run time and called by reflection. The
 * host first calls ErzeugeDecorator, then ZeigeAnMitFilter, which stores the filter criteria and
 * opens the form modally. OnLoad then reads the plugin's XML configuration, loads the DLL, fills
 * the grid and shows the stored key and public key. The buttons generate a key pair, create and
 * store a license key on the project, validate it against the stored public key and export it to a
 * .lic file. The configuration object, the loaded assembly and the decorator are state shared by
 * all of these flows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.AttributDatentyp;
using static Cytanex.TimeSafeLeistungserfassung.Daten.AttributKlasse;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System.Xml.Serialization;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class P5026_Lizenz_Manager : Form, IBericht
    {
        /// <summary>
        /// Assembly loaded from the configured DLL path in InitialisiereSchnittstelle. Key
        /// generation, signing and validation all go through reflection on it, so it must be loaded
        /// before any button flow runs.
        /// </summary>
        private Assembly mPortableLicensing;
        /// <summary>
        /// Passed to every Prüfe call. OnLoad sets it to true so configuration problems are
        /// reported to the user instead of silently producing empty results.
        /// </summary>
        private bool mZeigeFehlermeldungenAn;
        private BerichtDecorator mDecorator;
        /// <summary>
        /// Plugin configuration deserialized from the report definition's XML. It holds the field
        /// group name, the attribute IDs for the license key and public key, the DLL path, and
        /// optionally a stored passphrase and key pair.
        /// </summary>
        private Konfiguration mKonfigurationPlugin;
        private const int mEinstellungIDPassphrase = 10000;
        private const int mEinstellungIDPrivateKey = 10001;
        private const int mEinstellungIDPublicKey = 10002;
        /// <summary>
        /// Row styles built in mGrid_InitializeLayout and applied per row in mGrid_InitializeRow to
        /// set licensed modules apart from unlicensed ones.
        /// </summary>
        private Infragistics.Win.Appearance mZeilenDarstellungModulLizenziert;
        private Infragistics.Win.Appearance mZeilenDarstellungModulNichtLizenziert;

        public P5026_Lizenz_Manager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when ShowDialog opens the form. ErzeugeDecorator and ZeigeAnMitFilter must already
        /// have set mDecorator and its Filterkriterien with a ProjektID entry.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            mZeigeFehlermeldungenAn = true;
            base.OnLoad(e);

            try
            {
                mButtonGenerieren.Enabled = true;
                
                mKonfigurationPlugin = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
                InitialisiereSchnittstelle(mKonfigurationPlugin.ProgrammpfadPortableLicensing);
            }
            catch (Exception ex)
            {
                // If reading the configuration or loading the DLL fails, generation is disabled
                // and an empty configuration replaces the partial one before the exception is
                // rethrown.
                mButtonGenerieren.Enabled = false;
                mKonfigurationPlugin = Konfiguration.Lesen(null);
                Meldungen.ZeigeInfoMeldung("Beim Lesen der Plugin-Konfiguration ist der folgende Fehler aufgetreten: " + ex.Message);
                throw;
            }
            finally
            {
                // Runs on both paths, so the configuration tab is bound to whichever configuration
                // object ended up in the field.
                mBindeKonfiguration.DataSource = mKonfigurationPlugin;
            }

            // The ProjektID filter entry is read here; LiefereProjekt reads the same entry to load
            // the project.
            int lFilterkriteriumProjektID = mDecorator.Filterkriterien[FilterkriteriumArt.ProjektID].Zahl;
            TProject lProjekt = LiefereProjekt();

            mLabelProjektName.Text = lProjekt.NameMitOptProjektNummer;
            mLabelKundenName.Text = lProjekt._KundenName;

            if (mKonfigurationPlugin.Prüfe(mDecorator.Kontext, mZeigeFehlermeldungenAn))
            {
                // Passes false so every module defined by the free fields appears, including those
                // without an Anzahl. mGrid_InitializeRow shows those rows greyed.
                List<VMLizenz> lVMLizenzen = LiefereLizenzen(lFilterkriteriumProjektID, false);
                mBindeVM.DataSource = lVMLizenzen;

                mTextEditorLizenzschlüssel.Text = LiefereLizenzschlüsselZuProjektAusDB(lProjekt);
                mTextEditorPublicKeyProjekt.Text = LieferePublicKeyZuProjektAusDB(lProjekt);

                // The key generation box is shown only when the configuration lacks a stored key
                // pair. With both keys stored, a license can be generated without manual key
                // input.
                if (string.IsNullOrWhiteSpace(mKonfigurationPlugin.PrivateKey) || string.IsNullOrWhiteSpace(mKonfigurationPlugin.PublicKey))
                {
                    ZeigeGruppeSchlüsselerzeugung();
                }
                else
                {
                    VersteckeGruppeSchlüsselerzeugung();
                }

                mButtonGenerieren.Enabled = mButtonKeysErzeugen.Enabled = true;
            }
            else
            {
                // An invalid configuration leaves an empty grid and empty key fields and disables
                // both generation buttons, so no flow starts on an incomplete setup.
                mBindeVM.DataSource = new List<VMLizenz>();
                mTextEditorLizenzschlüssel.Text = string.Empty;
                mTextEditorPublicKeyProjekt.Text = string.Empty;

                mButtonGenerieren.Enabled = mButtonKeysErzeugen.Enabled = false;
                VersteckeGruppeSchlüsselerzeugung();
            }
        }

        private void InitialisiereSchnittstelle(string pProgrammpfadProtableLicensing)
        {
            // Assembly.LoadFrom throws if the file is missing or is not an assembly; OnLoad
            // catches this and disables generation.
            mPortableLicensing = Assembly.LoadFrom(pProgrammpfadProtableLicensing);
        }

        private void VersteckeGruppeSchlüsselerzeugung()
        {
            if (mGroupBoxSchlüsselGenerieren.Visible)
            {
                mGroupBoxSchlüsselGenerieren.Visible = false;
            }
        }

        private void ZeigeGruppeSchlüsselerzeugung()
        {
            if (!mGroupBoxSchlüsselGenerieren.Visible)
            {
                mGroupBoxSchlüsselGenerieren.Visible = true;
            }
        }

        /// <summary>
        /// Reads the string value of the license-key attribute on the project. The cast needs
        /// AttributIDLizenzschlüssel to be set, which Prüfe checks before OnLoad calls this.
        /// </summary>
        private string LiefereLizenzschlüsselZuProjektAusDB(TProject pProjekt)
        {
            BcAttribut.Liefere(mDecorator.Kontext, (Guid)mKonfigurationPlugin.AttributIDLizenzschlüssel);

            return Attribut.LiefereAttributWert(pProjekt, (Guid)mKonfigurationPlugin.AttributIDLizenzschlüssel).WertZeichen;
        }

        /// <summary>
        /// Same lookup as for the license key, using the public-key attribute ID.
        /// </summary>
        private string LieferePublicKeyZuProjektAusDB(TProject pProjekt)
        {
            BcAttribut.Liefere(mDecorator.Kontext, (Guid)mKonfigurationPlugin.AttributIDPublicKey);

            return Attribut.LiefereAttributWert(pProjekt, (Guid)mKonfigurationPlugin.AttributIDPublicKey).WertZeichen;
        }

        public IList DatenQuelle { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IBerichtDecorator Decorator { get { return mDecorator; } }
        public bool ExcelExportIstMöglich { get { return false; } }
        public void ExportiereInExcel() { throw new NotSupportedException(); }

        /// <summary>
        /// Opening the manager requires only read access to projects.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get { return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffProjekte.Lesen; }
        }

        /// <summary>
        /// Must be called before Initialisiere, ZeigeAnMitFilter or OnLoad, all of which
        /// dereference mDecorator.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            if (mDecorator == null)
            { throw new Exception("Es wurde kein Berichtsdecorator erzeugt!"); }
        }

        /// <summary>
        /// Available for TProject and any type derived from it.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        { return (typeof(TProject).IsAssignableFrom(pObjektTyp)); }
        public bool IstFürProgammVarianteVerfügbar { get { return (true); } }
        public bool IstHauptbericht { get { return (true); } }
        public bool IstIndividuell { get { return (true); } }
        public bool IstVorschauVerfügbar { get { return false; } }
        public bool LayoutImportExportMöglich { get { return false; } }
        public Type DatenquelleTyp { get { return (typeof(TProject)); } }
        public Type DatenquelleTypBasis { get { return (DatenquelleTyp); } }
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien) { return true; }

        /// <summary>
        /// Accepts the criteria only if they contain a Projekt entry; otherwise asks the user to
        /// select a project.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Projekt))
            {
                return true;
            }

            Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte ein Projekt!");
            return false;
        }

        public void ReInitialisiere() { }
        public void Run() { throw new NotSupportedException(); }
        public void Run(bool syncDocument) { throw new NotSupportedException(); }
        public void SetzeDatenquelle<T>(T pElement) { throw new NotSupportedException(); }
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien) { throw new NotSupportedException(); }
        public void SetzeDatenquelle<T>(IList<T> pElemente) { throw new NotSupportedException(); }

        public Bitmap SymbolGross { get { return (Resources.plugins_32); } }
        public Bitmap SymbolKlein { get { return (Resources.plugins_16); } }
        public BerichtTyp Typ { get { return (new BerichtTyp(BerichtTyp.Konstanten.Programmfunktion)); } }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster) { ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien()); }

        /// <summary>
        /// The form opens only if the criteria carry a ProjektID, because OnLoad and LiefereProjekt
        /// read that entry directly.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.ProjektID))
            {
                // von der Anwendung beim Ausführen der Funktion übergeben
                // Der Report kann modal angezeigt werden
                ShowDialog();
            }
            else
            {
                Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte ein Projekt!");
            }
        }

        /// <summary>
        /// Collects the project attributes of the configured group that describe module licenses.
        /// It skips the two attributes that hold the license key and the public key themselves.
        /// </summary>
        private List<Attribut> LiefereFreieFelderLizenzen()
        {
            List<Attribut> lLizenzAttribute = new List<Attribut>();

            foreach (Attribut lAttribut in BcAttribut.Liefere(mDecorator.Kontext, AttributKlasse.Entität.Projekt))
            {
                if (lAttribut.Gruppe != mKonfigurationPlugin.GruppennameFreiDefinierbareFelder)
                { continue; }

                if (lAttribut.GuidID == mKonfigurationPlugin.AttributIDPublicKey)
                { continue; }

                if (lAttribut.GuidID == mKonfigurationPlugin.AttributIDLizenzschlüssel)
                { continue; }

                lLizenzAttribute.Add(lAttribut);
            }

            return lLizenzAttribute;
        }

        /// <summary>
        /// Public entry point that returns only modules with an Anzahl, sorted by module name.
        /// </summary>
        public List<VMLizenz> LiefereLizenzen(int pProjektID)
        {
            return LiefereLizenzen(pProjektID, true);
        }

        /// <summary>
        /// Reads the configuration on demand if OnLoad has not done so, and returns an empty list
        /// whenever the configuration fails Prüfe. With pNurFürProjekt false every configured
        /// module is returned; with true, only those that have an Anzahl.
        /// </summary>
        private List<VMLizenz> LiefereLizenzen(int pProjektID, bool pNurFürProjekt)
        {
            if (mKonfigurationPlugin == null)
            { mKonfigurationPlugin = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration); }

            if (mKonfigurationPlugin.Prüfe(mDecorator.Kontext, mZeigeFehlermeldungenAn))
            {
                List<Attribut> lFreieFelderLizenzen = LiefereFreieFelderLizenzen();
                
                List<VMLizenz> lVMLizenzen = LiefereAlleLizenzenMitProjektDaten(pProjektID, lFreieFelderLizenzen);
                
                if (pNurFürProjekt)
                { lVMLizenzen = ExtrahiereDefinierteLizenzen(lVMLizenzen); }

                lVMLizenzen = Sortiere(lVMLizenzen);
                
                return lVMLizenzen;
            }
            else
            { return new List<VMLizenz>(); }
        }

        /// <summary>
        /// Keeps only entries with an Anzahl, so an entry with only an Ablaufdatum is dropped. For
        /// example, module A (Anzahl 5) and module B (Ablaufdatum only) yield a list holding just
        /// A.
        /// </summary>
        private List<VMLizenz> ExtrahiereDefinierteLizenzen(List<VMLizenz> pVMLizenzen)
        {
            List<VMLizenz> lVMLizenzen = new List<VMLizenz>();

            foreach (VMLizenz lVMLizenz in pVMLizenzen)
            {
                if (lVMLizenz.Anzahl.HasValue)
                {
                    lVMLizenzen.Add(lVMLizenz);
                }
            }

            return lVMLizenzen;
        }

        /// <summary>
        /// Builds one VMLizenz per module abbreviation. Each free field's own configuration is read
        /// from its Beschreibung XML, and the project's value is copied into Anzahl or Ablaufdatum
        /// according to the field type.
        /// </summary>
        private List<VMLizenz> LiefereAlleLizenzenMitProjektDaten(int pProjektID, List<Attribut> pFreieFelderLizenzen)
        {
            bool lModulKonfigurationMussGeprüftWerden = false;
            string lBezeichnungModul = string.Empty;

            try
            {
                TProject lProjekt = BcProjekt.Liefere(mDecorator.Kontext, pProjektID);
                List<VMLizenz> lVMLizenzen = new List<VMLizenz>();

                foreach (Attribut lFreiesFeld in pFreieFelderLizenzen)
                {
                    // The flag is true only while the field's XML is deserialized, so the catch
                    // adds the field-specific message only when deserialization fails.
                    lModulKonfigurationMussGeprüftWerden = true;
                    lBezeichnungModul = lFreiesFeld.Bezeichnung;
                    KonfigurationFreiesFeld lKonfigurationFreiesFeld = KonfigurationFreiesFeld.Lesen(lFreiesFeld.Beschreibung);
                    lModulKonfigurationMussGeprüftWerden = false;

                    // A single misconfigured field makes the whole result empty, not just that
                    // module's entry.
                    if (!lKonfigurationFreiesFeld.Prüfe(lFreiesFeld, mZeigeFehlermeldungenAn))
                    { return new List<VMLizenz> { }; }

                    // Fields that share a ModulKuerzel merge into one entry. An Anzahl field and
                    // an Ablaufdatum field both with abbreviation ZE give one row holding both
                    // values.
                    VMLizenz lVMLizenz = lVMLizenzen.FirstOrDefault(x => x.ModulKürzel == lKonfigurationFreiesFeld.ModulKuerzel);

                    if (lVMLizenz == null)
                    {
                        lVMLizenz = new VMLizenz(lKonfigurationFreiesFeld.ModulKuerzel, lKonfigurationFreiesFeld.ModulBezeichnung);
                        lVMLizenzen.Add(lVMLizenz);
                    }

                    switch (lKonfigurationFreiesFeld.Typ)
                    {
                        case KonfigurationFreiesFeld.FeldTyp.Anzahl:
                            lVMLizenz.Anzahl = lProjekt.LiefereAttributWert(lFreiesFeld.GuidID).WertGanzzahl;
                            break;
                        case KonfigurationFreiesFeld.FeldTyp.Ablaufdatum:
                            lVMLizenz.Ablaufdatum = lProjekt.LiefereAttributWert(lFreiesFeld.GuidID).WertDatum;
                            break;
                        default:
                            break;
                    }
                }

                // Sorted here by module name; LiefereLizenzen sorts again after filtering.
                return lVMLizenzen.OrderBy(x => x.ModulBezeichnung).ToList();
            }
            catch (Exception ex)
            {
                if (lModulKonfigurationMussGeprüftWerden)
                {
                    Meldungen.ZeigeInfoMeldung("Beim Lesen der Konfiguration des frei definierbaren Lizenzfeldes '" + lBezeichnungModul + "' ist der folgende Fehler aufgetreten: " + ex.Message);
                }
                throw;
            }
        }

        public List<VMLizenz> Sortiere(List<VMLizenz> pLizenzen)
        {
            return pLizenzen.OrderBy(x => x.ModulBezeichnung).ToList();
        }

        private void mButtonGenerieren_Click(object sender, EventArgs e)
        {
            ErzeugeLizenzSchlüsselAblauf();
        }

        /// <summary>
        /// Builds and signs a license through the library's LicenseBuilder by reflection. Module
        /// abbreviations map to Anzahl as product features and to Ablaufdatum as additional
        /// attributes. The customer name and e-mail become the licensee, and a new GUID identifies
        /// the license.
        /// </summary>
        private object ErzeugeLizenzSchlüssel(TProject pProjekt, List<VMLizenz> pVMLizenzen)
        {
            Dictionary<string, string> lFeatures = new Dictionary<string, string>();
            Dictionary<string, string> lAttribute = new Dictionary<string, string>();

            foreach (VMLizenz lVMLizenz in pVMLizenzen)
            {
                // Anzahl.Value needs every entry to have an Anzahl, which the caller ensures
                // through ExtrahiereDefinierteLizenzen. Add needs unique abbreviations, which the
                // merge in LiefereAlleLizenzenMitProjektDaten provides.
                lFeatures.Add(lVMLizenz.ModulKürzel, lVMLizenz.Anzahl.Value.ToString());
                if (lVMLizenz.Ablaufdatum.HasValue)
                {
                    // The date is written in the current culture's short date format.
                    lAttribute.Add(lVMLizenz.ModulKürzel, lVMLizenz.Ablaufdatum.Value.ToShortDateString());
                }
            }

            // oefentliche Methoden des Typen
            object lLicenseBuilder = mPortableLicensing.CreateInstance("Portable.Licensing.LicenseBuilder");
            lLicenseBuilder.GetType().GetMethod("WithUniqueIdentifier").Invoke(lLicenseBuilder, new object[] { Guid.NewGuid() });
            lLicenseBuilder.GetType().GetMethod("LicensedTo", new Type[] { typeof(string), typeof(string) }).Invoke(lLicenseBuilder, new object[] { pProjekt._KundenName, pProjekt._KundenEMail });
            lLicenseBuilder.GetType().GetMethod("WithAdditionalAttributes", new Type[] { typeof(IDictionary<string, string>) }).Invoke(lLicenseBuilder, new object[] { lAttribute });
            lLicenseBuilder.GetType().GetMethod("WithProductFeatures", new Type[] { typeof(IDictionary<string, string>) }).Invoke(lLicenseBuilder, new object[] { lFeatures });

            // Signs with the private key and passphrase resolved by the properties, where text box
            // input takes precedence over the stored configuration.
            return lLicenseBuilder.GetType().GetMethod("CreateAndSignWithPrivateKey").Invoke(lLicenseBuilder, new object[] { PrivateKey, Passphrase });
        }

        /// <summary>
        /// Checks, in this order: a valid configuration, confirmation to overwrite an existing key,
        /// at least one configured module, at least one module with an Anzahl, and both keys
        /// present. Only then does it create, show, store and optionally export the key.
        /// </summary>
        private void ErzeugeLizenzSchlüsselAblauf()
        {
            if (mKonfigurationPlugin == null || !mKonfigurationPlugin.Prüfe(mDecorator.Kontext, mZeigeFehlermeldungenAn))
            {
                Meldungen.ZeigeInfoMeldung("Ein Lizenzschlüssel kann nur mit vollständier Konfiguration erzeugt werden!");
                return;
            }

            // A non-empty key field means a key is already stored for the project, so the user
            // must confirm overwriting it.
            if (!string.IsNullOrWhiteSpace(mTextEditorLizenzschlüssel.Text))
            {
                if (Meldungen.ZeigeJaNeinMeldung(null, "Zu diesem Projekt ist bereits ein Lizenzschlüssel gespeichert. Wollen Sie trotzdem weiterfahren?") == MsgBoxJaNeinAntwort.Nein)
                { return; }
            }

            // Uses the list bound to the grid in OnLoad, which includes modules without an Anzahl;
            // hence the second filter below.
            List<VMLizenz> lLizenzenZuProjektAusBindingSource = LizenzenZuProjektAusBindingSource;

            if (lLizenzenZuProjektAusBindingSource.Count == 0)
            {
                Meldungen.ZeigeInfoMeldung("Ein Lizenzschlüssel kann nur erzeugt werden, wenn Lizenzinformationen zum Projekt vorhanden sind!");
                return;
            }

            lLizenzenZuProjektAusBindingSource = ExtrahiereDefinierteLizenzen(lLizenzenZuProjektAusBindingSource);

            if (lLizenzenZuProjektAusBindingSource.Count == 0)
            {
                Meldungen.ZeigeInfoMeldung("In diesem Projekt sind zu keinem Modul die Lizenzangaben vollständig definiert!");
                return;
            }

            // When neither the text boxes nor the configuration supply both keys, the key box is
            // shown so the user can enter or generate them.
            if (string.IsNullOrWhiteSpace(PrivateKey) || string.IsNullOrWhiteSpace(PublicKey))
            {
                ZeigeGruppeSchlüsselerzeugung();
                Meldungen.ZeigeInfoMeldung("Definieren Sie bitte den Private Key und den Public Key!");
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            TProject lProjekt = LiefereProjekt();
            object lLizenzschlüssel = ErzeugeLizenzSchlüssel(lProjekt, lLizenzenZuProjektAusBindingSource);
            mTextEditorLizenzschlüssel.Text = lLizenzschlüssel.ToString();
            // Stores the public key used for signing alongside the license key, so later
            // validation checks against the matching key.
            mTextEditorPublicKeyProjekt.Text = PublicKey;
            SpeichereLizenzschlüsselUndPublicKey(lProjekt, lLizenzschlüssel, PublicKey);

            if (Meldungen.ZeigeJaNeinMeldung(null, "Der Lizenzschlüssel wurde erfolgreich erzeugt und zum Projekt gespeichert!\n\r\n\rWollen Sie eine Lizenzdatei erstellen?") == MsgBoxJaNeinAntwort.Ja)
            {
                ExportiereLizenzschlüsselInDatei(lLizenzschlüssel);
            }

            this.Cursor = Cursors.Default;
        }

        private void ExportiereLizenzschlüsselInDatei(object pLizenzschlüssel)
        {
            ExportiereLizenzschlüsselInDatei(pLizenzschlüssel.ToString());
        }

        /// <summary>
        /// Writes the key as UTF-8 text to a .lic file chosen by the user. Cancelling the dialog
        /// writes nothing.
        /// </summary>
        private void ExportiereLizenzschlüsselInDatei(string pLizenzschlüssel)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "License (*.lic)|*.lic";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.RestoreDirectory = true;


                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    File.WriteAllText(saveFileDialog.FileName, pLizenzschlüssel.ToString(), Encoding.UTF8);
                }
            }
        }

        /// <summary>
        /// Writes the license key and public key into the project's two configured attributes. It
        /// creates an attribute value where none exists or its Wert is null, and persists both with
        /// one save of the context.
        /// </summary>
        private void SpeichereLizenzschlüsselUndPublicKey(TProject pProjekt, object pLizenzschlüssel, string pPublicKey)
        {
            Attribut lAttributLizenzschlüssel = BcAttribut.Liefere(mDecorator.Kontext, (Guid)mKonfigurationPlugin.AttributIDLizenzschlüssel);
            AttributWert lLizenzschlüssel = Attribut.LiefereAttributWert(pProjekt, (Guid)mKonfigurationPlugin.AttributIDLizenzschlüssel);
            if (lLizenzschlüssel == null || lLizenzschlüssel.Wert == null)
            {
                lLizenzschlüssel = BcAttributWert.Erzeuge(mDecorator.Kontext, lAttributLizenzschlüssel, pProjekt);
            }
            lLizenzschlüssel.WertZeichen = pLizenzschlüssel.ToString();

            Attribut lAttributPublicKey = BcAttribut.Liefere(mDecorator.Kontext, (Guid)mKonfigurationPlugin.AttributIDPublicKey);
            AttributWert lPublicKey = Attribut.LiefereAttributWert(pProjekt, (Guid)mKonfigurationPlugin.AttributIDPublicKey);
            if (lPublicKey == null || lPublicKey.Wert == null)
            {
                lPublicKey = BcAttributWert.Erzeuge(mDecorator.Kontext, lAttributPublicKey, pProjekt);
            }
            lPublicKey.WertZeichen = pPublicKey;

            mDecorator.Kontext.Speicher.Speichere(false);
        }

        /// <summary>
        /// Reads the project ID from the filter criteria set in ZeigeAnMitFilter and loads that
        /// project.
        /// </summary>
        private TProject LiefereProjekt()
        {
            int lFilterkriteriumProjektID = mDecorator.Filterkriterien[FilterkriteriumArt.ProjektID].Zahl;
            return BcProjekt.Liefere(mDecorator.Kontext, lFilterkriteriumProjektID);
        }

        /// <summary>
        /// A non-blank text box value takes precedence; otherwise the key stored in the
        /// configuration is used, which may be null.
        /// </summary>
        private string PrivateKey
        {
            get
            {
                if (string.IsNullOrWhiteSpace(mTextBoxPrivateKey.Text))
                {
                    return mKonfigurationPlugin.PrivateKey;
                }
                else
                {
                    return mTextBoxPrivateKey.Text;
                }
            }
        }

        /// <summary>
        /// Works like PrivateKey but falls back to an empty string when no passphrase is stored, so
        /// signing always receives a string.
        /// </summary>
        private string Passphrase
        {
            get
            {
                if (string.IsNullOrWhiteSpace(mTextBoxPassphrase.Text))
                {
                    return mKonfigurationPlugin.Passphrase ?? string.Empty;
                }
                else
                {
                    return mTextBoxPassphrase.Text;
                }
            }
        }

        private string PublicKey
        {
            get
            {
                if (string.IsNullOrWhiteSpace(mTextBoxPublicKey.Text))
                {
                    return mKonfigurationPlugin.PublicKey;
                }
                else
                {
                    return mTextBoxPublicKey.Text;
                }
            }
        }

        /// <summary>
        /// Returns the list bound to the grid as set in OnLoad.
        /// </summary>
        private List<VMLizenz> LizenzenZuProjektAusBindingSource
        {
            get
            {
                try
                {
                    return mBindeVM.DataSource as List<VMLizenz>;
                }
                catch
                {
                    return new List<VMLizenz>();
                }
            }
        }

        private void mButtonErzeugeSchlüsselpaar_Click(object sender, EventArgs e)
        {
            ErzeugeSchlüsselpaarAblauf();
        }

        /// <summary>
        /// Asks before replacing a stored key pair and before creating a private key without a
        /// passphrase. It then generates a key pair, shows both keys, and optionally stores the
        /// passphrase and keys in the plugin configuration.
        /// </summary>
        private void ErzeugeSchlüsselpaarAblauf()
        {
            if (!string.IsNullOrWhiteSpace(mKonfigurationPlugin.PrivateKey) || !string.IsNullOrWhiteSpace(mKonfigurationPlugin.PublicKey))
            {
                if (Meldungen.ZeigeJaNeinMeldung(null, "In der Datenbank ist bereits ein Schlüsselpaar gespeichert.\r\n\r\nWollen Sie wirklich ein neues Schlüsselpaar generieren?") == MsgBoxJaNeinAntwort.Nein)
                { return; }
            }

            if (string.IsNullOrWhiteSpace(mTextBoxPassphrase.Text))
            {
                if (Meldungen.ZeigeJaNeinMeldung(null, "Der Private Key wird nicht mit einer Passphrase geschützt?\r\n\r\n" + Strings.MeldungTrotzdemWeiterfahren + "?") == MsgBoxJaNeinAntwort.Nein)
                { return; }
            }

            this.Cursor = Cursors.WaitCursor;
            bool lCursorZuruecksetzen = true;

            try
            {
                object lOldKeys = ErzeugeSchlüsselpaar();
                // Cleared right after generation, so the catch shows its message only for failures
                // inside ErzeugeSchlüsselpaar; later failures are rethrown without it.
                lCursorZuruecksetzen = false;

                if (lOldKeys == null)
                {
                    Meldungen.ZeigeInfoMeldung("Das Schlüsselpaar konnte aus unbekannten Gründen nicht erzeugt werden!");
                    return;
                }

                string lPrivateKey = string.Empty;
                // The private key is exported encrypted with the passphrase typed in the box,
                // which may be empty after the user's confirmation.
                lPrivateKey = lOldKeys.GetType().GetMethod("ToEncryptedPrivateKeyString").Invoke(lOldKeys, new object[] { mTextBoxPassphrase.Text }).ToString();
                mTextBoxPrivateKey.Text = lPrivateKey;

                string lPublicKey = string.Empty;
                lPublicKey = lOldKeys.GetType().GetMethod("ToPublicKeyString").Invoke(lOldKeys, null).ToString();
                mTextBoxPublicKey.Text = lPublicKey.ToString();

                // Declining leaves the keys only in the text boxes, where the PrivateKey and
                // PublicKey properties pick them up for this session.
                if (Meldungen.ZeigeJaNeinMeldung(null, "Wollen Sie die Passphrase und das erzeugte Schlüsselpaar in der Datenbank speichern?\r\n\r\nAndernfalls müssen Sie sich diese Daten an einem anderen Ort merken und jedes Mal manuell eintragen, wenn ein Lizenzschlüssel erzeugt werden soll!") == MsgBoxJaNeinAntwort.Ja)
                {
                    mKonfigurationPlugin.Passphrase = mTextBoxPassphrase.Text;
                    mKonfigurationPlugin.PrivateKey = lPrivateKey;
                    mKonfigurationPlugin.PublicKey = lPublicKey;
                    SpeicherePluginKonfiguration();
                    Meldungen.ZeigeInfoMeldung("Die Passphrase, der Private Key und der Public Key wurden erfolgreich in der Datenbank gespeichert!");
                }
            }
            catch (Exception ex)
            {
                if (lCursorZuruecksetzen)
                {
                    Meldungen.ZeigeInfoMeldung("Beim Generieren des Schlüsselpaars ist der folgende Fehler aufgetreten: " + ex.Message);
                }
                throw;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Serializes the whole configuration, including any stored keys, into the report
        /// definition's XML and saves the context. Errors are shown and then rethrown.
        /// </summary>
        private void SpeicherePluginKonfiguration()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                string lKonfiguration = mKonfigurationPlugin.Serialisiere();

                mDecorator.Berichtsdefinition.XMLKonfiguration = lKonfiguration;
                mDecorator.Kontext.Speicher.Speichere(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Beim Speichern der Konfiguration ist der folgende Fehler aufgetreten:{0}{1}",
                                System.Environment.NewLine,
                                ex.Message));
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Instantiates the library's key generator by type name and invokes GenerateKeyPair on it.
        /// The caller handles the returned key pair object further by reflection.
        /// </summary>
        private object ErzeugeSchlüsselpaar()
        {
            // die Klasse mit dem Generator
            object lKeyGenerator = mPortableLicensing.CreateInstance("Portable.Licensing.Security.Cryptography.KeyGenerator");
            
            // die öffentliche Methode des Typen
            return lKeyGenerator.GetType().GetMethod("GenerateKeyPair").Invoke(lKeyGenerator, null);
        }

        /// <summary>
        /// Rows with an Anzahl get the licensed style and all others the grey italic style. Rows
        /// whose list object is not a VMLizenz keep their appearance.
        /// </summary>
        private void mGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            VMLizenz lVMLizenz = e.Row.ListObject as VMLizenz;

            if (lVMLizenz == null)
            { return; }

            if (lVMLizenz.Anzahl.HasValue)
            {
                e.Row.Appearance = mZeilenDarstellungModulLizenziert;
            }
            else
            {
                e.Row.Appearance = mZeilenDarstellungModulNichtLizenziert;
            }
        }

        /// <summary>
        /// Clones the band's row appearance twice, so the two styles are separate objects and
        /// changing the unlicensed one leaves licensed rows untouched.
        /// </summary>
        private void mGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            mZeilenDarstellungModulLizenziert = (Infragistics.Win.Appearance)e.Layout.Bands[0].Override.RowAppearance.Clone();
            mZeilenDarstellungModulNichtLizenziert = (Infragistics.Win.Appearance)e.Layout.Bands[0].Override.RowAppearance.Clone();
            mZeilenDarstellungModulNichtLizenziert.ForeColor = Color.DarkGray;
            mZeilenDarstellungModulNichtLizenziert.FontData.Italic = DefaultableBoolean.True;
        }

        /// <summary>
        /// Only reveals the key generation box; the key pair itself is created by that box's own
        /// button.
        /// </summary>
        private void mButtonKeysErzeugen_Click(object sender, EventArgs e)
        {
            ZeigeGruppeSchlüsselerzeugung();
        }

        private void mButtonLizenzValidieren_Click(object sender, EventArgs e)
        {
            ValidiereLizenzAblauf();
        }

        /// <summary>
        /// Requires both a license key and a public key in the project fields before validating.
        /// </summary>
        private void ValidiereLizenzAblauf()
        {
            if (string.IsNullOrWhiteSpace(mTextEditorLizenzschlüssel.Text))
            {
                Meldungen.ZeigeInfoMeldung("Es ist kein Lizenzschlüssel zum Projekt definiert!");
                return;
            }
            if (string.IsNullOrWhiteSpace(mTextEditorPublicKeyProjekt.Text))
            {
                Meldungen.ZeigeInfoMeldung("Es ist kein Public Key zum Lizenzschlüssel dieses Projekts definiert!");
                return;
            }
            
            try
            {
                this.Cursor = Cursors.WaitCursor;

                ValidiereLizenz();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the license text, builds a validation chain, adds a signature check against the
        /// project's public key, and evaluates the chain through AssertValidLicense.
        /// </summary>
        private void ValidiereLizenz()
        {
            object lLizenz = mPortableLicensing.GetType("Portable.Licensing.License").GetMethod("Load", new Type[] { typeof(string) }).Invoke(mPortableLicensing, new object[] { mTextEditorLizenzschlüssel.Text });
            
            Type lTypeLicensevalidationextensions = mPortableLicensing.GetType("Portable.Licensing.Validation.LicenseValidationExtensions");
            object lErrors = lTypeLicensevalidationextensions.GetMethod("Validate").Invoke(lTypeLicensevalidationextensions, new object[] { lLizenz });
            lTypeLicensevalidationextensions.GetMethod("Signature").Invoke(lTypeLicensevalidationextensions, new object[] { lErrors, mTextEditorPublicKeyProjekt.Text });

            IEnumerable<object> lErrorList = lErrors.GetType().GetMethod("AssertValidLicense").Invoke(lErrors, null) as IEnumerable<object>;

            string lMessage = "Bei der Validierung sind folgende Fehler aufgetreten:\r\n";

            // The loop returns after the first failure, so the message lists one failure with its
            // type name, message and resolution hint. An empty sequence reports a valid signature.
            foreach (var lError in lErrorList)
            {
                var lMethodMessage = lError.GetType().GetProperty("Message").GetValue(lError, null);
                var lMethodHowToResolve = lError.GetType().GetProperty("HowToResolve").GetValue(lError, null);
                lMessage += String.Format("\r\n{0}: {1} - {2}", lError.GetType().Name, lMethodMessage, lMethodHowToResolve);

                Meldungen.ZeigeInfoMeldung(lMessage);
                return;
            }

            Meldungen.ZeigeInfoMeldung("Die Signatur des Lizenzschlüssels ist gültig!");
        }

        private void mButtonExportieren_Click(object sender, EventArgs e)
        {
            ExportiereLizenzschlüsselInDateiAblauf();
        }

        /// <summary>
        /// Exports the key currently shown in the project field, not a newly generated one.
        /// </summary>
        private void ExportiereLizenzschlüsselInDateiAblauf()
        {
            if (string.IsNullOrWhiteSpace(mTextEditorLizenzschlüssel.Text))
            {
                Meldungen.ZeigeInfoMeldung("Es ist kein Lizenzschlüssel zum Projekt definiert!");
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            ExportiereLizenzschlüsselInDatei(mTextEditorLizenzschlüssel.Text);

            this.Cursor = Cursors.Default;
        }
    }
}
