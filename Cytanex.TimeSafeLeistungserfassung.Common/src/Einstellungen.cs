/*
 * Holds one user's personal UI and workflow preferences as a settings object derived from
 * IF4.SpeicherbaresObjekt, which supplies the actual file reading and writing. Each property
 * setter stores its value and raises the mGeändert flag, and that flag decides whether Speichern
 * writes anything at all. The expected order is Lesen, which loads the object from the file named
 * by mKonfigurationsDateiName in the user's ApplicationData folder and clears the flag, then any
 * number of setter calls, then Speichern, which writes only if something was assigned since the
 * last load or save. Field initializers give the values a newly constructed object starts with.
 */
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using System;
using System.ComponentModel;
using IF4 = Cytanex.EAP.Common;
using System.IO;

namespace Cytanex.TimeSafeLeistungserfassung.Common
{
    /// <summary>
    /// Every public property below follows one pattern: the getter returns its backing field, and
    /// the setter stores the value and sets mGeändert. The flag is set even when the new value
    /// equals the old one, so any assignment at all makes the next Speichern call write the file.
    /// None of the setters validates or range-checks its input.
    /// </summary>
    public class PersönlicheEinstellungen : IF4.SpeicherbaresObjekt
    {
        /// <summary>
        /// Both Lesen and KonfigurationsDatei build their paths from this name. If it is changed, a
        /// file saved under the old name is no longer the one Lesen reads.
        /// </summary>
        private const string mKonfigurationsDateiName = "TimeSafeLeistungserfassungPersönlicheEinstellungen.config";

        /// <summary>
        /// Zuletzt verwendete Datenbankverbindungsdatei
        /// </summary>
        private string mZuletztVerwendeteDatenbankverbindungsdatei = "";

        /// <summary>
        /// Letzter ausgewählter Navigationseintrag
        /// </summary>
        private int mLetzterNavigationseintrag = 1;

        /// <summary>
        /// Fields with an initializer start with that value in a freshly constructed object. Fields
        /// without one start at the C# type default: false for bool, 0 for int, null for the
        /// nullable types.
        /// </summary>
        private bool mGraphischeTagesansichtAnzeigen = true;

        private bool mAnmeldungNachErzeugungNeuerMandant;

        private int mBreiteNavigationLinks = 265;

        private bool mPauschaleNettobetrag = true;

        private bool mHonorarauftragNettobetrag = true;

        private bool mAkontoNettobetrag;

        private bool mArbeitsübersichtTotal = true;

        private bool mArbeitsübersichtZwischensumme;

        private bool mArbeitsübersichtSummenOben;

        private bool mArbeitsübersichtZusätzlicheGruppierungsspalten;

        private bool mArbeitsübersichtGruppenAufklappen = true;

        /// <summary>
        /// Starts at Konstanten.AlleID rather than at a specific id, so the filter begins
        /// unrestricted in name.
        /// </summary>
        private int mFIBUFilterRechnungenZahlungen = Konstanten.AlleID;

        /// <summary>
        /// Nullable ids stay null until a setter assigns one, so null means that no account has
        /// been remembered yet.
        /// </summary>
        private int? mZahlungskontoIdESR;

        private int? mZahlungskontoIdManuelleZahlung;

        /// <summary>
        /// Stays null until a Mandant is chosen; a Guid? is used so that "none chosen" can be told
        /// apart from Guid.Empty.
        /// </summary>
        private Guid? mFIBUFilterMandant;

        /// <summary>
        /// Letzter ausgewählter ESR-Definitionen
        /// </summary>
        private int? mESRFormatID;

        private int mBreiteZeiteinträgeGrafikTagLeistungserfassung = 300;

        private bool mAlleLeistungenVisierenAnzeigen;

        private bool mProjekteErweiterterFilterAnzeigen = true;

        private bool mAufgabenErweiterterFilterAnzeigen = true;

        private bool mSpaltenselektionAlphabetisch = true;

        private DateTime? mStundensätzeAnpassenAb;

