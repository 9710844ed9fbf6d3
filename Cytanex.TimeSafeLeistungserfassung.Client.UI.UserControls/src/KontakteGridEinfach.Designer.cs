namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    using System.ComponentModel;
    using System.Windows.Forms;

    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;

    public partial class KontakteGridEinfach
    {
        #region Fields

        private IContainer components;

        protected internal UltraGrid mGridKontakte;

        private BindingSource mBindingSourceKontakte;

        #endregion

        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("TContact", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KontakteGridEinfach));
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("Adresse");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("Adresse1");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("Adresse2");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("AdresseOhneAnredeUndName");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("AdresseOhneKundenName");
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("AdresseOhneOrganisation");
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("AdresseKommaGetrennt");
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("AktivAlsText");
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("AttributKlasseEntität");
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("AttributWerte");
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("AttributWerteInklusiveVaterObjekte");
            UltraGridColumn ultraGridColumn12 = new UltraGridColumn("AttributZuweisungsBezeichner");
            UltraGridColumn ultraGridColumn13 = new UltraGridColumn("BFreeDef1");
            UltraGridColumn ultraGridColumn14 = new UltraGridColumn("BFreeDef2");
            UltraGridColumn ultraGridColumn15 = new UltraGridColumn("BFreeDef3");
            UltraGridColumn ultraGridColumn16 = new UltraGridColumn("BFreeDef4");
            UltraGridColumn ultraGridColumn17 = new UltraGridColumn("Bild");
            UltraGridColumn ultraGridColumn18 = new UltraGridColumn("DatumsFeld1");
            UltraGridColumn ultraGridColumn19 = new UltraGridColumn("DatumsFeld2");
            UltraGridColumn ultraGridColumn20 = new UltraGridColumn("DatumsFeld3");
            UltraGridColumn ultraGridColumn21 = new UltraGridColumn("DatumsFeld4");
            UltraGridColumn ultraGridColumn22 = new UltraGridColumn("DebitorenPersonenkontoNr");
            UltraGridColumn ultraGridColumn23 = new UltraGridColumn("DisplayMember");
            UltraGridColumn ultraGridColumn24 = new UltraGridColumn("DtFreeDef1");
            UltraGridColumn ultraGridColumn25 = new UltraGridColumn("DtFreeDef2");
            UltraGridColumn ultraGridColumn26 = new UltraGridColumn("DtFreeDef3");
            UltraGridColumn ultraGridColumn27 = new UltraGridColumn("DtFreeDef4");
            UltraGridColumn ultraGridColumn28 = new UltraGridColumn("EMail");
            UltraGridColumn ultraGridColumn29 = new UltraGridColumn("EMailAdresseGeschäft");
            UltraGridColumn ultraGridColumn30 = new UltraGridColumn("EMailAdressen");
            UltraGridColumn ultraGridColumn31 = new UltraGridColumn("EMailAdressePrivat");
            UltraGridColumn ultraGridColumn32 = new UltraGridColumn("ERechnungsdefinitionAlsText");
            UltraGridColumn ultraGridColumn33 = new UltraGridColumn("Fax");
            UltraGridColumn ultraGridColumn34 = new UltraGridColumn("GanzerName", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            UltraGridColumn ultraGridColumn35 = new UltraGridColumn("GanzerNameInvers");
            UltraGridColumn ultraGridColumn36 = new UltraGridColumn("GanzerNameMitAnrede");
            UltraGridColumn ultraGridColumn37 = new UltraGridColumn("GanzerNameMitAnredePrivatperson");
            UltraGridColumn ultraGridColumn38 = new UltraGridColumn("GanzerNameMitAnredeUndOrganisation");
            UltraGridColumn ultraGridColumn39 = new UltraGridColumn("GanzerNameMitAnredeUndOrganisationOhneZeilenumbruch");
            UltraGridColumn ultraGridColumn40 = new UltraGridColumn("GanzerNameMitOrganisation");
            UltraGridColumn ultraGridColumn41 = new UltraGridColumn("GanzerNameMitOrganisationOhneZeilenumbruch");
            UltraGridColumn ultraGridColumn42 = new UltraGridColumn("GanzerNameMitAdresseUndOrganisationKommaGetrennt");
            UltraGridColumn ultraGridColumn43 = new UltraGridColumn("HatKinder");
            UltraGridColumn ultraGridColumn44 = new UltraGridColumn("Homepage");
            UltraGridColumn ultraGridColumn45 = new UltraGridColumn("ID");
            UltraGridColumn ultraGridColumn46 = new UltraGridColumn("Instanz");
            UltraGridColumn ultraGridColumn47 = new UltraGridColumn("JaNeinFeld1");
            UltraGridColumn ultraGridColumn48 = new UltraGridColumn("JaNeinFeld2");
            UltraGridColumn ultraGridColumn49 = new UltraGridColumn("JaNeinFeld3");
            UltraGridColumn ultraGridColumn50 = new UltraGridColumn("JaNeinFeld4");
            UltraGridColumn ultraGridColumn51 = new UltraGridColumn("KnotenArt");
            UltraGridColumn ultraGridColumn52 = new UltraGridColumn("KnotenText");
            UltraGridColumn ultraGridColumn53 = new UltraGridColumn("KundenID");
            UltraGridColumn ultraGridColumn54 = new UltraGridColumn("KundenInstanz");
            UltraGridColumn ultraGridColumn55 = new UltraGridColumn("KundenName");
            UltraGridColumn ultraGridColumn56 = new UltraGridColumn("KundenNameInklKundenNr");
            UltraGridColumn ultraGridColumn57 = new UltraGridColumn("KundenNameInklKundenNrOhneZeilenumbruch");
            UltraGridColumn ultraGridColumn58 = new UltraGridColumn("KundenNameInklOptionalerKundenNr");
            UltraGridColumn ultraGridColumn59 = new UltraGridColumn("KundenNameInklOptionalerKundenNrOhneZeilenumbruch");
            UltraGridColumn ultraGridColumn60 = new UltraGridColumn("KundenNameOhneZeilenumbruch");
            UltraGridColumn ultraGridColumn61 = new UltraGridColumn("KundenNr");
            UltraGridColumn ultraGridColumn62 = new UltraGridColumn("KundenNrDurchBenutzerDefiniert");
            UltraGridColumn ultraGridColumn63 = new UltraGridColumn("KundenTyp");
            UltraGridColumn ultraGridColumn64 = new UltraGridColumn("Land");
            UltraGridColumn ultraGridColumn65 = new UltraGridColumn("LetzterÄnderer");
            UltraGridColumn ultraGridColumn66 = new UltraGridColumn("LetzteÄnderung");
            UltraGridColumn ultraGridColumn67 = new UltraGridColumn("ListenObjektInstanz");
            UltraGridColumn ultraGridColumn68 = new UltraGridColumn("NameInklusiveOrganisation");
            UltraGridColumn ultraGridColumn69 = new UltraGridColumn("NameInklusiveOrganisationOhneZeilenumbruch");
            UltraGridColumn ultraGridColumn70 = new UltraGridColumn("Notizen");
            UltraGridColumn ultraGridColumn71 = new UltraGridColumn("OrganisationKundenNr");
            UltraGridColumn ultraGridColumn72 = new UltraGridColumn("OrganisationName");
            UltraGridColumn ultraGridColumn73 = new UltraGridColumn("Ort");
            UltraGridColumn ultraGridColumn74 = new UltraGridColumn("PLZ");
            UltraGridColumn ultraGridColumn75 = new UltraGridColumn("Rechnungsadresse");
            UltraGridColumn ultraGridColumn76 = new UltraGridColumn("StrFreeDef1");
            UltraGridColumn ultraGridColumn77 = new UltraGridColumn("StrFreeDef2");
            UltraGridColumn ultraGridColumn78 = new UltraGridColumn("StrFreeDef3");
            UltraGridColumn ultraGridColumn79 = new UltraGridColumn("StrFreeDef4");
            UltraGridColumn ultraGridColumn80 = new UltraGridColumn("SuchresultatBezeichnung");
            UltraGridColumn ultraGridColumn81 = new UltraGridColumn("SuchresultatTyp");
            UltraGridColumn ultraGridColumn82 = new UltraGridColumn("SuchresultatTypAlsText");
            UltraGridColumn ultraGridColumn83 = new UltraGridColumn("Abteilung");
            UltraGridColumn ultraGridColumn84 = new UltraGridColumn("Telefon");
            UltraGridColumn ultraGridColumn85 = new UltraGridColumn("TextFeld1");
            UltraGridColumn ultraGridColumn86 = new UltraGridColumn("TextFeld2");
            UltraGridColumn ultraGridColumn87 = new UltraGridColumn("TextFeld3");
            UltraGridColumn ultraGridColumn88 = new UltraGridColumn("TextFeld4");
            UltraGridColumn ultraGridColumn89 = new UltraGridColumn("ValueMember");
            UltraGridColumn ultraGridColumn90 = new UltraGridColumn("VaterProjekt");
            UltraGridColumn ultraGridColumn91 = new UltraGridColumn("Verwendung");
            UltraGridColumn ultraGridColumn92 = new UltraGridColumn("Webseite");
            UltraGridColumn ultraGridColumn93 = new UltraGridColumn("_AlsGelöschtMarkiert");
            UltraGridColumn ultraGridColumn94 = new UltraGridColumn("_IstNeu");
            UltraGridColumn ultraGridColumn95 = new UltraGridColumn("_DatenObjektBild");
            UltraGridColumn ultraGridColumn96 = new UltraGridColumn("LContactID");
            UltraGridColumn ultraGridColumn97 = new UltraGridColumn("LOrganizationID");
            UltraGridColumn ultraGridColumn98 = new UltraGridColumn("LTaxKeyID");
            UltraGridColumn ultraGridColumn99 = new UltraGridColumn("StrSalutation");
            UltraGridColumn ultraGridColumn100 = new UltraGridColumn("StrLastName");
            UltraGridColumn ultraGridColumn101 = new UltraGridColumn("StrFirstName");
            UltraGridColumn ultraGridColumn102 = new UltraGridColumn("StrAddress1");
            UltraGridColumn ultraGridColumn103 = new UltraGridColumn("StrAddress2");
            UltraGridColumn ultraGridColumn104 = new UltraGridColumn("StrZipCode");
            UltraGridColumn ultraGridColumn105 = new UltraGridColumn("StrResidence");
            UltraGridColumn ultraGridColumn106 = new UltraGridColumn("StrNation");
            UltraGridColumn ultraGridColumn107 = new UltraGridColumn("StrPhone");
            UltraGridColumn ultraGridColumn108 = new UltraGridColumn("StrPhoneDirect");
            UltraGridColumn ultraGridColumn109 = new UltraGridColumn("StrPhonePrivate");
            UltraGridColumn ultraGridColumn110 = new UltraGridColumn("StrPhoneMobile");
            UltraGridColumn ultraGridColumn111 = new UltraGridColumn("StrFax");
            UltraGridColumn ultraGridColumn112 = new UltraGridColumn("StrEMailOffice");
            UltraGridColumn ultraGridColumn113 = new UltraGridColumn("StrEMailPrivate");
            UltraGridColumn ultraGridColumn114 = new UltraGridColumn("StrWebPageURL");
            UltraGridColumn ultraGridColumn115 = new UltraGridColumn("StrDepartment");
            UltraGridColumn ultraGridColumn116 = new UltraGridColumn("StrCapacity");
            UltraGridColumn ultraGridColumn117 = new UltraGridColumn("StrRemarks");
            UltraGridColumn ultraGridColumn118 = new UltraGridColumn("BNoTax");
            UltraGridColumn ultraGridColumn119 = new UltraGridColumn("LPAccNo");
            UltraGridColumn ultraGridColumn120 = new UltraGridColumn("StrAddrNo");
            UltraGridColumn ultraGridColumn121 = new UltraGridColumn("StrImportID");
            UltraGridColumn ultraGridColumn122 = new UltraGridColumn("StrClientNo");
            UltraGridColumn ultraGridColumn123 = new UltraGridColumn("Aktiv");
            UltraGridColumn ultraGridColumn124 = new UltraGridColumn("Briefanrede");
            UltraGridColumn ultraGridColumn125 = new UltraGridColumn("Erechnungsdefinitionid");
            UltraGridColumn ultraGridColumn126 = new UltraGridColumn("ERechnungsempfängerTeilnehmerNr");
            UltraGridColumn ultraGridColumn127 = new UltraGridColumn("ERechnungsstellerKundenidentifikation");
            UltraGridColumn ultraGridColumn128 = new UltraGridColumn("ISO_Ländercode");
            UltraGridColumn ultraGridColumn129 = new UltraGridColumn("AttributWerteDB");
            UltraGridColumn ultraGridColumn130 = new UltraGridColumn("ERechnungsdefinition");
            UltraGridColumn ultraGridColumn131 = new UltraGridColumn("tProjects");
            UltraGridColumn ultraGridColumn132 = new UltraGridColumn("VermittelteProjekte");
            UltraGridColumn ultraGridColumn133 = new UltraGridColumn("tProjects2");
            UltraGridColumn ultraGridColumn134 = new UltraGridColumn("Aktivitäten");
            UltraGridColumn ultraGridColumn135 = new UltraGridColumn("TMasterTaxKey");
            UltraGridColumn ultraGridColumn136 = new UltraGridColumn("TOrganization");
            UltraGridColumn ugcOrganisation = new UltraGridColumn("UnboundColumnOrganisation", 0);
            UltraGridColumn ugcIcon = new UltraGridColumn("UnboundColumnIcon", 1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.mGridKontakte = new UltraGrid();
            this.mBindingSourceKontakte = new BindingSource(this.components);
            ((ISupportInitialize)(this.mGridKontakte)).BeginInit();
            ((ISupportInitialize)(this.mBindingSourceKontakte)).BeginInit();
            this.SuspendLayout();
            // 
            // mGridKontakte
            // 
            this.mGridKontakte.DataSource = this.mBindingSourceKontakte;
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance1.BorderColor = System.Drawing.Color.Gray;
            this.mGridKontakte.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 57;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 111;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 112;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 56;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 55;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 60;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 132;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 131;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 13;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 26;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 27;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 28;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 29;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 113;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 90;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 92;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 94;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 96;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 24;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 71;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 31;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 32;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 33;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 34;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 101;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 116;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 102;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 117;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 35;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 37;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.CellActivation = Activation.NoEdit;
            ultraGridColumn34.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn34.Header.Caption = resources.GetString("resource.Caption");
            ultraGridColumn34.Header.VisiblePosition = 1;
            ultraGridColumn34.Width = 200;
            ultraGridColumn35.Header.VisiblePosition = 58;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 59;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 42;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 63;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 46;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 48;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 50;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 43;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 52;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 115;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 70;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 72;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 85;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 86;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 87;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 88;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 61;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 65;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 66;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 68;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 99;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 97;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 73;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 100;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 75;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 77;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 104;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 64;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 80;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 110;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 83;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 74;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 69;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 62;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 89;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 91;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 93;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 95;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 108;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 106;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 54;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 40;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 41;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 44;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 45;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 98;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 103;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 105;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 107;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.Header.VisiblePosition = 109;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.Header.VisiblePosition = 78;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 79;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.VisiblePosition = 82;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 84;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 67;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.VisiblePosition = 114;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.Header.VisiblePosition = 81;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.Header.VisiblePosition = 118;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.Header.VisiblePosition = 76;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn94.Header.VisiblePosition = 119;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.VisiblePosition = 120;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.CellActivation = Activation.NoEdit;
            ultraGridColumn96.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn96.Header.VisiblePosition = 25;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.Header.VisiblePosition = 121;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.Header.VisiblePosition = 122;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.CellActivation = Activation.NoEdit;
            ultraGridColumn99.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn99.Header.Caption = resources.GetString("resource.Caption1");
            ultraGridColumn99.Header.VisiblePosition = 3;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn99.Width = 56;
            ultraGridColumn100.CellActivation = Activation.NoEdit;
            ultraGridColumn100.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn100.Header.Caption = resources.GetString("resource.Caption2");
            ultraGridColumn100.Header.VisiblePosition = 4;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn100.Width = 90;
            ultraGridColumn101.CellActivation = Activation.NoEdit;
            ultraGridColumn101.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn101.Header.Caption = resources.GetString("resource.Caption3");
            ultraGridColumn101.Header.VisiblePosition = 5;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.CellActivation = Activation.NoEdit;
            ultraGridColumn102.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn102.Header.Caption = resources.GetString("resource.Caption4");
            ultraGridColumn102.Header.VisiblePosition = 8;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.CellActivation = Activation.NoEdit;
            ultraGridColumn103.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn103.Header.Caption = resources.GetString("resource.Caption5");
            ultraGridColumn103.Header.VisiblePosition = 10;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.CellActivation = Activation.NoEdit;
            ultraGridColumn104.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn104.Header.Caption = resources.GetString("resource.Caption6");
            ultraGridColumn104.Header.VisiblePosition = 12;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn104.Width = 47;
            ultraGridColumn105.CellActivation = Activation.NoEdit;
            ultraGridColumn105.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn105.Header.Caption = resources.GetString("resource.Caption7");
            ultraGridColumn105.Header.VisiblePosition = 14;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.CellActivation = Activation.NoEdit;
            ultraGridColumn106.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn106.Header.Caption = resources.GetString("resource.Caption8");
            ultraGridColumn106.Header.VisiblePosition = 15;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn107.CellActivation = Activation.NoEdit;
            ultraGridColumn107.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn107.Header.Caption = resources.GetString("resource.Caption9");
            ultraGridColumn107.Header.VisiblePosition = 19;
            ultraGridColumn107.Hidden = true;
            ultraGridColumn108.CellActivation = Activation.NoEdit;
            ultraGridColumn108.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn108.Header.Caption = resources.GetString("resource.Caption10");
            ultraGridColumn108.Header.VisiblePosition = 20;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn109.CellActivation = Activation.NoEdit;
            ultraGridColumn109.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn109.Header.Caption = resources.GetString("resource.Caption11");
            ultraGridColumn109.Header.VisiblePosition = 22;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn110.CellActivation = Activation.NoEdit;
            ultraGridColumn110.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn110.Header.Caption = resources.GetString("resource.Caption12");
            ultraGridColumn110.Header.VisiblePosition = 21;
            ultraGridColumn110.Hidden = true;
            ultraGridColumn111.CellActivation = Activation.NoEdit;
            ultraGridColumn111.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn111.Header.Caption = resources.GetString("resource.Caption13");
            ultraGridColumn111.Header.VisiblePosition = 23;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn112.CellActivation = Activation.NoEdit;
            ultraGridColumn112.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn112.Header.Caption = resources.GetString("resource.Caption14");
            ultraGridColumn112.Header.VisiblePosition = 16;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn113.CellActivation = Activation.NoEdit;
            ultraGridColumn113.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn113.Header.Caption = resources.GetString("resource.Caption15");
            ultraGridColumn113.Header.VisiblePosition = 17;
            ultraGridColumn113.Hidden = true;
            ultraGridColumn114.CellActivation = Activation.NoEdit;
            ultraGridColumn114.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn114.Header.Caption = resources.GetString("resource.Caption16");
            ultraGridColumn114.Header.VisiblePosition = 18;
            ultraGridColumn114.Hidden = true;
            ultraGridColumn115.CellActivation = Activation.NoEdit;
            ultraGridColumn115.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn115.Header.Caption = resources.GetString("resource.Caption17");
            ultraGridColumn115.Header.VisiblePosition = 11;
            ultraGridColumn115.Hidden = true;
            ultraGridColumn116.Header.VisiblePosition = 39;
            ultraGridColumn116.Hidden = true;
            ultraGridColumn117.Header.VisiblePosition = 49;
            ultraGridColumn117.Hidden = true;
            ultraGridColumn118.Header.VisiblePosition = 30;
            ultraGridColumn118.Hidden = true;
            ultraGridColumn119.Header.VisiblePosition = 36;
            ultraGridColumn119.Hidden = true;
            ultraGridColumn120.Header.VisiblePosition = 38;
            ultraGridColumn120.Hidden = true;
            ultraGridColumn121.Header.VisiblePosition = 47;
            ultraGridColumn121.Hidden = true;
            ultraGridColumn122.Header.VisiblePosition = 123;
            ultraGridColumn122.Hidden = true;
            ultraGridColumn123.Header.VisiblePosition = 124;
            ultraGridColumn123.Hidden = true;
            ultraGridColumn124.Header.VisiblePosition = 125;
            ultraGridColumn124.Hidden = true;
            ultraGridColumn125.Header.VisiblePosition = 126;
            ultraGridColumn125.Hidden = true;
            ultraGridColumn126.Header.VisiblePosition = 127;
            ultraGridColumn126.Hidden = true;
            ultraGridColumn127.Header.VisiblePosition = 128;
            ultraGridColumn127.Hidden = true;
            ultraGridColumn128.Header.VisiblePosition = 129;
            ultraGridColumn128.Hidden = true;
            ultraGridColumn129.Header.VisiblePosition = 133;
            ultraGridColumn129.Hidden = true;
            ultraGridColumn130.Header.VisiblePosition = 130;
            ultraGridColumn130.Hidden = true;
            ultraGridColumn131.Header.VisiblePosition = 134;
            ultraGridColumn131.Hidden = true;
            ultraGridColumn132.Header.VisiblePosition = 135;
            ultraGridColumn132.Hidden = true;
            ultraGridColumn133.Header.VisiblePosition = 136;
            ultraGridColumn133.Hidden = true;
            ultraGridColumn134.Header.VisiblePosition = 137;
            ultraGridColumn134.Hidden = true;
            ultraGridColumn135.Header.VisiblePosition = 51;
            ultraGridColumn135.Hidden = true;
            ultraGridColumn136.Header.VisiblePosition = 53;
            ultraGridColumn136.Hidden = true;
            ugcOrganisation.CellActivation = Activation.NoEdit;
            ugcOrganisation.CellClickAction = CellClickAction.RowSelect;
            ugcOrganisation.Header.Caption = resources.GetString("resource.Caption18");
            ugcOrganisation.Header.VisiblePosition = 2;
            ugcOrganisation.Width = 150;
            ugcIcon.CellActivation = Activation.NoEdit;
            ugcIcon.CellClickAction = CellClickAction.RowSelect;
            ugcIcon.DataType = typeof(System.Drawing.Bitmap);
            ugcIcon.Header.Caption = resources.GetString("resource.Caption19");
            ugcIcon.Header.VisiblePosition = 0;
            ugcIcon.MaxWidth = 20;
            ugcIcon.MinWidth = 15;
            ugcIcon.Width = 20;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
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
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ugcOrganisation,
            ugcIcon});
            ultraGridBand1.Expandable = false;
            appearance2.BackGradientStyle = GradientStyle.None;
            appearance2.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance2.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance2.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance2;
            ultraGridBand1.Header.Caption = resources.GetString("resource.Caption20");
            this.mGridKontakte.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridKontakte.DisplayLayout.InterBandSpacing = 10;
            this.mGridKontakte.DisplayLayout.LoadStyle = LoadStyle.LoadOnDemand;
            this.mGridKontakte.DisplayLayout.MaxBandDepth = 1;
            this.mGridKontakte.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridKontakte.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridKontakte.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridKontakte.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance3.BackColor = System.Drawing.Color.DarkGray;
            this.mGridKontakte.DisplayLayout.Override.AddRowAppearance = appearance3;
            this.mGridKontakte.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridKontakte.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridKontakte.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.mGridKontakte.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            this.mGridKontakte.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.mGridKontakte.DisplayLayout.Override.CardAreaAppearance = appearance4;
            this.mGridKontakte.DisplayLayout.Override.CellDisplayStyle = CellDisplayStyle.PlainText;
            appearance5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridKontakte.DisplayLayout.Override.EditCellAppearance = appearance5;
            this.mGridKontakte.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnCellValueChange;
            this.mGridKontakte.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.FilterUIProvider;
            this.mGridKontakte.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            this.mGridKontakte.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.WithOperand;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance6.BackGradientAlignment = GradientAlignment.Element;
            appearance6.BackGradientStyle = GradientStyle.Vertical;
            this.mGridKontakte.DisplayLayout.Override.FilterRowAppearance = appearance6;
            this.mGridKontakte.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            appearance7.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance7.BackColor2 = System.Drawing.Color.LightGray;
            appearance7.BackGradientAlignment = GradientAlignment.Element;
            appearance7.BackGradientStyle = GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ThemedElementAlpha = Alpha.Transparent;
            this.mGridKontakte.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.mGridKontakte.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            appearance8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridKontakte.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridKontakte.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            this.mGridKontakte.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
            this.mGridKontakte.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            this.mGridKontakte.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridKontakte.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
            appearance10.BackColor = System.Drawing.Color.LightGray;
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.mGridKontakte.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            this.mGridKontakte.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            this.mGridKontakte.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
            this.mGridKontakte.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
            this.mGridKontakte.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridKontakte.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridKontakte.DisplayLayout.RowConnectorStyle = RowConnectorStyle.None;
            this.mGridKontakte.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            this.mGridKontakte.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.mGridKontakte.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            resources.ApplyResources(this.mGridKontakte, "mGridKontakte");
            this.mGridKontakte.Name = "mGridKontakte";
            this.mGridKontakte.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridKontakte_InitializeRow);
            // 
            // mBindingSourceKontakte
            // 
            this.mBindingSourceKontakte.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TContact);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.mGridKontakte);
            this.Name = "KontakteGridEinfach";
            ((ISupportInitialize)(this.mGridKontakte)).EndInit();
            ((ISupportInitialize)(this.mBindingSourceKontakte)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
