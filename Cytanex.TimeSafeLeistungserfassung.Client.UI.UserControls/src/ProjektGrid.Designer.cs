namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    using Daten;
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ProjektGrid : BasisGridMitZusätzlichenAttributen
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjektGrid));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VMProjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LProjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MandantEinstellungAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankverbindungAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SpracheAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungsdruckDefinitionAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NichtInFibuVerbuchenAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SpesenNachAufwandAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KeineMWSTAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProduktivAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZeitleistungenNachAufwandAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FürAlleSichtbarAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecHourlyRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecHourlyRateDefault");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtCreation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtEdited");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtStart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtEnd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtOrder");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bestellreferenz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrCreator");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrEditor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DatenObjektBild");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_StatusText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Kostenträger");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Projekttyp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice1Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice2Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice3Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrNotice4Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrProjectNo");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RundungsartAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZahlungskonditionAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrInvoiceText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeiterKommasepariert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitgliederKommasepariert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AnzahlAktiveHonoraraufträge");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VorgabeErtragskontoAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VorgabeMehrwertsteuerAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZuAbschlagVorlageAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundenNr");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundenName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeAdresse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeAdresseOhneKundenName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeAdresse1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeAdresse2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundePLZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeOrt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeISO_Ländercode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeLand");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeNotizen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeDebitorenPersonenkontoNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeEMail");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeTelefon");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeFax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeHomepage");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeImportID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeAktiv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeERechnungsdefinition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeERechnungsempfängerTeilnehmerNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeERechnungsstellerKundenidentifikation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktOrganisation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktAnrede");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktBriefanrede");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktNachname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktVorname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktGanzerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktAdresse1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktPLZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktOrt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktLand");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktEMailGeschäft");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktEMailPrivat");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktTelefonHauptnummer");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktTelefonDirekt");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KontaktTelefonMobil");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerAnrede");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerNachname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerVorname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerGanzerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerOrganisation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerAdresse1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerPLZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VermittlerOrt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BudgetierungErtragBudget");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BudgetierungErtragIstwert");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BudgetierungErtragDifferenz");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BudgetierungAufwandBudget");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BudgetierungAufwandIstwert");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BudgetierungAufwandDifferenz");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BudgetierungGewinnBudget");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BudgetierungGewinnIstwert");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BudgetierungGewinnDifferenz");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BudgetierungDatenAbgefüllt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_NachkalkulationErtrag");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_NachkalkulationAufwand");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_NachkalkulationGewinn");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_NachkalkulationUmsatzrentabilität");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_NachkalkulationVerrechnet");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_NachkalkulationNochNichtVerrechnet");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_NachkalkulationDatenAbgefüllt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ZeitkontrolleZeitvorgabe");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ZeitkontrolleVerwendet");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ZeitkontrolleRestaufwand");
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ZeitkontrolleErledigtZuProzentual");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ZeitkontrolleErwartetesTotal");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ZeitkontrolleAbweichung");
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ZeitkontrolleAbweichungProzentual");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ZeitkontrolleAbweichungInMinuten");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ZeitkontrolleDatenAbgefüllt");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            this.mGridProjekte = new UltraGrid();
            this.mContextMenuAnzeigenBearbeiten = new ContextMenuStrip(this.components);
            this.mMenuItemSelektionÜbernehmen = new ToolStripMenuItem();
            this.mMenuItemSeperatorNachSelektion = new ToolStripSeparator();
            this.mMenuItemEigenschaften = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.mMenuItemNeu = new ToolStripMenuItem();
            this.mMenuItemNeueProjektvorlage = new ToolStripMenuItem();
            this.mMenuItemNeueAktivität = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.mMenuItemDuplizieren = new ToolStripMenuItem();
            this.mMenuItemAbschliessen = new ToolStripMenuItem();
            this.mMenuItemArchivieren = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.mMenuItemZuTeamHinzufügen = new ToolStripMenuItem();
            this.mButtonEMailZuProjekt = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.mMenuItemLöschen = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.mMenuItemZeigeDruckvorschau = new ToolStripMenuItem();
            this.mMenuItemDrucken = new ToolStripMenuItem();
            this.mBindingSourceProjekte = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mGridProjekte)).BeginInit();
            this.mContextMenuAnzeigenBearbeiten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceProjekte)).BeginInit();
            this.SuspendLayout();
            // 
            // mGridProjekte
            // 
            resources.ApplyResources(this.mGridProjekte, "mGridProjekte");
            this.mGridProjekte.ContextMenuStrip = this.mContextMenuAnzeigenBearbeiten;
            this.mGridProjekte.DataSource = this.mBindingSourceProjekte;
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance1.BorderColor = System.Drawing.Color.Gray;
            resources.ApplyResources(appearance1, "appearance1");
            this.mGridProjekte.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn1.Header, "ultraGridColumn1.Header");
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.ForceApplyResources = "Header";
            ultraGridColumn162.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn162.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn162.Header, "ultraGridColumn162.Header");
            ultraGridColumn162.Header.VisiblePosition = 15;
            ultraGridColumn162.Hidden = true;
            ultraGridColumn162.ForceApplyResources = "Header";
            ultraGridColumn79.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn79.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn79.Header, "ultraGridColumn79.Header");
            ultraGridColumn79.Header.VisiblePosition = 16;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn79.ForceApplyResources = "Header";
            ultraGridColumn80.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn80.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn80.Header, "ultraGridColumn80.Header");
            ultraGridColumn80.Header.VisiblePosition = 2;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn80.ForceApplyResources = "Header";
            ultraGridColumn81.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn81.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn81.Header, "ultraGridColumn81.Header");
            ultraGridColumn81.Header.VisiblePosition = 17;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn81.ForceApplyResources = "Header";
            ultraGridColumn111.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn111.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn111.Header, "ultraGridColumn111.Header");
            ultraGridColumn111.Header.VisiblePosition = 25;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn111.ForceApplyResources = "Header";
            ultraGridColumn112.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn112.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn112.Header, "ultraGridColumn112.Header");
            ultraGridColumn112.Header.VisiblePosition = 24;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn112.ForceApplyResources = "Header";
            ultraGridColumn138.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn138.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn138.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            resources.ApplyResources(ultraGridColumn138.Header, "ultraGridColumn138.Header");
            ultraGridColumn138.Header.VisiblePosition = 31;
            ultraGridColumn138.Hidden = true;
            ultraGridColumn138.ForceApplyResources = "Header";
            ultraGridColumn139.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn139.Header, "ultraGridColumn139.Header");
            ultraGridColumn139.Header.VisiblePosition = 21;
            ultraGridColumn139.Hidden = true;
            ultraGridColumn139.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn140.Header, "ultraGridColumn140.Header");
            ultraGridColumn140.Header.VisiblePosition = 23;
            ultraGridColumn140.Hidden = true;
            ultraGridColumn140.ForceApplyResources = "Header";
            ultraGridColumn141.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn141.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn141.Header, "ultraGridColumn141.Header");
            ultraGridColumn141.Header.VisiblePosition = 20;
            ultraGridColumn141.Hidden = true;
            ultraGridColumn141.ForceApplyResources = "Header";
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn16.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn16.Header, "ultraGridColumn16.Header");
            ultraGridColumn16.Header.VisiblePosition = 26;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.ForceApplyResources = "Header";
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn17.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn17.Header, "ultraGridColumn17.Header");
            ultraGridColumn17.Header.VisiblePosition = 27;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.ForceApplyResources = "Header";
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn23.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn23, "ultraGridColumn23");
            resources.ApplyResources(ultraGridColumn23.Header, "ultraGridColumn23.Header");
            ultraGridColumn23.Header.VisiblePosition = 7;
            ultraGridColumn23.Width = 69;
            ultraGridColumn23.ForceApplyResources = "Header|";
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn24.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn24, "ultraGridColumn24");
            resources.ApplyResources(ultraGridColumn24.Header, "ultraGridColumn24.Header");
            ultraGridColumn24.Header.VisiblePosition = 38;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.ForceApplyResources = "Header|";
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn31.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn31.Header, "ultraGridColumn31.Header");
            ultraGridColumn31.Header.VisiblePosition = 9;
            ultraGridColumn31.Width = 69;
            ultraGridColumn31.ForceApplyResources = "Header";
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn25.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn25.Header, "ultraGridColumn25.Header");
            ultraGridColumn25.Header.VisiblePosition = 10;
            ultraGridColumn25.Width = 69;
            ultraGridColumn25.ForceApplyResources = "Header";
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn30.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn30.Header, "ultraGridColumn30.Header");
            ultraGridColumn30.Header.VisiblePosition = 8;
            ultraGridColumn30.ForceApplyResources = "Header";
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn2.Header, "ultraGridColumn2.Header");
            ultraGridColumn2.Header.VisiblePosition = 18;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.ForceApplyResources = "Header";
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn32.Header, "ultraGridColumn32.Header");
            ultraGridColumn32.Header.VisiblePosition = 36;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn32.ForceApplyResources = "Header";
            ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn33.Header, "ultraGridColumn33.Header");
            ultraGridColumn33.Header.VisiblePosition = 37;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn33.ForceApplyResources = "Header";
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            resources.ApplyResources(appearance2, "appearance2");
            ultraGridColumn109.CellAppearance = appearance2;
            ultraGridColumn109.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn109, "ultraGridColumn109");
            ultraGridColumn109.FilterClearButtonVisible = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn109.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
            ultraGridColumn109.FilterOperatorDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.None;
            ultraGridColumn109.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
            resources.ApplyResources(ultraGridColumn109.Header, "ultraGridColumn109.Header");
            ultraGridColumn109.Header.VisiblePosition = 0;
            ultraGridColumn109.LockedWidth = true;
            ultraGridColumn109.MaxWidth = 20;
            ultraGridColumn109.MinWidth = 20;
            ultraGridColumn109.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn109.Width = 20;
            ultraGridColumn109.ForceApplyResources = "|Header";
            ultraGridColumn135.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn135.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn135.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn135.Header, "ultraGridColumn135.Header");
            ultraGridColumn135.Header.VisiblePosition = 11;
            ultraGridColumn135.ForceApplyResources = "Header";
            ultraGridColumn136.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn136.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn136.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn136.Header, "ultraGridColumn136.Header");
            ultraGridColumn136.Header.VisiblePosition = 12;
            ultraGridColumn136.ForceApplyResources = "Header";
            ultraGridColumn137.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn137.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn137.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn137.Header, "ultraGridColumn137.Header");
            ultraGridColumn137.Header.VisiblePosition = 13;
            ultraGridColumn137.ForceApplyResources = "Header";
            ultraGridColumn42.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn42.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn42.Header, "ultraGridColumn42.Header");
            ultraGridColumn42.Header.VisiblePosition = 40;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn42.ForceApplyResources = "Header";
            ultraGridColumn43.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn43.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn43.Header, "ultraGridColumn43.Header");
            ultraGridColumn43.Header.VisiblePosition = 39;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn43.ForceApplyResources = "Header";
            ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn44.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn44.Header, "ultraGridColumn44.Header");
            ultraGridColumn44.Header.VisiblePosition = 42;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn44.ForceApplyResources = "Header";
            ultraGridColumn45.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn45.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn45.Header, "ultraGridColumn45.Header");
            ultraGridColumn45.Header.VisiblePosition = 41;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn45.ForceApplyResources = "Header";
            ultraGridColumn46.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn46.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn46.Header, "ultraGridColumn46.Header");
            ultraGridColumn46.Header.VisiblePosition = 44;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn46.ForceApplyResources = "Header";
            ultraGridColumn47.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn47.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn47.Header, "ultraGridColumn47.Header");
            ultraGridColumn47.Header.VisiblePosition = 43;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn47.ForceApplyResources = "Header";
            ultraGridColumn48.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn48.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn48.Header, "ultraGridColumn48.Header");
            ultraGridColumn48.Header.VisiblePosition = 46;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn48.ForceApplyResources = "Header";
            ultraGridColumn49.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn49.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn49.Header, "ultraGridColumn49.Header");
            ultraGridColumn49.Header.VisiblePosition = 45;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn49.ForceApplyResources = "Header";
            ultraGridColumn50.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance3, "appearance3");
            ultraGridColumn50.CellAppearance = appearance3;
            ultraGridColumn50.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(appearance4, "appearance4");
            ultraGridColumn50.Header.Appearance = appearance4;
            resources.ApplyResources(ultraGridColumn50.Header, "ultraGridColumn50.Header");
            ultraGridColumn50.Header.VisiblePosition = 3;
            ultraGridColumn50.Width = 71;
            ultraGridColumn50.ForceApplyResources = "Header";
            ultraGridColumn142.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn142.Header, "ultraGridColumn142.Header");
            ultraGridColumn142.Header.VisiblePosition = 28;
            ultraGridColumn142.Hidden = true;
            ultraGridColumn142.ForceApplyResources = "Header";
            ultraGridColumn82.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn82.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn82.Header, "ultraGridColumn82.Header");
            ultraGridColumn82.Header.VisiblePosition = 29;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn82.ForceApplyResources = "Header";
            ultraGridColumn83.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn83.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn83.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn83.Header, "ultraGridColumn83.Header");
            ultraGridColumn83.Header.VisiblePosition = 34;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn83.ForceApplyResources = "Header";
            ultraGridColumn163.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn163.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn163.Header, "ultraGridColumn163.Header");
            ultraGridColumn163.Header.VisiblePosition = 14;
            ultraGridColumn163.ForceApplyResources = "Header";
            ultraGridColumn164.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn164.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn164.Header, "ultraGridColumn164.Header");
            ultraGridColumn164.Header.VisiblePosition = 19;
            ultraGridColumn164.Hidden = true;
            ultraGridColumn164.ForceApplyResources = "Header";
            ultraGridColumn166.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance5, "appearance5");
            ultraGridColumn166.CellAppearance = appearance5;
            ultraGridColumn166.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn166, "ultraGridColumn166");
            resources.ApplyResources(appearance6, "appearance6");
            ultraGridColumn166.Header.Appearance = appearance6;
            resources.ApplyResources(ultraGridColumn166.Header, "ultraGridColumn166.Header");
            ultraGridColumn166.Header.VisiblePosition = 22;
            ultraGridColumn166.Hidden = true;
            ultraGridColumn166.ForceApplyResources = "|Header";
            ultraGridColumn66.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn66.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn66.Header, "ultraGridColumn66.Header");
            ultraGridColumn66.Header.VisiblePosition = 4;
            ultraGridColumn66.Width = 126;
            ultraGridColumn66.ForceApplyResources = "Header";
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn3.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn3.Header, "ultraGridColumn3.Header");
            ultraGridColumn3.Header.VisiblePosition = 30;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.ForceApplyResources = "Header";
            ultraGridColumn84.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn84.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn84.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn84.Header, "ultraGridColumn84.Header");
            ultraGridColumn84.Header.VisiblePosition = 32;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn84.ForceApplyResources = "Header";
            ultraGridColumn85.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn85.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn85.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn85.Header, "ultraGridColumn85.Header");
            ultraGridColumn85.Header.VisiblePosition = 33;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn85.ForceApplyResources = "Header";
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn11.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn11.Header, "ultraGridColumn11.Header");
            ultraGridColumn11.Header.VisiblePosition = 47;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.ForceApplyResources = "Header";
            ultraGridColumn133.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance7, "appearance7");
            ultraGridColumn133.CellAppearance = appearance7;
            ultraGridColumn133.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn133.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(appearance8, "appearance8");
            ultraGridColumn133.Header.Appearance = appearance8;
            resources.ApplyResources(ultraGridColumn133.Header, "ultraGridColumn133.Header");
            ultraGridColumn133.Header.VisiblePosition = 5;
            ultraGridColumn133.Width = 80;
            ultraGridColumn133.ForceApplyResources = "Header";
            ultraGridColumn134.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn134.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn134.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            ultraGridColumn134.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(ultraGridColumn134.Header, "ultraGridColumn134.Header");
            ultraGridColumn134.Header.VisiblePosition = 6;
            ultraGridColumn134.ForceApplyResources = "Header";
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn12.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(ultraGridColumn12.Header, "ultraGridColumn12.Header");
            ultraGridColumn12.Header.VisiblePosition = 49;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.ForceApplyResources = "Header";
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn13.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(ultraGridColumn13, "ultraGridColumn13");
            resources.ApplyResources(ultraGridColumn13.Header, "ultraGridColumn13.Header");
            ultraGridColumn13.Header.VisiblePosition = 51;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.ForceApplyResources = "|Header";
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn14.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn14.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(ultraGridColumn14.Header, "ultraGridColumn14.Header");
            ultraGridColumn14.Header.VisiblePosition = 53;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.ForceApplyResources = "Header";
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn15.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn15.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(ultraGridColumn15.Header, "ultraGridColumn15.Header");
            ultraGridColumn15.Header.VisiblePosition = 55;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.ForceApplyResources = "Header";
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn18.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn18.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn18.Header, "ultraGridColumn18.Header");
            ultraGridColumn18.Header.VisiblePosition = 57;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.ForceApplyResources = "Header";
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn19.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn19.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn19.Header, "ultraGridColumn19.Header");
            ultraGridColumn19.Header.VisiblePosition = 59;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.ForceApplyResources = "Header";
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn20.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn20.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn20.Header, "ultraGridColumn20.Header");
            ultraGridColumn20.Header.VisiblePosition = 61;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.ForceApplyResources = "Header";
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn21.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn21.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn21.Header, "ultraGridColumn21.Header");
            ultraGridColumn21.Header.VisiblePosition = 63;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.ForceApplyResources = "Header";
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn22.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn22.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(ultraGridColumn22.Header, "ultraGridColumn22.Header");
            ultraGridColumn22.Header.VisiblePosition = 65;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.ForceApplyResources = "Header";
            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn26.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn26.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn26.Header, "ultraGridColumn26.Header");
            ultraGridColumn26.Header.VisiblePosition = 35;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.ForceApplyResources = "Header";
            ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance9.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance9.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
            appearance9.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
            appearance9.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
            appearance9.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(appearance9, "appearance9");
            ultraGridColumn27.CellAppearance = appearance9;
            ultraGridColumn27.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn27.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            resources.ApplyResources(ultraGridColumn27.Header, "ultraGridColumn27.Header");
            ultraGridColumn27.Header.VisiblePosition = 68;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.ForceApplyResources = "Header";
            ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance10.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
            appearance10.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString1");
            appearance10.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString1");
            appearance10.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString1");
            appearance10.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(appearance10, "appearance10");
            ultraGridColumn28.CellAppearance = appearance10;
            ultraGridColumn28.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn28.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            resources.ApplyResources(ultraGridColumn28.Header, "ultraGridColumn28.Header");
            ultraGridColumn28.Header.VisiblePosition = 70;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn28.ForceApplyResources = "Header";
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn29.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn29.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn29.Header, "ultraGridColumn29.Header");
            ultraGridColumn29.Header.VisiblePosition = 72;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn29.ForceApplyResources = "Header";
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance11.FontData.BoldAsString = resources.GetString("resource.BoldAsString2");
            appearance11.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString2");
            appearance11.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString2");
            appearance11.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString2");
            appearance11.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(appearance11, "appearance11");
            ultraGridColumn34.CellAppearance = appearance11;
            ultraGridColumn34.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn34.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            resources.ApplyResources(ultraGridColumn34.Header, "ultraGridColumn34.Header");
            ultraGridColumn34.Header.VisiblePosition = 74;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn34.ForceApplyResources = "Header";
            ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn35.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn35.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn35.Header, "ultraGridColumn35.Header");
            ultraGridColumn35.Header.VisiblePosition = 76;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn35.ForceApplyResources = "Header";
            ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn36.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn36.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn36.Header, "ultraGridColumn36.Header");
            ultraGridColumn36.Header.VisiblePosition = 79;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn36.ForceApplyResources = "Header";
            ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn37.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn37.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn37.Header, "ultraGridColumn37.Header");
            ultraGridColumn37.Header.VisiblePosition = 81;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn37.ForceApplyResources = "Header";
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn38.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn38.Header, "ultraGridColumn38.Header");
            ultraGridColumn38.Header.VisiblePosition = 82;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn38.ForceApplyResources = "Header";
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn39.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn39.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn39.Header, "ultraGridColumn39.Header");
            ultraGridColumn39.Header.VisiblePosition = 83;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn39.ForceApplyResources = "Header";
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn9.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn9.Header, "ultraGridColumn9.Header");
            ultraGridColumn9.Header.VisiblePosition = 48;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.ForceApplyResources = "Header";
            ultraGridColumn143.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn143.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn143.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn143.Header, "ultraGridColumn143.Header");
            ultraGridColumn143.Header.VisiblePosition = 50;
            ultraGridColumn143.Hidden = true;
            ultraGridColumn143.ForceApplyResources = "Header";
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn10.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn10.Header, "ultraGridColumn10.Header");
            ultraGridColumn10.Header.VisiblePosition = 52;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.ForceApplyResources = "Header";
            ultraGridColumn144.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn144.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn144.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn144.Header, "ultraGridColumn144.Header");
            ultraGridColumn144.Header.VisiblePosition = 56;
            ultraGridColumn144.Hidden = true;
            ultraGridColumn144.ForceApplyResources = "Header";
            ultraGridColumn145.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn145.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn145.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn145.Header, "ultraGridColumn145.Header");
            ultraGridColumn145.Header.VisiblePosition = 54;
            ultraGridColumn145.Hidden = true;
            ultraGridColumn145.ForceApplyResources = "Header";
            ultraGridColumn146.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn146.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn146.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn146.Header, "ultraGridColumn146.Header");
            ultraGridColumn146.Header.VisiblePosition = 58;
            ultraGridColumn146.Hidden = true;
            ultraGridColumn146.ForceApplyResources = "Header";
            ultraGridColumn147.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn147.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn147.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(ultraGridColumn147.Header, "ultraGridColumn147.Header");
            ultraGridColumn147.Header.VisiblePosition = 60;
            ultraGridColumn147.Hidden = true;
            ultraGridColumn147.ForceApplyResources = "Header";
            ultraGridColumn148.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn148.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn148.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn148.Header, "ultraGridColumn148.Header");
            ultraGridColumn148.Header.VisiblePosition = 62;
            ultraGridColumn148.Hidden = true;
            ultraGridColumn148.ForceApplyResources = "Header";
            ultraGridColumn149.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn149.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn149.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn149.Header, "ultraGridColumn149.Header");
            ultraGridColumn149.Header.VisiblePosition = 64;
            ultraGridColumn149.Hidden = true;
            ultraGridColumn149.ForceApplyResources = "Header";
            ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn40.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn40.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditing;
            resources.ApplyResources(ultraGridColumn40.Header, "ultraGridColumn40.Header");
            ultraGridColumn40.Header.VisiblePosition = 96;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn40.ForceApplyResources = "Header";
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance12.FontData.BoldAsString = resources.GetString("resource.BoldAsString3");
            appearance12.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString3");
            appearance12.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString3");
            appearance12.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString3");
            appearance12.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(appearance12, "appearance12");
            ultraGridColumn4.CellAppearance = appearance12;
            ultraGridColumn4.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn4.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            ultraGridColumn4.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraGridColumn4.Header, "ultraGridColumn4.Header");
            ultraGridColumn4.Header.VisiblePosition = 66;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.ForceApplyResources = "Header";
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance13.FontData.BoldAsString = resources.GetString("resource.BoldAsString4");
            appearance13.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString4");
            appearance13.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString4");
            appearance13.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString4");
            appearance13.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(appearance13, "appearance13");
            ultraGridColumn5.CellAppearance = appearance13;
            ultraGridColumn5.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn5.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            resources.ApplyResources(ultraGridColumn5.Header, "ultraGridColumn5.Header");
            ultraGridColumn5.Header.VisiblePosition = 69;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.ForceApplyResources = "Header";
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance14.FontData.BoldAsString = resources.GetString("resource.BoldAsString5");
            appearance14.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString5");
            appearance14.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString5");
            appearance14.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString5");
            appearance14.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(appearance14, "appearance14");
            ultraGridColumn6.CellAppearance = appearance14;
            ultraGridColumn6.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn6.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            resources.ApplyResources(ultraGridColumn6.Header, "ultraGridColumn6.Header");
            ultraGridColumn6.Header.VisiblePosition = 73;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.ForceApplyResources = "Header";
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance15.FontData.BoldAsString = resources.GetString("resource.BoldAsString6");
            appearance15.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString6");
            appearance15.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString6");
            appearance15.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString6");
            appearance15.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(appearance15, "appearance15");
            ultraGridColumn7.CellAppearance = appearance15;
            ultraGridColumn7.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn7.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            resources.ApplyResources(ultraGridColumn7.Header, "ultraGridColumn7.Header");
            ultraGridColumn7.Header.VisiblePosition = 77;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.ForceApplyResources = "Header";
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance16.FontData.BoldAsString = resources.GetString("resource.BoldAsString7");
            appearance16.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString7");
            appearance16.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString7");
            appearance16.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString7");
            appearance16.ForeColor = System.Drawing.Color.Blue;
            resources.ApplyResources(appearance16, "appearance16");
            ultraGridColumn8.CellAppearance = appearance16;
            ultraGridColumn8.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn8.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            resources.ApplyResources(ultraGridColumn8.Header, "ultraGridColumn8.Header");
            ultraGridColumn8.Header.VisiblePosition = 78;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.ForceApplyResources = "Header";
            ultraGridColumn150.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn150.Header, "ultraGridColumn150.Header");
            ultraGridColumn150.Header.VisiblePosition = 67;
            ultraGridColumn150.Hidden = true;
            ultraGridColumn150.ForceApplyResources = "Header";
            ultraGridColumn151.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn151.Header, "ultraGridColumn151.Header");
            ultraGridColumn151.Header.VisiblePosition = 75;
            ultraGridColumn151.Hidden = true;
            ultraGridColumn151.ForceApplyResources = "Header";
            ultraGridColumn152.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn152.Header, "ultraGridColumn152.Header");
            ultraGridColumn152.Header.VisiblePosition = 71;
            ultraGridColumn152.Hidden = true;
            ultraGridColumn152.ForceApplyResources = "Header";
            ultraGridColumn153.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn153.Header, "ultraGridColumn153.Header");
            ultraGridColumn153.Header.VisiblePosition = 80;
            ultraGridColumn153.Hidden = true;
            ultraGridColumn153.ForceApplyResources = "Header";
            ultraGridColumn154.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn154.Header, "ultraGridColumn154.Header");
            ultraGridColumn154.Header.VisiblePosition = 84;
            ultraGridColumn154.Hidden = true;
            ultraGridColumn154.ForceApplyResources = "Header";
            ultraGridColumn155.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn155.Header, "ultraGridColumn155.Header");
            ultraGridColumn155.Header.VisiblePosition = 85;
            ultraGridColumn155.Hidden = true;
            ultraGridColumn155.ForceApplyResources = "Header";
            ultraGridColumn156.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn156.Header, "ultraGridColumn156.Header");
            ultraGridColumn156.Header.VisiblePosition = 86;
            ultraGridColumn156.Hidden = true;
            ultraGridColumn156.ForceApplyResources = "Header";
            ultraGridColumn157.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn157.Header, "ultraGridColumn157.Header");
            ultraGridColumn157.Header.VisiblePosition = 87;
            ultraGridColumn157.Hidden = true;
            ultraGridColumn157.ForceApplyResources = "Header";
            ultraGridColumn41.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn41.Header.VisiblePosition = 88;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn51.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn51.Header.VisiblePosition = 89;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn52.Header.VisiblePosition = 91;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn53.Header.VisiblePosition = 90;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn54.Header.VisiblePosition = 94;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance17, "appearance17");
            ultraGridColumn55.CellAppearance = appearance17;
            ultraGridColumn55.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn55, "ultraGridColumn41");
            resources.ApplyResources(appearance18, "appearance18");
            ultraGridColumn55.Header.Appearance = appearance18;
            resources.ApplyResources(ultraGridColumn55.Header, "ultraGridColumn41.Header");
            ultraGridColumn55.Header.VisiblePosition = 92;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn55.ForceApplyResources = "|Header";
            ultraGridColumn56.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance19, "appearance19");
            ultraGridColumn56.CellAppearance = appearance19;
            ultraGridColumn56.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn56, "ultraGridColumn51");
            resources.ApplyResources(appearance20, "appearance20");
            ultraGridColumn56.Header.Appearance = appearance20;
            resources.ApplyResources(ultraGridColumn56.Header, "ultraGridColumn51.Header");
            ultraGridColumn56.Header.VisiblePosition = 93;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn56.ForceApplyResources = "|Header";
            ultraGridColumn57.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance21, "appearance21");
            ultraGridColumn57.CellAppearance = appearance21;
            ultraGridColumn57.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn57, "ultraGridColumn52");
            resources.ApplyResources(appearance22, "appearance22");
            ultraGridColumn57.Header.Appearance = appearance22;
            resources.ApplyResources(ultraGridColumn57.Header, "ultraGridColumn52.Header");
            ultraGridColumn57.Header.VisiblePosition = 95;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn57.ForceApplyResources = "|Header";
            ultraGridColumn58.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance23, "appearance23");
            ultraGridColumn58.CellAppearance = appearance23;
            ultraGridColumn58.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn58, "ultraGridColumn53");
            resources.ApplyResources(appearance24, "appearance24");
            ultraGridColumn58.Header.Appearance = appearance24;
            resources.ApplyResources(ultraGridColumn58.Header, "ultraGridColumn53.Header");
            ultraGridColumn58.Header.VisiblePosition = 97;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn58.ForceApplyResources = "|Header";
            ultraGridColumn59.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance25, "appearance25");
            ultraGridColumn59.CellAppearance = appearance25;
            ultraGridColumn59.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn59, "ultraGridColumn54");
            resources.ApplyResources(appearance26, "appearance26");
            ultraGridColumn59.Header.Appearance = appearance26;
            resources.ApplyResources(ultraGridColumn59.Header, "ultraGridColumn54.Header");
            ultraGridColumn59.Header.VisiblePosition = 98;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn59.ForceApplyResources = "|Header";
            ultraGridColumn70.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance27, "appearance27");
            ultraGridColumn70.CellAppearance = appearance27;
            ultraGridColumn70.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn70, "ultraGridColumn55");
            resources.ApplyResources(appearance28, "appearance28");
            ultraGridColumn70.Header.Appearance = appearance28;
            resources.ApplyResources(ultraGridColumn70.Header, "ultraGridColumn55.Header");
            ultraGridColumn70.Header.VisiblePosition = 99;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn70.ForceApplyResources = "|Header";
            ultraGridColumn71.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance29, "appearance29");
            ultraGridColumn71.CellAppearance = appearance29;
            ultraGridColumn71.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn71, "ultraGridColumn56");
            resources.ApplyResources(appearance30, "appearance30");
            ultraGridColumn71.Header.Appearance = appearance30;
            resources.ApplyResources(ultraGridColumn71.Header, "ultraGridColumn56.Header");
            ultraGridColumn71.Header.VisiblePosition = 106;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn71.ForceApplyResources = "|Header";
            ultraGridColumn72.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance31, "appearance31");
            ultraGridColumn72.CellAppearance = appearance31;
            ultraGridColumn72.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn72, "ultraGridColumn57");
            resources.ApplyResources(appearance32, "appearance32");
            ultraGridColumn72.Header.Appearance = appearance32;
            resources.ApplyResources(ultraGridColumn72.Header, "ultraGridColumn57.Header");
            ultraGridColumn72.Header.VisiblePosition = 112;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn72.ForceApplyResources = "|Header";
            ultraGridColumn73.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance33, "appearance33");
            ultraGridColumn73.CellAppearance = appearance33;
            ultraGridColumn73.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn73, "ultraGridColumn58");
            resources.ApplyResources(appearance34, "appearance34");
            ultraGridColumn73.Header.Appearance = appearance34;
            resources.ApplyResources(ultraGridColumn73.Header, "ultraGridColumn58.Header");
            ultraGridColumn73.Header.VisiblePosition = 115;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn73.ForceApplyResources = "|Header";
            ultraGridColumn74.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            resources.ApplyResources(ultraGridColumn74, "ultraGridColumn59");
            ultraGridColumn74.Header.VisiblePosition = 118;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn74.ForceApplyResources = "";
            ultraGridColumn75.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance35, "appearance35");
            ultraGridColumn75.CellAppearance = appearance35;
            ultraGridColumn75.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn75, "ultraGridColumn70");
            resources.ApplyResources(appearance36, "appearance36");
            ultraGridColumn75.Header.Appearance = appearance36;
            resources.ApplyResources(ultraGridColumn75.Header, "ultraGridColumn70.Header");
            ultraGridColumn75.Header.VisiblePosition = 100;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn75.ForceApplyResources = "|Header";
            ultraGridColumn76.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance37, "appearance37");
            ultraGridColumn76.CellAppearance = appearance37;
            ultraGridColumn76.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn76, "ultraGridColumn71");
            resources.ApplyResources(appearance38, "appearance38");
            ultraGridColumn76.Header.Appearance = appearance38;
            resources.ApplyResources(ultraGridColumn76.Header, "ultraGridColumn71.Header");
            ultraGridColumn76.Header.VisiblePosition = 101;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn76.ForceApplyResources = "|Header";
            resources.ApplyResources(ultraGridColumn77, "ultraGridColumn72");
            resources.ApplyResources(appearance39, "appearance39");
            ultraGridColumn77.Header.Appearance = appearance39;
            resources.ApplyResources(ultraGridColumn77.Header, "ultraGridColumn72.Header");
            ultraGridColumn77.Header.VisiblePosition = 103;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn77.ForceApplyResources = "|Header";
            ultraGridColumn78.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance40, "appearance40");
            ultraGridColumn78.CellAppearance = appearance40;
            ultraGridColumn78.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn78, "ultraGridColumn73");
            resources.ApplyResources(appearance41, "appearance41");
            ultraGridColumn78.Header.Appearance = appearance41;
            resources.ApplyResources(ultraGridColumn78.Header, "ultraGridColumn73.Header");
            ultraGridColumn78.Header.VisiblePosition = 105;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn78.ForceApplyResources = "|Header";
            ultraGridColumn86.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance42, "appearance42");
            ultraGridColumn86.CellAppearance = appearance42;
            ultraGridColumn86.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn86, "ultraGridColumn74");
            resources.ApplyResources(appearance43, "appearance43");
            ultraGridColumn86.Header.Appearance = appearance43;
            resources.ApplyResources(ultraGridColumn86.Header, "ultraGridColumn74.Header");
            ultraGridColumn86.Header.VisiblePosition = 107;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn86.ForceApplyResources = "|Header";
            ultraGridColumn87.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance44, "appearance44");
            ultraGridColumn87.CellAppearance = appearance44;
            ultraGridColumn87.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn87, "ultraGridColumn75");
            resources.ApplyResources(appearance45, "appearance45");
            ultraGridColumn87.Header.Appearance = appearance45;
            resources.ApplyResources(ultraGridColumn87.Header, "ultraGridColumn75.Header");
            ultraGridColumn87.Header.VisiblePosition = 108;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn87.ForceApplyResources = "|Header";
            ultraGridColumn88.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn88.Header.VisiblePosition = 110;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance46, "appearance46");
            ultraGridColumn89.CellAppearance = appearance46;
            ultraGridColumn89.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn89, "ultraGridColumn60");
            resources.ApplyResources(appearance47, "appearance47");
            ultraGridColumn89.Header.Appearance = appearance47;
            resources.ApplyResources(ultraGridColumn89.Header, "ultraGridColumn60.Header");
            ultraGridColumn89.Header.VisiblePosition = 102;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn89.ForceApplyResources = "|Header";
            ultraGridColumn90.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance48, "appearance48");
            ultraGridColumn90.CellAppearance = appearance48;
            ultraGridColumn90.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn90, "ultraGridColumn61");
            resources.ApplyResources(appearance49, "appearance49");
            ultraGridColumn90.Header.Appearance = appearance49;
            resources.ApplyResources(ultraGridColumn90.Header, "ultraGridColumn61.Header");
            ultraGridColumn90.Header.VisiblePosition = 104;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn90.ForceApplyResources = "|Header";
            ultraGridColumn91.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance50, "appearance50");
            ultraGridColumn91.CellAppearance = appearance50;
            ultraGridColumn91.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn91, "ultraGridColumn62");
            resources.ApplyResources(appearance51, "appearance51");
            ultraGridColumn91.Header.Appearance = appearance51;
            resources.ApplyResources(ultraGridColumn91.Header, "ultraGridColumn62.Header");
            ultraGridColumn91.Header.VisiblePosition = 109;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn91.ForceApplyResources = "|Header";
            ultraGridColumn92.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance52, "appearance52");
            ultraGridColumn92.CellAppearance = appearance52;
            ultraGridColumn92.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn92, "ultraGridColumn63");
            resources.ApplyResources(appearance53, "appearance53");
            ultraGridColumn92.Header.Appearance = appearance53;
            resources.ApplyResources(ultraGridColumn92.Header, "ultraGridColumn63.Header");
            ultraGridColumn92.Header.VisiblePosition = 111;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn92.ForceApplyResources = "|Header";
            ultraGridColumn93.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance54, "appearance54");
            ultraGridColumn93.CellAppearance = appearance54;
            ultraGridColumn93.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn93, "ultraGridColumn64");
            resources.ApplyResources(appearance55, "appearance55");
            ultraGridColumn93.Header.Appearance = appearance55;
            resources.ApplyResources(ultraGridColumn93.Header, "ultraGridColumn64.Header");
            ultraGridColumn93.Header.VisiblePosition = 113;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn93.ForceApplyResources = "|Header";
            ultraGridColumn94.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance56, "appearance56");
            ultraGridColumn94.CellAppearance = appearance56;
            ultraGridColumn94.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn94, "ultraGridColumn65");
            resources.ApplyResources(appearance57, "appearance57");
            ultraGridColumn94.Header.Appearance = appearance57;
            resources.ApplyResources(ultraGridColumn94.Header, "ultraGridColumn65.Header");
            ultraGridColumn94.Header.VisiblePosition = 114;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn94.ForceApplyResources = "|Header";
            ultraGridColumn95.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance58, "appearance58");
            ultraGridColumn95.CellAppearance = appearance58;
            ultraGridColumn95.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            resources.ApplyResources(ultraGridColumn95, "ultraGridColumn67");
            resources.ApplyResources(appearance59, "appearance59");
            ultraGridColumn95.Header.Appearance = appearance59;
            resources.ApplyResources(ultraGridColumn95.Header, "ultraGridColumn67.Header");
            ultraGridColumn95.Header.VisiblePosition = 116;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn95.ForceApplyResources = "|Header";
            ultraGridColumn96.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance60, "appearance60");
            ultraGridColumn96.CellAppearance = appearance60;
            ultraGridColumn96.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn96.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            resources.ApplyResources(appearance61, "appearance61");
            ultraGridColumn96.Header.Appearance = appearance61;
            resources.ApplyResources(ultraGridColumn96.Header, "ultraGridColumn68.Header");
            ultraGridColumn96.Header.VisiblePosition = 117;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn96.ForceApplyResources = "Header";
            ultraGridColumn97.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn97.Header.VisiblePosition = 119;
            ultraGridColumn97.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn162,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn31,
            ultraGridColumn25,
            ultraGridColumn30,
            ultraGridColumn2,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn109,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn142,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn166,
            ultraGridColumn66,
            ultraGridColumn3,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn11,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn9,
            ultraGridColumn143,
            ultraGridColumn10,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn40,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn41,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97});
            ultraGridBand1.Expandable = false;
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance69.FontData.BoldAsString = resources.GetString("resource.BoldAsString8");
            appearance69.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString8");
            appearance69.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance69.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString8");
            appearance69.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString8");
            appearance69.Image = "ThumbnailLoadingHS.png";
            resources.ApplyResources(appearance69, "appearance62");
            ultraGridBand1.Header.Appearance = appearance69;
            ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.mGridProjekte.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridProjekte.DisplayLayout.InterBandSpacing = 10;
            this.mGridProjekte.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridProjekte.DisplayLayout.MaxBandDepth = 1;
            this.mGridProjekte.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridProjekte.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridProjekte.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridProjekte.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance67.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(appearance67, "appearance63");
            this.mGridProjekte.DisplayLayout.Override.AddRowAppearance = appearance67;
            this.mGridProjekte.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridProjekte.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridProjekte.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridProjekte.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridProjekte.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance68.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance68, "appearance64");
            this.mGridProjekte.DisplayLayout.Override.CardAreaAppearance = appearance68;
            this.mGridProjekte.DisplayLayout.Override.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            appearance70.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(appearance70, "appearance65");
            this.mGridProjekte.DisplayLayout.Override.EditCellAppearance = appearance70;
            this.mGridProjekte.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGridProjekte.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridProjekte.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.FilterUIProvider;
            this.mGridProjekte.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridProjekte.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
            appearance72.BackColor = System.Drawing.Color.White;
            appearance72.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance72.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            resources.ApplyResources(appearance72, "appearance66");
            this.mGridProjekte.DisplayLayout.Override.FilterRowAppearance = appearance72;
            this.mGridProjekte.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance74.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance74.BackColor2 = System.Drawing.Color.LightGray;
            appearance74.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance74.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance74, "appearance67");
            appearance74.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridProjekte.DisplayLayout.Override.HeaderAppearance = appearance74;
            this.mGridProjekte.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance71.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(appearance71, "appearance68");
            this.mGridProjekte.DisplayLayout.Override.RowAppearance = appearance71;
            appearance66.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(appearance66, "appearance69");
            this.mGridProjekte.DisplayLayout.Override.RowSelectorAppearance = appearance66;
            this.mGridProjekte.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridProjekte.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridProjekte.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridProjekte.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance73.BackColor = System.Drawing.Color.LightGray;
            appearance73.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance73, "appearance70");
            this.mGridProjekte.DisplayLayout.Override.SelectedRowAppearance = appearance73;
            this.mGridProjekte.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGridProjekte.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.mGridProjekte.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridProjekte.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridProjekte.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridProjekte.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridProjekte.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGridProjekte.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridProjekte.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridProjekte.Name = "mGridProjekte";
            this.mGridProjekte.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.mGridProjekte_InitializeLayout);
            this.mGridProjekte.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridProjekte_InitializeRow);
            this.mGridProjekte.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.mGridProjekte_ClickCell);
            // 
            // mContextMenuAnzeigenBearbeiten
            // 
            resources.ApplyResources(this.mContextMenuAnzeigenBearbeiten, "mContextMenuAnzeigenBearbeiten");
            this.mContextMenuAnzeigenBearbeiten.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemSelektionÜbernehmen,
            this.mMenuItemSeperatorNachSelektion,
            this.mMenuItemEigenschaften,
            this.toolStripSeparator3,
            this.mMenuItemNeu,
            this.mMenuItemNeueProjektvorlage,
            this.mMenuItemNeueAktivität,
            this.toolStripSeparator1,
            this.mMenuItemDuplizieren,
            this.mMenuItemAbschliessen,
            this.mMenuItemArchivieren,
            this.toolStripSeparator6,
            this.mMenuItemZuTeamHinzufügen,
            this.mButtonEMailZuProjekt,
            this.toolStripSeparator4,
            this.mMenuItemLöschen,
            this.toolStripSeparator2,
            this.mMenuItemZeigeDruckvorschau,
            this.mMenuItemDrucken});
            this.mContextMenuAnzeigenBearbeiten.Name = "mContextMenuStrip";
            // 
            // mMenuItemSelektionÜbernehmen
            // 
            resources.ApplyResources(this.mMenuItemSelektionÜbernehmen, "mMenuItemSelektionÜbernehmen");
            this.mMenuItemSelektionÜbernehmen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projektselektion_16;
            this.mMenuItemSelektionÜbernehmen.Name = "mMenuItemSelektionÜbernehmen";
            // 
            // mMenuItemSeperatorNachSelektion
            // 
            resources.ApplyResources(this.mMenuItemSeperatorNachSelektion, "mMenuItemSeperatorNachSelektion");
            this.mMenuItemSeperatorNachSelektion.Name = "mMenuItemSeperatorNachSelektion";
            // 
            // mMenuItemEigenschaften
            // 
            resources.ApplyResources(this.mMenuItemEigenschaften, "mMenuItemEigenschaften");
            this.mMenuItemEigenschaften.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.öffnen_16;
            this.mMenuItemEigenschaften.Name = "mMenuItemEigenschaften";
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // mMenuItemNeu
            // 
            resources.ApplyResources(this.mMenuItemNeu, "mMenuItemNeu");
            this.mMenuItemNeu.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projekt_16;
            this.mMenuItemNeu.Name = "mMenuItemNeu";
            // 
            // mMenuItemNeueProjektvorlage
            // 
            resources.ApplyResources(this.mMenuItemNeueProjektvorlage, "mMenuItemNeueProjektvorlage");
            this.mMenuItemNeueProjektvorlage.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projekt_vorlage_16;
            this.mMenuItemNeueProjektvorlage.Name = "mMenuItemNeueProjektvorlage";
            // 
            // mMenuItemNeueAktivität
            // 
            resources.ApplyResources(this.mMenuItemNeueAktivität, "mMenuItemNeueAktivität");
            this.mMenuItemNeueAktivität.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.mMenuItemNeueAktivität.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.aktivitätstyp_16;
            this.mMenuItemNeueAktivität.Name = "mMenuItemNeueAktivität";
            // 
            // toolStripMenuItem2
            // 
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // mMenuItemDuplizieren
            // 
            resources.ApplyResources(this.mMenuItemDuplizieren, "mMenuItemDuplizieren");
            this.mMenuItemDuplizieren.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projekt_duplizieren_16;
            this.mMenuItemDuplizieren.Name = "mMenuItemDuplizieren";
            // 
            // mMenuItemAbschliessen
            // 
            resources.ApplyResources(this.mMenuItemAbschliessen, "mMenuItemAbschliessen");
            this.mMenuItemAbschliessen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projekt_abgeschlossen_16;
            this.mMenuItemAbschliessen.Name = "mMenuItemAbschliessen";
            // 
            // mMenuItemArchivieren
            // 
            resources.ApplyResources(this.mMenuItemArchivieren, "mMenuItemArchivieren");
            this.mMenuItemArchivieren.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projekt_archiviert_16;
            this.mMenuItemArchivieren.Name = "mMenuItemArchivieren";
            // 
            // toolStripSeparator6
            // 
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // mMenuItemZuTeamHinzufügen
            // 
            resources.ApplyResources(this.mMenuItemZuTeamHinzufügen, "mMenuItemZuTeamHinzufügen");
            this.mMenuItemZuTeamHinzufügen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.mitarbeiter_16;
            this.mMenuItemZuTeamHinzufügen.Name = "mMenuItemZuTeamHinzufügen";
            // 
            // mButtonEMailZuProjekt
            // 
            resources.ApplyResources(this.mButtonEMailZuProjekt, "mButtonEMailZuProjekt");
            this.mButtonEMailZuProjekt.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.email_16;
            this.mButtonEMailZuProjekt.Name = "mButtonEMailZuProjekt";
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // mMenuItemLöschen
            // 
            resources.ApplyResources(this.mMenuItemLöschen, "mMenuItemLöschen");
            this.mMenuItemLöschen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            this.mMenuItemLöschen.Name = "mMenuItemLöschen";
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // mMenuItemZeigeDruckvorschau
            // 
            resources.ApplyResources(this.mMenuItemZeigeDruckvorschau, "mMenuItemZeigeDruckvorschau");
            this.mMenuItemZeigeDruckvorschau.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.druckvorschau_16;
            this.mMenuItemZeigeDruckvorschau.Name = "mMenuItemZeigeDruckvorschau";
            // 
            // mMenuItemDrucken
            // 
            resources.ApplyResources(this.mMenuItemDrucken, "mMenuItemDrucken");
            this.mMenuItemDrucken.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            this.mMenuItemDrucken.Name = "mMenuItemDrucken";
            // 
            // mBindingSourceProjekte
            // 
            this.mBindingSourceProjekte.DataSource = typeof(VMProjekt);
            // 
            // ProjektGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGridProjekte);
            this.Name = "ProjektGrid";
            ((System.ComponentModel.ISupportInitialize)(this.mGridProjekte)).EndInit();
            this.mContextMenuAnzeigenBearbeiten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceProjekte)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