        /// <summary>
        /// Explicitly set to Kein, because Kein has the value 1, and the enum's default of 0
        /// matches none of its members.
        /// </summary>
        private AktivitätUltraTile mAktivitätUltraTileGross = AktivitätUltraTile.Kein;

        private float mReportViewerZoom = 1.0f;

        private int mReportViewerViewType = 2;

        private bool mAdressenErweiterterFilterAnzeigen = true;

        private bool mVerbindungenErweiterterFilterAnzeigen = true;

        private int mSchriftgrösseZoomFaktorInProzent = 100;

        private bool mStundensätzeAnpassenAlle = true;

        private bool mVersendeMahnungNachAuslösung;

        private bool mDruckvorschauMahnungNachAuslösung = true;

        private bool mAufgabenserieVerlaufErledigteAufgabeLöschen = true;

        private bool mAufgabenserieVerlaufAufZukünftigeÜbernehmen = true;

        /// <summary>
        /// Evaluated once per instance at construction time, from the current user's Personal
        /// (documents) folder.
        /// </summary>
        private string mVerzeichnisPdfArchivdateiExport = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        private bool mERechnungEinreichenAnServiceProvider;

        private bool mERechnungMitWarnungEinreichen;

        private bool mERechnungAlsDateiSpeichern = true;

        /// <summary>
        /// Evaluated at construction time by combining the system temp path with a fixed subfolder
        /// name; nothing here creates that folder on disk.
        /// </summary>
        private string mERechnungAlsDateiSpeichernSpeicherort = Path.Combine(Path.GetTempPath(), "TimeSafe Leistungserfassung - E-Rechnungen");

        private int mBreiteProjektDialogStrukturProjektbaum = 300; // Muss initialisiert werden um ObjektFileserializer nicht zu verwirren

        /// <summary>
        /// Dirty flag. It is raised by every setter, cleared by Lesen after loading and cleared by
        /// Speichern after the base write returns, so while it is false Speichern skips the write
        /// entirely.
        /// </summary>
        private bool mGeändert;

        /// <summary>
        /// The public parameterless constructor leaves every field at its initializer value and
        /// leaves mGeändert false.
        /// </summary>
        public PersönlicheEinstellungen()
        { }

        /// <summary>
        /// Speicherort der Konfigurationsdatei.
        /// </summary>
        [DisplayName("P1 Konfigurationsdatei")]
        [Description("Speicherort dieser Konfiguration")]
        public string KonfigurationsDatei 
        { 
            // The getter has no setter, so it cannot be assigned and never raises mGeändert. Each
            // call recomputes the value by passing the fixed file name to the base class's
            // KompletterPfad.
            get
            {
                return KompletterPfad(mKonfigurationsDateiName);
            }
        }

        /// <summary>
        /// Zuletzt verwendete Datenbankverbindungsdatei
        /// </summary>
        [DisplayName("P2 Dateiname der zuletzt verwendeten Datenbankverbindungsdatei")]
        [Description("Dateiname der zuletzt verwendeten Datenbankverbindungsdatei zur TimeSafe Datenbank")]
        public string ZuletztVerwendeteDatenbankverbindungsdatei
        {
            get
            {
                return mZuletztVerwendeteDatenbankverbindungsdatei;
            }
            // Storing the same file name again still counts as a change and triggers a write on
            // the next Speichern.
            set
            {
                mZuletztVerwendeteDatenbankverbindungsdatei = value; 
                mGeändert = true;
            }
        }

        /// <summary>
        /// Letzter ausgewählter Navigationseintrag
        /// </summary>
        [DisplayName("P3 Zuletzt selektierter Navigationseintrag")]
        [Description("Zuletzt selektierter Navigationseintrag")]
        public int LetzterNavigationseintrag
        { 
            get
            {
                return mLetzterNavigationseintrag;
            }
            // The default of 1 is taken from the field initializer, and any int is accepted
            // without checking.
            set
            {
                mLetzterNavigationseintrag = value; 
                mGeändert = true;
            }
        }

        [DisplayName("P4 Graphische Tagesansicht anzeigen")]
        [Description("Graphische Tagesansicht anzeigen")]
        public bool GraphischeTagesansichtAnzeigen
        {
            get
            {
                return mGraphischeTagesansichtAnzeigen;
            }
            set 
            { 
                mGraphischeTagesansichtAnzeigen = value; 
                mGeändert = true; 
            }
        }

        [DisplayName("P5 Anmeldung nach Erstellung Mandant")]
        [Description("Anmeldung nach Erstellung Mandant")]
        public bool AnmeldungNachErzeugungNeuerMandant 
        {
            get
            {
                return mAnmeldungNachErzeugungNeuerMandant;
            }
            set 
            { 
                mAnmeldungNachErzeugungNeuerMandant = value; 
                mGeändert = true; 
            }
        }

        [DisplayName("P6 Breite der Hauptnavigation auf der linken Seite")]
        [Description("Breite der Hauptnavigation auf der linken Seite")]
        public int BreiteNavigationLinks 
        { 
            get 
            {
                return mBreiteNavigationLinks;
            }
            // There is no range check: zero or negative widths are stored exactly as given and
            // will be persisted by the next Speichern.
            set 
            { 
                mBreiteNavigationLinks = value; 
                mGeändert = true; 
            }
        }

        [DisplayName("P7 Pauschalen: Eingabe Nettobeitrag")]
        [Description("Pauschalen: Eingabe Nettobeitrag")]
        public bool PauschaleNettobetrag 
        { 
            get
            {
                return mPauschaleNettobetrag;
            }
            set 
            { 
                mPauschaleNettobetrag = value; 
                mGeändert = true; 
            }
        }

        [DisplayName("P8 Honorarauftrag: Eingabe Nettobeitrag")]
        [Description("Honorarauftrag: Eingabe Nettobeitrag")]
        public bool HonorarauftragNettobetrag 
        { 
            get
            {
                return mHonorarauftragNettobetrag;
            }
            set 
            { 
                mHonorarauftragNettobetrag = value; 
                mGeändert = true; 
            }
        }

        [DisplayName("P9 Akontoeintrag: Eingabe Nettobeitrag")]
        [Description("Akontoeintrag: Eingabe Nettobeitrag")]
        public bool AkontoNettobetrag 
        { 
            get
            {
                return mAkontoNettobetrag;
            }
            set 
            { 
                mAkontoNettobetrag = value; 
                mGeändert = true; 
            }
        }

        [DisplayName("P10 Arbeitsübersicht: Total anzeigen")]
        [Description("Arbeitsübersicht: Total anzeigen")]
        public bool ArbeitsübersichtTotal 
        { 
            get
            {
                return mArbeitsübersichtTotal;
            }
            set 
            { 
                mArbeitsübersichtTotal = value; 
                mGeändert = true; 
            }
        }

        [DisplayName("P11 Arbeitsübersicht: Zwischensumme anzeigen")]
        [Description("Arbeitsübersicht: Zwischensumme anzeigen")]
        public bool ArbeitsübersichtZwischensumme 
        { 
            get
            {
                return mArbeitsübersichtZwischensumme;
            }
            set 
            { 
                mArbeitsübersichtZwischensumme = value; 
                mGeändert = true; 
            }
        }

        [DisplayName("P12 Arbeitsübersicht: Summen oben anzeigen")]
        [Description("Arbeitsübersicht: Summen oben anzeigen")]
        public bool ArbeitsübersichtSummenOben 
        { 
            get
            {
                return mArbeitsübersichtSummenOben;
            }
            set 
            { 
                mArbeitsübersichtSummenOben = value; 
                mGeändert = true; 
            }
        }

        [DisplayName("P13 Arbeitsübersicht: Zusätzliche Gruppierungsspalten angezeigen")]
        [Description("Arbeitsübersicht: Zusätzliche Gruppierungsspalten angezeigen")]
        public bool ArbeitsübersichtZusätzlicheGruppierungsspalten 
        { 
            get
            {
                return mArbeitsübersichtZusätzlicheGruppierungsspalten;
            }
            set 
            { 
                mArbeitsübersichtZusätzlicheGruppierungsspalten = value; 
                mGeändert = true; 
            }
        }

        [DisplayName("P14 Arbeitsübersicht: Gruppen automatisch aufklappen")]
        [Description("Arbeitsübersicht: Gruppen automatisch aufklappen")]
        public bool ArbeitsübersichtGruppenAufklappen 
        { 
            get
            {
                return mArbeitsübersichtGruppenAufklappen;
            }
            set 
            { 
                mArbeitsübersichtGruppenAufklappen = value;
                mGeändert = true;
            }
        }

        [DisplayName("P15 FIBU-Verbuchungsdialog: Filter Rechnungen/Zahlungen")]
        [Description("FIBU-Verbuchungsdialog: Filter Rechnungen/Zahlungen")]
        public int FIBUFilterRechnungenZahlungen
        {
            get { 
                return mFIBUFilterRechnungenZahlungen; 
            }
            // Any int is accepted, so values other than Konstanten.AlleID are stored as given
            // without checking.
            set { 
                mFIBUFilterRechnungenZahlungen = value;
                mGeändert = true;
            }
        }

        [DisplayName("P16 Breite der graphischen Tagesdarstellung in der Leistungserfassung")]
        [Description("Breite der graphischen Tagesdarstellung in der Leistungserfassung")]
        public int BreiteZeiteinträgeGrafikTagLeistungserfassung
        {
            get
            {
                return mBreiteZeiteinträgeGrafikTagLeistungserfassung;
            }
            set
            {
                mBreiteZeiteinträgeGrafikTagLeistungserfassung = value;
                mGeändert = true;
            }
        }

        [DisplayName("P18 Projekte - Erweiterten Filter anzeigen")]
        [Description("Projekte - Erweiterten Filter anzeigen")]
        public bool ProjekteErweiterterFilterAnzeigen
        {
            get
            {
                return mProjekteErweiterterFilterAnzeigen;
            }
            set
            {
                mProjekteErweiterterFilterAnzeigen = value;
                mGeändert = true;
            }
        }

        [DisplayName("P19 Aufgaben - Erweiterten Filter anzeigen")]
        [Description("Aufgaben - Erweiterten Filter anzeigen")]
        public bool AufgabenErweiterterFilterAnzeigen
        {
            get
            {
                return mAufgabenErweiterterFilterAnzeigen;
            }
            set
            {
                mAufgabenErweiterterFilterAnzeigen = value;
                mGeändert = true;
            }
        }

        [DisplayName("P20 Spaltendefinition - Reihenfolge alphabetisch")]
        [Description("Spaltendefinition - Reihenfolge alphabetisch")]
        public bool SpaltenselektionAlphabetisch
        {
            get
            {
                return mSpaltenselektionAlphabetisch;
            }
            set
            {
                mSpaltenselektionAlphabetisch = value;
                mGeändert = true;
            }
        }
            
        /// <summary>
        /// ID des Zahlungskontos, das beim ESR-Dialog zuletzt selektiert wurde
        /// </summary>
        [DisplayName("P21 Zahlungskonto beim Einlesen von ESR-Daten")]
        [Description("ID des Zahlungskontos, dass beim ESR-Dialog zuletzt angewählt wurde")]
        public int? ZahlungskontoIdESR
        {
            get { 
                return mZahlungskontoIdESR; 
            }
            // Assigning null clears the remembered account. Like any other assignment, it also
            // marks the object as changed.
            set { 
                mZahlungskontoIdESR = value;
                mGeändert = true;
            }
        }

        /// <summary>
        /// ID des Zahlungskontos, das beim Erzeugen einer manuellen Zahlung zuletzt selektiert wurde
        /// </summary>
        [DisplayName("P22 Zahlungskonto beim Erzeugen einer manuellen Zahlung")]
        [Description("ID des Zahlungskontos, dass beim Erzeugen einer manuellen Zahlung zuletzt angewählt wurde")]
        public int? ZahlungskontoIdManuelleZahlung
        {
            get { 
                return mZahlungskontoIdManuelleZahlung; 
            }
            // This behaves the same as ZahlungskontoIdESR but is kept separately, so the two
            // dialogs remember their own accounts independently.
            set { 
                mZahlungskontoIdManuelleZahlung = value;
                mGeändert = true;
            }
        }

        /// <summary>
        /// Filter Mandant im FIBU-Verbuchungsdialog
        /// </summary>
        [DisplayName("P23 FIBU-Verbuchungsdialog: Filter Mandant")]
        [Description("FIBU-Verbuchungsdialog: Filter Mandant")]
        public Guid? FIBUFilterMandant
        {
            get { 
                return mFIBUFilterMandant; 
            }
            // Assigning null removes the Mandant filter value; any Guid, including Guid.Empty, is
            // stored as given.
            set { 
                mFIBUFilterMandant = value;
                mGeändert = true;
            }
        }

        [DisplayName("P24 Gross dargesteller UltraTile in den Aktivitäten")]
        [Description("Gross dargesteller UltraTile in den Aktivitäten")]
        public AktivitätUltraTile AktivitätUltraTileGross 
        { 
            get
            {
                return mAktivitätUltraTileGross;
            }
            // C# lets any int be cast to AktivitätUltraTile, so a value outside Kein..Verlauf
            // (1..3) is stored unchanged by this setter.
            set
            {
                mAktivitätUltraTileGross = value; 
                mGeändert = true; 
            }
        }

        [DisplayName("P25 Zoom des ReportViewers")]
        [Description("Zoom des ReportViewers")]
        public float ReportViewerZoom 
        { 
            get
            {
                return mReportViewerZoom;
            }
            // The zoom factor is not bounded; 0 or a negative float is kept exactly as assigned.
            set 
            { 
                mReportViewerZoom = value; 
                mGeändert = true; 
            }
        }

        [DisplayName("P26 ViewType des ReportViewers")]
        [Description("ViewType des ReportViewers")]
        public int ReportViewerViewType 
        { 
            get
            {
                return mReportViewerViewType;
            }
            // The int is stored without being mapped to or checked against any enum.
            set 
            { 
                mReportViewerViewType = value; 
                mGeändert = true; 
            }
        }

        [DisplayName("P27 Adressen - Erweiterten Filter anzeigen")]
        [Description("Adressen - Erweiterten Filter anzeigen")]
        public bool AdressenErweiterterFilterAnzeigen 
        { 
            get
            {
                return mAdressenErweiterterFilterAnzeigen;
            }
            set 
            { 
                mAdressenErweiterterFilterAnzeigen = value; 
                mGeändert = true; 
            }
        }

        [DisplayName("P28 Verbindungen - Erweiterten Filter anzeigen")]
        [Description("Verbindungen - Erweiterten Filter anzeigen")]
        public bool VerbindungenErweiterterFilterAnzeigen 
        { 
            get
            {
                return mVerbindungenErweiterterFilterAnzeigen;
            }
            set 
            { 
                mVerbindungenErweiterterFilterAnzeigen = value; 
                mGeändert = true; 
            }
        }

        /// <summary>
        /// ID des ESRFormats, das beim ESR-Dialog zuletzt selektiert wurde
        /// </summary>
        [DisplayName("P29 ESR-Format")]
        [Description("ID des ESR-Formats, dass beim ESR-Dialog zuletzt angewählt wurde")]
        public int? ESRFormatID
        {
            get { 
                return mESRFormatID; 
            }
            // Null means no ESR format is remembered; any other id is stored without being checked
            // against existing formats.
            set { 
                mESRFormatID = value;
                mGeändert = true;
            }
        }

        [DisplayName("P30 Alle Leistungen - Visieren anzeigen")]
        [Description("Alle Leistungen - Visieren anzeigen")]
        public bool AlleLeistungenVisierenAnzeigen
        {
            get
            {
                return mAlleLeistungenVisierenAnzeigen;
            }
            set 
            { 
                mAlleLeistungenVisierenAnzeigen = value; 
                mGeändert = true; 
            }
        }

        [DisplayName("P31 Zoom-Faktor für die Schriftgrössen in Textboxen")]
        [Description("Die Schriftgrösse in Textboxen kann verändert werden")]
        public int SchriftgrösseZoomFaktorInProzent
        {
            get
            {
                return mSchriftgrösseZoomFaktorInProzent;
            }
            // The value is held as an integer percentage, so 125 is stored rather than 1.25, and
            // the default is 100. It is not bounded in either direction.
            set
            {
                mSchriftgrösseZoomFaktorInProzent = value;
                mGeändert = true;
            }
        }

        [DisplayName("P32 Stundensätze anpassen: Alle nicht verrechneten?")]
        [Description("Stundensätze anpassen: Alle nicht verrechneten?")]
        public bool StundensätzeAnpassenAlle
        {
            get
            {
                return mStundensätzeAnpassenAlle;
            }
            set
            {
                mStundensätzeAnpassenAlle = value;
                mGeändert = true;
            }
        }

        [DisplayName("P33 Stundensätze anpassen: Ab diesem Datum")]
        [Description("Stundensätze anpassen: Ab diesem Datum")]
        public DateTime? StundensätzeAnpassenAb
        {
            get
            {
                return mStundensätzeAnpassenAb;
            }
            // Null means no start date is stored; the setter keeps the DateTime as given,
            // including its time part and Kind.
            set
            {
                mStundensätzeAnpassenAb = value;
                mGeändert = true;
            }
        }

        [DisplayName("P34 Zeige nach dem Auslösen einer Mahnung die Druckvorschau der Mahnung an?")]
        [Description("Zeige nach dem Auslösen einer Mahnung die Druckvorschau der Mahnung an?")]
        public bool DruckvorschauMahnungNachAuslösung
        {
            get
            {
                return mDruckvorschauMahnungNachAuslösung;
            }
            set
            {
                mDruckvorschauMahnungNachAuslösung = value;
                mGeändert = true;
            }
        }

        [DisplayName("P35 Versende nach dem Auslösen einer Mahnung die Mahnung gleich per E-Mail")]
        [Description("Versende nach dem Auslösen einer Mahnung die Mahnung gleich per E-Mail")]
        public bool VersendeMahnungNachAuslösung
        {
            get
            {
                return mVersendeMahnungNachAuslösung;
            }
            set
            {
                mVersendeMahnungNachAuslösung = value;
                mGeändert = true;
            }
        }

        [DisplayName("P36 Soll der Verlauf einer erledigten Aufgabe einer Aufgabenserie gelöscht werden?")]
        [Description("Soll der Verlauf einer erledigten Aufgabe einer Aufgabenserie gelöscht werden?")]
        public bool AufgabenserieVerlaufErledigteAufgabeLöschen
        {
            get
            {
                return mAufgabenserieVerlaufErledigteAufgabeLöschen;
            }
            set
            {
                mAufgabenserieVerlaufErledigteAufgabeLöschen = value;
                mGeändert = true;
            }
        }

        [DisplayName("P37 Soll der Verlauf einer erledigten Aufgabe einer Aufgabenserie auf zukünftige Aufgaben übernommen werden?")]
        [Description("Soll der Verlauf einer erledigten Aufgabe einer Aufgabenserie auf zukünftige Aufgaben übernommen werden?")]
        public bool AufgabenserieVerlaufAufZukünftigeÜbernehmen
        {
            get
            {
                return mAufgabenserieVerlaufAufZukünftigeÜbernehmen;
            }
            set
            {
                mAufgabenserieVerlaufAufZukünftigeÜbernehmen = value;
                mGeändert = true;
            }
        }

        [DisplayName("P38 Verzeichnis für Export der Pdf-Archivdateien")]
        [Description("Vorgabe für die Selektion des Verzeichnisses für den Export der Pdf-Archivdateien")]
        public string VerzeichnisPdfArchivdateiExport
        {
            get
            {
                return mVerzeichnisPdfArchivdateiExport;
            }
            // The path is neither validated nor checked for existence when it is assigned.
            set
            {
                mVerzeichnisPdfArchivdateiExport = value;
                mGeändert = true;
            }
        }
        
        [DisplayName("P25 E-Rechnung - Einreichen an Service Provider")]
        [Description("E-Rechnung - Einreichen an Service Provider")]
        public bool ERechnungEinreichenAnServiceProvider
        {
            get
            {
                return mERechnungEinreichenAnServiceProvider;
            }
            set
            {
                mERechnungEinreichenAnServiceProvider = value;
                mGeändert = true;
            }
        }

        [DisplayName("P26 E-Rechnung - Warnungen ignorieren")]
        [Description("E-Rechnung - Warnungen ignorieren")]
        public bool ERechnungMitWarnungEinreichen
        {
            get
            {
                return mERechnungMitWarnungEinreichen;
            }
            set
            {
                mERechnungMitWarnungEinreichen = value;
                mGeändert = true;
            }
        }

        [DisplayName("P27 E-Rechnung - Als Datei speichern")]
        [Description("E-Rechnung - Als Datei speichern")]
        public bool ERechnungAlsDateiSpeichern
        {
            get
            {
                return mERechnungAlsDateiSpeichern;
            }
            set
            {
                mERechnungAlsDateiSpeichern = value;
                mGeändert = true;
            }
        }

        [DisplayName("P28 E-Rechnung - Als Datei speichern (Speicherort)")]
        [Description("E-Rechnung - Als Datei speichern (Speicherort)")]
        public string ERechnungAlsDateiSpeichernSpeicherort
        {
            get
            {
                return mERechnungAlsDateiSpeichernSpeicherort;
            }
            // The path is stored as given; assigning a different folder does not create it.
            set
            {
                mERechnungAlsDateiSpeichernSpeicherort = value;
                mGeändert = true;
            }
        }

        [DisplayName("P29 Breite des Projektbaums im Projektdialog >> Struktur")]
        [Description("Breite des Projektbaums im Projektdialog >> Struktur")]
        public int BreiteProjektDialogStrukturProjektbaum
        {
            get
            {
                return mBreiteProjektDialogStrukturProjektbaum;
            }
            // Like the other widths, this accepts any int; its field keeps an initializer for the
            // reason already stated there.
            set
            {
                mBreiteProjektDialogStrukturProjektbaum = value;
                mGeändert = true;
            }
        }

        /// <summary>
        /// Liest diese Konfiguration.
        /// </summary>
        public static PersönlicheEinstellungen Lesen()
        {
            // Builds the full path from the ApplicationData folder and the fixed file name, then
            // delegates the actual reading to the base's generic Lesen. The result is used without
            // a null check, so the base reader must always return an instance.
            var r = IF4.SpeicherbaresObjekt.Lesen<PersönlicheEinstellungen>(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), mKonfigurationsDateiName));
            // Clears the flag after loading. Without this, any setter calls made while the object
            // was being filled during loading could leave it marked as changed, and an unmodified
            // object would be rewritten by the next Speichern.
            r.mGeändert = false;
            return r;
        }

        /// <summary>
        /// Returns the same folder that Lesen combines with the file name. If these two ever
        /// differ, the object would be written to one place and read back from another.
        /// </summary>
        protected override string LiefereSpeicherpfad()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        }

        public override void Speichern()
        {
            // The write is skipped entirely while nothing has been assigned since Lesen or the
            // last successful save.
            if (mGeändert)
            {
                base.Speichern();
                // The flag is cleared only after base.Speichern returns. If the base call throws,
                // this line is not reached, the flag stays true, and the next Speichern tries the
                // write again.
                mGeändert = false;
            }
        }

        /// <summary>
        /// The enum is nested in the class, so outside code names it as
        /// PersönlicheEinstellungen.AktivitätUltraTile.
        /// </summary>
        public enum AktivitätUltraTile
        {
            /// <summary>
            /// The members start at 1, not 0, so default(AktivitätUltraTile) is 0, which is not a
            /// named member.
            /// </summary>
            Kein = 1,
            Text = 2,
            Verlauf = 3,
        }
    }
}
