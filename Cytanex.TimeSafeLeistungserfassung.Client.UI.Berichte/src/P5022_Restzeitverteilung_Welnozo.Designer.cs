using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class P5022_Restzeitverteilung_Welnozo : BasisDialog, IBericht
    {
        #region Designer Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TTimeService", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtFrom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecHourlyRate");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5022_Restzeitverteilung_Welnozo));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AnzeigenAls");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArtDerLeistung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bearbeiter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bearbeitet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BerechneteDauerInSekunden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beschreibung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BruttoBetrag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BruttoBetragGerundet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatenbankID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Datum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumOhneZeit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Erstellt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ertragskonto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErtragskontoNrBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExternerText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ganztägig");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Gesperrt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GültigerMWStSatz");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InterneKosten");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InternerText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstMarkiertFürUmbuchung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstVerrechnet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KalendereintragTyp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Kunde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNameOhneKundenNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNr");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MandantEinstellungAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Menge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mitarbeiter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitarbeiterID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitarbeiterName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitarbeiterNameInvers");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWStSatz");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWStSchlüssel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NettoBetrag");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NettoBetragDauerXStundensatz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NettoBetragDauerXStundensatzGerundet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NettoBetragGerundet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NettoBetragNichtVerrechenbar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ort");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Owner");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProduktivAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Projekt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektGruppenNameInklusiveGruppen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TActivity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektNameOhneProjektNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektNr");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rechnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungsNummer");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrukturID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Subjekt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TProject");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TStructure");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TätigkeitName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TätigkeitNameInklusiveGruppen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TätigkeitsID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TätigkeitsVaterStrukturID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VerrechnungartAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Währung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Währungssymbol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZeitBis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZeitDauer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZeitVon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsZurückgestelltMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AndereDauerVerrechnen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_OriginalWertTätigkeitsID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_OriginalWertMitarbeiterID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Bis");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BisMitFührenderNull");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_BisGrafisch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DatenObjektBild");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Dauer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DauerMitFührenderNull");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DauerBerrechnet");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DauerGrafisch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DauerNichtVerrechenbar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DauerNichtVerrechenbarMitFührenderNull");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DauerNichtVerrechenbarInSekunden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DauerVerrechenbar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58_1_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DauerVerrechenbarMitFührenderNull");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DauerVerrechenbarBerrechnet");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DauerVerrechenbarBerrechnet1zu1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstStempeleintrag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KundeProjektGrafisch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Von");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_VonMitFührenderNull");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchSystemVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LTimeServiceID");
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LInvoiceID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LEmployeeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCurrencyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LTaxKeyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIncomeAccountID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LActivityID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VonDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtTo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LDuration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LDurationInvoiced");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36_3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StundensatzDB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecTaxRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39_3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BForInvoice");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BProductive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrRemarks");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrIntRemarks");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrCreator");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrEditor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37_3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtCreated");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtEdited");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tätigkeit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEmployee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TInvoice");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterCurrency");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterTaxKey");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnVerrechnen", 0);
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnStundensatz", 1);
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnBetrag", 2);
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnIcon", 3);
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ZeiteinträgeProMitarbeiter", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mitarbeiter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitarbeiterID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitarbeiterName", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DauerInSekunden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DauerFormatiert");
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4_1_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnIcon", 0);
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VerteilteZeit", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Projekt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8_1_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektNr");
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4_1_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mitarbeiter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitarbeiterName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TätigkeitStruktureintrag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tätigkeit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Text");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1_3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Faktor");
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FaktorMandat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11_1_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FaktorMandatAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10_1_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DauerInSekunden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11_1_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DauerFormatiert");
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2_1_1_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bemerkungen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnIcon", 0);
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            this.mUltraTabPageControlUmzulegendeDetails = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mGridZeiteinträge = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceZeiteinträge = new System.Windows.Forms.BindingSource(this.components);
            this.mPictureBoxExcelUmzulegendeDetails = new System.Windows.Forms.PictureBox();
            this.mUltraTabPageControlUmzulegendeSummiert = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mGridZeiteinträgeProMitarbeiter = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceZeiteinträgeProMitarbeiter = new System.Windows.Forms.BindingSource(this.components);
            this.mPictureBoxExcelUmzulegendeSummiert = new System.Windows.Forms.PictureBox();
            this.mUltraTabPageControlUmzulegendeZeiteinträge = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mLabelInfoInitial = new System.Windows.Forms.Label();
            this.mUltraTabControlUmzulegendeZeiteinträge = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.mUltraDateTimeEditorBis = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mLabelTätigkeit = new System.Windows.Forms.Label();
            this.mLabelProjekt = new System.Windows.Forms.Label();
            this.mLabelTätigkeitTitel = new System.Windows.Forms.Label();
            this.mLabelProjektTitel = new System.Windows.Forms.Label();
            this.mPictureBoxSuchen = new System.Windows.Forms.PictureBox();
            this.mLabelBisTitel = new System.Windows.Forms.Label();
            this.mLabelVonTitel = new System.Windows.Forms.Label();
            this.mUltraDateTimeEditorVon = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mUltraTabPageControlVorschau = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mLabelLeitende = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mUltraButtonVerteilen = new Infragistics.Win.Misc.UltraButton();
            this.mPictureBoxExcelVorschau = new System.Windows.Forms.PictureBox();
            this.mGridVorschauVerteilung = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceVerteilung = new System.Windows.Forms.BindingSource(this.components);
            this.mUltraTabPageControlImportExport = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mUltraTabControlHaupteinstieg = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.mUltraGroupBoxInfo = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraTabPageControlKonfiguration = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mPropertyGridKonfiguration = new System.Windows.Forms.PropertyGrid();
            this.mUltraGroupBoxKonfigurationTitel = new Infragistics.Win.Misc.UltraGroupBox();
            this.mLabelKonfigurationInfo = new System.Windows.Forms.Label();
            this.mPictureBoxKonfigurationInfo = new System.Windows.Forms.PictureBox();
            this.mUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.mUltraGroupBoxHaupt = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraLabelTitelPlugin = new Infragistics.Win.Misc.UltraLabel();
            this.mPictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.mUltraGridFilterUIProvider = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.zeiteinträgeGrid1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZeiteinträgeGrid();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mGridZeiteinträgeProMA = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.filterControlDatum1 = new FilterControlDatum();
            this.mUltraTabPageControlUmzulegendeDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridZeiteinträge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceZeiteinträge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxExcelUmzulegendeDetails)).BeginInit();
            this.mUltraTabPageControlUmzulegendeSummiert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridZeiteinträgeProMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceZeiteinträgeProMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxExcelUmzulegendeSummiert)).BeginInit();
            this.mUltraTabPageControlUmzulegendeZeiteinträge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControlUmzulegendeZeiteinträge)).BeginInit();
            this.mUltraTabControlUmzulegendeZeiteinträge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraDateTimeEditorBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxSuchen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraDateTimeEditorVon)).BeginInit();
            this.mUltraTabPageControlVorschau.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxExcelVorschau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridVorschauVerteilung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceVerteilung)).BeginInit();
            this.mUltraTabPageControlImportExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControlHaupteinstieg)).BeginInit();
            this.mUltraTabControlHaupteinstieg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxInfo)).BeginInit();
            this.mUltraTabPageControlKonfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxKonfigurationTitel)).BeginInit();
            this.mUltraGroupBoxKonfigurationTitel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxKonfigurationInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).BeginInit();
            this.mUltraTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxHaupt)).BeginInit();
            this.mUltraGroupBoxHaupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridZeiteinträgeProMA)).BeginInit();
            this.SuspendLayout();
            // 
            // mUltraTabPageControlUmzulegendeDetails
            // 
            this.mUltraTabPageControlUmzulegendeDetails.Controls.Add(this.mGridZeiteinträge);
            this.mUltraTabPageControlUmzulegendeDetails.Controls.Add(this.mPictureBoxExcelUmzulegendeDetails);
            this.mUltraTabPageControlUmzulegendeDetails.Location = new System.Drawing.Point(1, 23);
            this.mUltraTabPageControlUmzulegendeDetails.Name = "mUltraTabPageControlUmzulegendeDetails";
            this.mUltraTabPageControlUmzulegendeDetails.Size = new System.Drawing.Size(902, 357);
            // 
            // mGridZeiteinträge
            // 
            this.mGridZeiteinträge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.mGridZeiteinträge.DataSource = this.mBindingSourceZeiteinträge;
            appearance2.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance2.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance2.BorderColor = System.Drawing.Color.Gray;
            this.mGridZeiteinträge.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn1.Header.VisiblePosition = 48;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance3.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance3;
            ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn2.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn2.Format = "#,###,##0.00";
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn2.Header.Appearance = appearance4;
            ultraGridColumn2.Header.Caption = "Std.-Satz";
            ultraGridColumn2.Header.VisiblePosition = 33;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn6.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn6.Header.VisiblePosition = 135;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn36.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn36.Header.VisiblePosition = 72;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn8.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn8.Header.VisiblePosition = 28;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn29.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn29.Header.VisiblePosition = 120;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn25.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn25.Header.VisiblePosition = 59;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn28.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn28.Header.VisiblePosition = 122;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn39.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn39.Format = "#,###,##0.00";
            ultraGridColumn39.Header.Caption = "Brutto Betrag";
            ultraGridColumn39.Header.VisiblePosition = 105;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn40.Format = "#,###,##0.00";
            ultraGridColumn40.Header.Caption = "Brutto Betrag (gerundet)";
            ultraGridColumn40.Header.VisiblePosition = 90;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn35.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn35.Header.VisiblePosition = 114;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn4.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn4.Header.Caption = "Datum ";
            ultraGridColumn4.Header.VisiblePosition = 31;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn43.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn43.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn43.Header.Caption = "Datum";
            ultraGridColumn43.Header.VisiblePosition = 8;
            ultraGridColumn43.Width = 78;
            ultraGridColumn50.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn50.Header.VisiblePosition = 125;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn15.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn15.Header.VisiblePosition = 23;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn17.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn17.Header.VisiblePosition = 26;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn37.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn37.Header.VisiblePosition = 96;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn5.Header.Caption = "Ertragskonto";
            ultraGridColumn5.Header.VisiblePosition = 20;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 80;
            ultraGridColumn57.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn57.Header.VisiblePosition = 88;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn60.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn60.Header.VisiblePosition = 130;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn45.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn45.Header.VisiblePosition = 134;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn49.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance31.TextHAlignAsString = "Right";
            ultraGridColumn49.CellAppearance = appearance31;
            ultraGridColumn49.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn49.Format = "#,###,##0.00";
            appearance32.TextHAlignAsString = "Right";
            ultraGridColumn49.Header.Appearance = appearance32;
            ultraGridColumn49.Header.Caption = "MWST-Satz";
            ultraGridColumn49.Header.VisiblePosition = 35;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn38.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn38.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn38.Header.Caption = "Datenbank ID";
            ultraGridColumn38.Header.VisiblePosition = 100;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn44.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn44.Header.VisiblePosition = 128;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn30.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn30.Header.VisiblePosition = 98;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn36_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn36_1.Header.VisiblePosition = 77;
            ultraGridColumn36_1.Hidden = true;
            ultraGridColumn42.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn42.Header.VisiblePosition = 91;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn61.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn61.Header.VisiblePosition = 76;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn39_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn39_1.Header.VisiblePosition = 133;
            ultraGridColumn39_1.Hidden = true;
            ultraGridColumn46.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn46.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn46.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn46.Header.VisiblePosition = 30;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn46.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn46.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn46.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(149, 0);
            ultraGridColumn46.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn46.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn46.Width = 148;
            ultraGridColumn34.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn34.Header.VisiblePosition = 37;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn3.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn3.Header.VisiblePosition = 32;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 148;
            ultraGridColumn59.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn59.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn59.Header.Caption = "Kunde";
            ultraGridColumn59.Header.VisiblePosition = 5;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance33.TextHAlignAsString = "Right";
            ultraGridColumn22.CellAppearance = appearance33;
            ultraGridColumn22.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance34.TextHAlignAsString = "Right";
            ultraGridColumn22.Header.Appearance = appearance34;
            ultraGridColumn22.Header.Caption = "Kunden-Nr.";
            ultraGridColumn22.Header.VisiblePosition = 4;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn30_1.Header.VisiblePosition = 36;
            ultraGridColumn30_1.Hidden = true;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn18.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn18.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn18.Header.VisiblePosition = 104;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn31.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn31.Header.VisiblePosition = 38;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn32.Header.VisiblePosition = 40;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn13.Header.Caption = "Mandant";
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn21.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn21.Header.VisiblePosition = 94;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn9.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn9.Header.VisiblePosition = 70;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn58.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn58.Header.VisiblePosition = 74;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn20.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn20.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn20.Header.Caption = "Mitarbeiter";
            ultraGridColumn20.Header.VisiblePosition = 9;
            ultraGridColumn20.Width = 147;
            ultraGridColumn10.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn10.Header.VisiblePosition = 81;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn55.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance35.TextHAlignAsString = "Right";
            ultraGridColumn55.CellAppearance = appearance35;
            ultraGridColumn55.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn55.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn55.Format = "#,###,##0.00";
            appearance36.TextHAlignAsString = "Right";
            ultraGridColumn55.Header.Appearance = appearance36;
            ultraGridColumn55.Header.Caption = "MWST-Satz";
            ultraGridColumn55.Header.VisiblePosition = 39;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn56.Header.VisiblePosition = 110;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn41.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance37.TextHAlignAsString = "Right";
            ultraGridColumn41.CellAppearance = appearance37;
            ultraGridColumn41.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn41.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn41.Format = "#,###,##0.00";
            appearance38.TextHAlignAsString = "Right";
            ultraGridColumn41.Header.Appearance = appearance38;
            ultraGridColumn41.Header.Caption = "Netto Betrag";
            ultraGridColumn41.Header.VisiblePosition = 34;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn29_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn29_1.Format = "#,###,##0.00";
            ultraGridColumn29_1.Header.VisiblePosition = 79;
            ultraGridColumn29_1.Hidden = true;
            ultraGridColumn42_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn42_1.Format = "#,###,##0.00";
            ultraGridColumn42_1.Header.VisiblePosition = 85;
            ultraGridColumn42_1.Hidden = true;
            ultraGridColumn43_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn43_1.Format = "#,###,##0.00";
            ultraGridColumn43_1.Header.Caption = "Netto Betrag (gerundet)";
            ultraGridColumn43_1.Header.VisiblePosition = 86;
            ultraGridColumn43_1.Hidden = true;
            ultraGridColumn36_2.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn36_2.Header.VisiblePosition = 55;
            ultraGridColumn36_2.Hidden = true;
            ultraGridColumn39_2.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn39_2.Header.VisiblePosition = 132;
            ultraGridColumn39_2.Hidden = true;
            ultraGridColumn48.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn48.Header.VisiblePosition = 131;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn8_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn8_1.Header.Caption = "Produktiv";
            ultraGridColumn8_1.Header.VisiblePosition = 22;
            ultraGridColumn8_1.Hidden = true;
            ultraGridColumn58_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn58_1.Header.VisiblePosition = 71;
            ultraGridColumn58_1.Hidden = true;
            ultraGridColumn51.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn51.Header.VisiblePosition = 56;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn58_1_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn58_1_1.Header.VisiblePosition = 60;
            ultraGridColumn58_1_1.Hidden = true;
            ultraGridColumn26.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn26.Header.VisiblePosition = 47;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn32_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn32_1.Header.VisiblePosition = 89;
            ultraGridColumn32_1.Hidden = true;
            ultraGridColumn45_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn45_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn45_1.Header.Caption = "Projekt";
            ultraGridColumn45_1.Header.VisiblePosition = 7;
            ultraGridColumn45_1.Hidden = true;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance41.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance41;
            ultraGridColumn19.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance42.TextHAlignAsString = "Right";
            ultraGridColumn19.Header.Appearance = appearance42;
            ultraGridColumn19.Header.Caption = "Projekt-Nr.";
            ultraGridColumn19.Header.VisiblePosition = 6;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn52.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn52.Header.VisiblePosition = 102;
            ultraGridColumn52.Hidden = true;
            appearance43.TextHAlignAsString = "Right";
            ultraGridColumn34_1.CellAppearance = appearance43;
            appearance44.TextHAlignAsString = "Right";
            ultraGridColumn34_1.Header.Appearance = appearance44;
            ultraGridColumn34_1.Header.Caption = "Rechnungs-Nr.";
            ultraGridColumn34_1.Header.VisiblePosition = 107;
            ultraGridColumn34_1.Hidden = true;
            ultraGridColumn31_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn31_1.Header.VisiblePosition = 46;
            ultraGridColumn31_1.Hidden = true;
            ultraGridColumn24.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn24.Header.VisiblePosition = 118;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn12.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn12.Header.VisiblePosition = 106;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(82, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn27.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn27.Header.VisiblePosition = 45;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn11.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn11.Header.VisiblePosition = 52;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn23.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn23.Header.VisiblePosition = 54;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn33.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn33.Header.VisiblePosition = 42;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn47.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn47.Header.VisiblePosition = 58;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn53.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn53.Header.VisiblePosition = 123;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn44_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn44_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn44_1.Header.Caption = "Verrechnungsart";
            ultraGridColumn44_1.Header.VisiblePosition = 21;
            ultraGridColumn44_1.Hidden = true;
            ultraGridColumn7.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn7.Header.VisiblePosition = 112;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn37_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn37_1.Header.Caption = "Währung";
            ultraGridColumn37_1.Header.VisiblePosition = 116;
            ultraGridColumn37_1.Hidden = true;
            ultraGridColumn6_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn6_1.Header.VisiblePosition = 127;
            ultraGridColumn6_1.Hidden = true;
            ultraGridColumn33_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn33_1.Header.VisiblePosition = 129;
            ultraGridColumn33_1.Hidden = true;
            ultraGridColumn47_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn47_1.Header.VisiblePosition = 124;
            ultraGridColumn47_1.Hidden = true;
            ultraGridColumn41_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn41_1.Header.VisiblePosition = 73;
            ultraGridColumn41_1.Hidden = true;
            ultraGridColumn51_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn51_1.Header.VisiblePosition = 83;
            ultraGridColumn51_1.Hidden = true;
            ultraGridColumn49_1.Header.VisiblePosition = 80;
            ultraGridColumn49_1.Hidden = true;
            ultraGridColumn60_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn60_1.Header.VisiblePosition = 68;
            ultraGridColumn60_1.Hidden = true;
            ultraGridColumn55_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn55_1.Header.VisiblePosition = 82;
            ultraGridColumn55_1.Hidden = true;
            ultraGridColumn53_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn53_1.Header.VisiblePosition = 84;
            ultraGridColumn53_1.Hidden = true;
            ultraGridColumn27_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance45.TextHAlignAsString = "Right";
            ultraGridColumn27_1.CellAppearance = appearance45;
            ultraGridColumn27_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance46.TextHAlignAsString = "Right";
            ultraGridColumn27_1.Header.Appearance = appearance46;
            ultraGridColumn27_1.Header.Caption = "Bis";
            ultraGridColumn27_1.Header.VisiblePosition = 11;
            ultraGridColumn27_1.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn27_1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn27_1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 0);
            ultraGridColumn27_1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn27_1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn27_1.Width = 50;
            ultraGridColumn20_1.Header.VisiblePosition = 87;
            ultraGridColumn20_1.Hidden = true;
            ultraGridColumn13_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn13_1.Header.VisiblePosition = 64;
            ultraGridColumn13_1.Hidden = true;
            ultraGridColumn17_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn17_1.Header.VisiblePosition = 99;
            ultraGridColumn17_1.Hidden = true;
            ultraGridColumn23_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn23_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn23_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn23_1.Header.Caption = "Dauer [hh:mm]";
            ultraGridColumn23_1.Header.VisiblePosition = 93;
            ultraGridColumn23_1.Hidden = true;
            ultraGridColumn23_1.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn23_1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn23_1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn23_1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10_1.Header.VisiblePosition = 92;
            ultraGridColumn10_1.Hidden = true;
            ultraGridColumn50_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance47.TextHAlignAsString = "Right";
            ultraGridColumn50_1.CellAppearance = appearance47;
            ultraGridColumn50_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance48.TextHAlignAsString = "Right";
            ultraGridColumn50_1.Header.Appearance = appearance48;
            ultraGridColumn50_1.Header.Caption = "Dauer [hh:mm]";
            ultraGridColumn50_1.Header.VisiblePosition = 12;
            ultraGridColumn50_1.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn50_1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn50_1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 0);
            ultraGridColumn50_1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn50_1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn50_1.Width = 79;
            ultraGridColumn3_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn3_1.Header.VisiblePosition = 61;
            ultraGridColumn3_1.Hidden = true;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn14.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn14.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn14.Header.Caption = "Dauer nicht verr. [hh:mm]";
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn26_1.Header.VisiblePosition = 97;
            ultraGridColumn26_1.Hidden = true;
            ultraGridColumn43_1_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn43_1_1.Header.VisiblePosition = 53;
            ultraGridColumn43_1_1.Hidden = true;
            ultraGridColumn19_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn19_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn19_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn19_1.Header.VisiblePosition = 95;
            ultraGridColumn19_1.Hidden = true;
            ultraGridColumn19_1.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn19_1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19_1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19_1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn58_1_1_1.Header.VisiblePosition = 101;
            ultraGridColumn58_1_1_1.Hidden = true;
            ultraGridColumn41_1_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance49.TextHAlignAsString = "Right";
            ultraGridColumn41_1_1.CellAppearance = appearance49;
            ultraGridColumn41_1_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance50.TextHAlignAsString = "Right";
            ultraGridColumn41_1_1.Header.Appearance = appearance50;
            ultraGridColumn41_1_1.Header.Caption = "Dauer verr. [hh:mm]";
            ultraGridColumn41_1_1.Header.VisiblePosition = 13;
            ultraGridColumn41_1_1.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn41_1_1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn41_1_1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 0);
            ultraGridColumn41_1_1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn41_1_1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn41_1_1.Width = 103;
            ultraGridColumn4_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn4_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn4_1.Header.VisiblePosition = 69;
            ultraGridColumn4_1.Hidden = true;
            ultraGridColumn32_2.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn32_2.Header.VisiblePosition = 57;
            ultraGridColumn32_2.Hidden = true;
            ultraGridColumn18_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn18_1.Header.VisiblePosition = 66;
            ultraGridColumn18_1.Hidden = true;
            ultraGridColumn11_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance51.TextHAlignAsString = "Right";
            ultraGridColumn11_1.CellAppearance = appearance51;
            ultraGridColumn11_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance52.TextHAlignAsString = "Right";
            ultraGridColumn11_1.Header.Appearance = appearance52;
            ultraGridColumn11_1.Header.Caption = "Von";
            ultraGridColumn11_1.Header.VisiblePosition = 10;
            ultraGridColumn11_1.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn11_1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11_1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 0);
            ultraGridColumn11_1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11_1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11_1.Width = 50;
            ultraGridColumn8_1_1.Header.VisiblePosition = 108;
            ultraGridColumn8_1_1.Hidden = true;
            ultraGridColumn49_1_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn49_1_1.Header.VisiblePosition = 75;
            ultraGridColumn49_1_1.Hidden = true;
            ultraGridColumn34_1_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn34_1_1.Header.VisiblePosition = 103;
            ultraGridColumn34_1_1.Hidden = true;
            ultraGridColumn14_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance53.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance24.ImageBackground")));
            appearance53.TextHAlignAsString = "Right";
            ultraGridColumn14_1.CellAppearance = appearance53;
            ultraGridColumn14_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn14_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            appearance54.TextHAlignAsString = "Right";
            ultraGridColumn14_1.Header.Appearance = appearance54;
            ultraGridColumn14_1.Header.Caption = "Datenbank ID";
            ultraGridColumn14_1.Header.VisiblePosition = 1;
            ultraGridColumn14_1.Hidden = true;
            ultraGridColumn11_1_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn11_1_1.Header.VisiblePosition = 109;
            ultraGridColumn11_1_1.Hidden = true;
            ultraGridColumn1_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn1_1.Header.VisiblePosition = 111;
            ultraGridColumn1_1.Hidden = true;
            ultraGridColumn5_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn5_1.Header.VisiblePosition = 113;
            ultraGridColumn5_1.Hidden = true;
            ultraGridColumn6_1_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn6_1_1.Header.VisiblePosition = 115;
            ultraGridColumn6_1_1.Hidden = true;
            ultraGridColumn4_1_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn4_1_1.Header.VisiblePosition = 117;
            ultraGridColumn4_1_1.Hidden = true;
            ultraGridColumn16_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn16_1.Header.VisiblePosition = 119;
            ultraGridColumn16_1.Hidden = true;
            ultraGridColumn12_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn12_1.Header.VisiblePosition = 121;
            ultraGridColumn12_1.Hidden = true;
            ultraGridColumn48_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn48_1.Header.VisiblePosition = 49;
            ultraGridColumn48_1.Hidden = true;
            ultraGridColumn21_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn21_1.Header.VisiblePosition = 50;
            ultraGridColumn21_1.Hidden = true;
            ultraGridColumn21_1.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn21_1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21_1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21_1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn25_1_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn25_1_1.Header.VisiblePosition = 51;
            ultraGridColumn25_1_1.Hidden = true;
            ultraGridColumn25_1_1.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn25_1_1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn25_1_1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn25_1_1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn36_3.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn36_3.Header.VisiblePosition = 126;
            ultraGridColumn36_3.Hidden = true;
            ultraGridColumn57_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn57_1.Header.VisiblePosition = 44;
            ultraGridColumn57_1.Hidden = true;
            ultraGridColumn39_3.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn39_3.Header.VisiblePosition = 41;
            ultraGridColumn39_3.Hidden = true;
            ultraGridColumn37_2.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn37_2.Header.VisiblePosition = 43;
            ultraGridColumn37_2.Hidden = true;
            ultraGridColumn19_1_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn19_1_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn19_1_1.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn19_1_1.Header.Caption = "Text";
            ultraGridColumn19_1_1.Header.VisiblePosition = 18;
            ultraGridColumn19_1_1.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn19_1_1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19_1_1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(125, 0);
            ultraGridColumn19_1_1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19_1_1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19_1_1.Width = 316;
            ultraGridColumn15_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn15_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn15_1.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn15_1.Header.Caption = "Interner Text";
            ultraGridColumn15_1.Header.VisiblePosition = 19;
            ultraGridColumn15_1.Hidden = true;
            ultraGridColumn13_1_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13_1_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn13_1_1.Header.Caption = "Ersteller";
            ultraGridColumn13_1_1.Header.VisiblePosition = 24;
            ultraGridColumn13_1_1.Hidden = true;
            ultraGridColumn23_1_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn23_1_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn23_1_1.Header.Caption = "Bearbeiter";
            ultraGridColumn23_1_1.Header.VisiblePosition = 27;
            ultraGridColumn23_1_1.Hidden = true;
            ultraGridColumn37_3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn37_3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn37_3.Format = "dd.MM.yy HH:mm:ss";
            ultraGridColumn37_3.Header.Caption = "Erstelldatum";
            ultraGridColumn37_3.Header.VisiblePosition = 25;
            ultraGridColumn37_3.Hidden = true;
            ultraGridColumn54.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn54.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn54.Format = "dd.MM.yy HH:mm:ss";
            ultraGridColumn54.Header.Caption = "Änderungsdatum";
            ultraGridColumn54.Header.VisiblePosition = 29;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn28_1.Header.VisiblePosition = 136;
            ultraGridColumn28_1.Hidden = true;
            ultraGridColumn61_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn61_1.Header.VisiblePosition = 78;
            ultraGridColumn61_1.Hidden = true;
            ultraGridColumn60_1_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn60_1_1.Header.VisiblePosition = 62;
            ultraGridColumn60_1_1.Hidden = true;
            ultraGridColumn59_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn59_1.Header.VisiblePosition = 63;
            ultraGridColumn59_1.Hidden = true;
            ultraGridColumn61_1_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn61_1_1.Header.VisiblePosition = 65;
            ultraGridColumn61_1_1.Hidden = true;
            ultraGridColumn62.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn62.Header.VisiblePosition = 67;
            ultraGridColumn62.Hidden = true;
            appearance55.TextHAlignAsString = "Center";
            ultraGridColumn66.CellAppearance = appearance55;
            ultraGridColumn66.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn66.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
            ultraGridColumn66.DataType = typeof(bool);
            appearance56.TextHAlignAsString = "Center";
            ultraGridColumn66.Header.Appearance = appearance56;
            ultraGridColumn66.Header.Caption = "Verrechnen";
            ultraGridColumn66.Header.CheckBoxAlignment = Infragistics.Win.UltraWinGrid.HeaderCheckBoxAlignment.Center;
            ultraGridColumn66.Header.CheckBoxSynchronization = Infragistics.Win.UltraWinGrid.HeaderCheckBoxSynchronization.None;
            ultraGridColumn66.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            ultraGridColumn66.Header.VisiblePosition = 2;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance57.TextHAlignAsString = "Right";
            ultraGridColumn67.CellAppearance = appearance57;
            ultraGridColumn67.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn67.DataType = typeof(decimal);
            ultraGridColumn67.Format = "#,###,##0.00";
            appearance58.TextHAlignAsString = "Right";
            ultraGridColumn67.Header.Appearance = appearance58;
            ultraGridColumn67.Header.Caption = "Std.-Satz";
            ultraGridColumn67.Header.VisiblePosition = 15;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn67.Width = 81;
            ultraGridColumn68.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance59.TextHAlignAsString = "Right";
            ultraGridColumn68.CellAppearance = appearance59;
            ultraGridColumn68.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn68.DataType = typeof(decimal);
            ultraGridColumn68.Format = "#,###,##0.00";
            appearance60.TextHAlignAsString = "Right";
            ultraGridColumn68.Header.Appearance = appearance60;
            ultraGridColumn68.Header.Caption = "Betrag";
            ultraGridColumn68.Header.VisiblePosition = 17;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance61.Image = resources.GetObject("appearance32.Image");
            appearance61.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance61.ImageVAlign = Infragistics.Win.VAlign.Top;
            ultraGridColumn69.CellAppearance = appearance61;
            ultraGridColumn69.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn69.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
            ultraGridColumn69.ColumnChooserCaption = "Symbol (Icon)";
            ultraGridColumn69.DataType = typeof(object);
            ultraGridColumn69.Header.Caption = "";
            ultraGridColumn69.Header.VisiblePosition = 0;
            ultraGridColumn69.MaxWidth = 20;
            ultraGridColumn69.MinWidth = 20;
            ultraGridColumn69.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn69.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn69.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(28, 0);
            ultraGridColumn69.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn69.Width = 20;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn6,
            ultraGridColumn36,
            ultraGridColumn8,
            ultraGridColumn29,
            ultraGridColumn25,
            ultraGridColumn28,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn35,
            ultraGridColumn4,
            ultraGridColumn43,
            ultraGridColumn50,
            ultraGridColumn15,
            ultraGridColumn17,
            ultraGridColumn16,
            ultraGridColumn37,
            ultraGridColumn5,
            ultraGridColumn57,
            ultraGridColumn60,
            ultraGridColumn45,
            ultraGridColumn49,
            ultraGridColumn38,
            ultraGridColumn44,
            ultraGridColumn30,
            ultraGridColumn36_1,
            ultraGridColumn42,
            ultraGridColumn61,
            ultraGridColumn39_1,
            ultraGridColumn46,
            ultraGridColumn34,
            ultraGridColumn3,
            ultraGridColumn59,
            ultraGridColumn22,
            ultraGridColumn30_1,
            ultraGridColumn18,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn13,
            ultraGridColumn21,
            ultraGridColumn9,
            ultraGridColumn58,
            ultraGridColumn20,
            ultraGridColumn10,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn41,
            ultraGridColumn29_1,
            ultraGridColumn42_1,
            ultraGridColumn43_1,
            ultraGridColumn36_2,
            ultraGridColumn39_2,
            ultraGridColumn48,
            ultraGridColumn8_1,
            ultraGridColumn58_1,
            ultraGridColumn51,
            ultraGridColumn58_1_1,
            ultraGridColumn26,
            ultraGridColumn32_1,
            ultraGridColumn45_1,
            ultraGridColumn19,
            ultraGridColumn52,
            ultraGridColumn34_1,
            ultraGridColumn31_1,
            ultraGridColumn24,
            ultraGridColumn12,
            ultraGridColumn27,
            ultraGridColumn11,
            ultraGridColumn23,
            ultraGridColumn33,
            ultraGridColumn47,
            ultraGridColumn53,
            ultraGridColumn44_1,
            ultraGridColumn7,
            ultraGridColumn37_1,
            ultraGridColumn6_1,
            ultraGridColumn33_1,
            ultraGridColumn47_1,
            ultraGridColumn41_1,
            ultraGridColumn51_1,
            ultraGridColumn49_1,
            ultraGridColumn60_1,
            ultraGridColumn55_1,
            ultraGridColumn53_1,
            ultraGridColumn27_1,
            ultraGridColumn20_1,
            ultraGridColumn13_1,
            ultraGridColumn17_1,
            ultraGridColumn23_1,
            ultraGridColumn10_1,
            ultraGridColumn50_1,
            ultraGridColumn3_1,
            ultraGridColumn14,
            ultraGridColumn26_1,
            ultraGridColumn43_1_1,
            ultraGridColumn19_1,
            ultraGridColumn58_1_1_1,
            ultraGridColumn41_1_1,
            ultraGridColumn4_1,
            ultraGridColumn32_2,
            ultraGridColumn18_1,
            ultraGridColumn11_1,
            ultraGridColumn8_1_1,
            ultraGridColumn49_1_1,
            ultraGridColumn34_1_1,
            ultraGridColumn14_1,
            ultraGridColumn11_1_1,
            ultraGridColumn1_1,
            ultraGridColumn5_1,
            ultraGridColumn6_1_1,
            ultraGridColumn4_1_1,
            ultraGridColumn16_1,
            ultraGridColumn12_1,
            ultraGridColumn48_1,
            ultraGridColumn21_1,
            ultraGridColumn25_1_1,
            ultraGridColumn36_3,
            ultraGridColumn57_1,
            ultraGridColumn39_3,
            ultraGridColumn37_2,
            ultraGridColumn19_1_1,
            ultraGridColumn15_1,
            ultraGridColumn13_1_1,
            ultraGridColumn23_1_1,
            ultraGridColumn37_3,
            ultraGridColumn54,
            ultraGridColumn28_1,
            ultraGridColumn61_1,
            ultraGridColumn60_1_1,
            ultraGridColumn59_1,
            ultraGridColumn61_1_1,
            ultraGridColumn62,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69});
            ultraGridBand1.Expandable = false;
            appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance62.FontData.BoldAsString = "True";
            appearance62.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance62;
            ultraGridBand1.Header.Caption = "Umzulegende Zeiteinträge";
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand1.Override.RowSizingAutoMaxLines = 3;
            this.mGridZeiteinträge.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridZeiteinträge.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mGridZeiteinträge.DisplayLayout.InterBandSpacing = 10;
            this.mGridZeiteinträge.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridZeiteinträge.DisplayLayout.MaxBandDepth = 1;
            this.mGridZeiteinträge.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridZeiteinträge.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridZeiteinträge.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridZeiteinträge.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance63.BackColor = System.Drawing.Color.DarkGray;
            this.mGridZeiteinträge.DisplayLayout.Override.AddRowAppearance = appearance63;
            this.mGridZeiteinträge.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridZeiteinträge.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridZeiteinträge.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridZeiteinträge.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridZeiteinträge.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance64.BackColor = System.Drawing.Color.Transparent;
            this.mGridZeiteinträge.DisplayLayout.Override.CardAreaAppearance = appearance64;
            this.mGridZeiteinträge.DisplayLayout.Override.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            appearance65.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridZeiteinträge.DisplayLayout.Override.EditCellAppearance = appearance65;
            this.mGridZeiteinträge.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGridZeiteinträge.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridZeiteinträge.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
            this.mGridZeiteinträge.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridZeiteinträge.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance66.BackColor = System.Drawing.Color.White;
            appearance66.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance66.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridZeiteinträge.DisplayLayout.Override.FilterRowAppearance = appearance66;
            this.mGridZeiteinträge.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance67.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance67.BackColor2 = System.Drawing.Color.LightGray;
            appearance67.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance67.ForeColor = System.Drawing.Color.Black;
            appearance67.TextHAlignAsString = "Left";
            appearance67.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.mGridZeiteinträge.DisplayLayout.Override.HeaderAppearance = appearance67;
            this.mGridZeiteinträge.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance68.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridZeiteinträge.DisplayLayout.Override.RowAppearance = appearance68;
            appearance69.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridZeiteinträge.DisplayLayout.Override.RowSelectorAppearance = appearance69;
            this.mGridZeiteinträge.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.mGridZeiteinträge.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridZeiteinträge.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridZeiteinträge.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance70.BackColor = System.Drawing.Color.LightGray;
            appearance70.ForeColor = System.Drawing.Color.Black;
            this.mGridZeiteinträge.DisplayLayout.Override.SelectedRowAppearance = appearance70;
            this.mGridZeiteinträge.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.mGridZeiteinträge.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.GroupByRowsFooter;
            this.mGridZeiteinträge.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridZeiteinträge.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridZeiteinträge.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridZeiteinträge.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridZeiteinträge.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mGridZeiteinträge.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridZeiteinträge.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridZeiteinträge.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGridZeiteinträge.Location = new System.Drawing.Point(12, 16);
            this.mGridZeiteinträge.Name = "mGridZeiteinträge";
            this.mGridZeiteinträge.Size = new System.Drawing.Size(854, 327);
            this.mGridZeiteinträge.TabIndex = 332;
            // 
            // mBindingSourceZeiteinträge
            // 
            this.mBindingSourceZeiteinträge.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TTimeService);
            // 
            // mPictureBoxExcelUmzulegendeDetails
            // 
            this.mPictureBoxExcelUmzulegendeDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mPictureBoxExcelUmzulegendeDetails.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxExcelUmzulegendeDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPictureBoxExcelUmzulegendeDetails.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_16;
            this.mPictureBoxExcelUmzulegendeDetails.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mPictureBoxExcelUmzulegendeDetails.Location = new System.Drawing.Point(872, 16);
            this.mPictureBoxExcelUmzulegendeDetails.Name = "mPictureBoxExcelUmzulegendeDetails";
            this.mPictureBoxExcelUmzulegendeDetails.Size = new System.Drawing.Size(16, 16);
            this.mPictureBoxExcelUmzulegendeDetails.TabIndex = 318;
            this.mPictureBoxExcelUmzulegendeDetails.TabStop = false;
            this.toolTip1.SetToolTip(this.mPictureBoxExcelUmzulegendeDetails, "Protokoll nach Excel exportieren");
            this.mPictureBoxExcelUmzulegendeDetails.Click += new System.EventHandler(this.mPictureBoxExcelUmzulegendeDetails_Click);
            // 
            // mUltraTabPageControlUmzulegendeSummiert
            // 
            this.mUltraTabPageControlUmzulegendeSummiert.Controls.Add(this.mGridZeiteinträgeProMitarbeiter);
            this.mUltraTabPageControlUmzulegendeSummiert.Controls.Add(this.mPictureBoxExcelUmzulegendeSummiert);
            this.mUltraTabPageControlUmzulegendeSummiert.Location = new System.Drawing.Point(-10000, -10000);
            this.mUltraTabPageControlUmzulegendeSummiert.Name = "mUltraTabPageControlUmzulegendeSummiert";
            this.mUltraTabPageControlUmzulegendeSummiert.Size = new System.Drawing.Size(902, 357);
            // 
            // mGridZeiteinträgeProMitarbeiter
            // 
            this.mGridZeiteinträgeProMitarbeiter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mGridZeiteinträgeProMitarbeiter.DataSource = this.mBindingSourceZeiteinträgeProMitarbeiter;
            appearance71.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance71.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance71.BorderColor = System.Drawing.Color.Gray;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Appearance = appearance71;
            ultraGridColumn1_2.Header.VisiblePosition = 0;
            ultraGridColumn1_2.Hidden = true;
            ultraGridColumn7_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn7_1.Header.VisiblePosition = 4;
            ultraGridColumn7_1.Hidden = true;
            ultraGridColumn9_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn9_1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn9_1.Header.Caption = "Mitarbeiter";
            ultraGridColumn9_1.Header.VisiblePosition = 2;
            ultraGridColumn9_1.Width = 220;
            ultraGridColumn3_2.Header.VisiblePosition = 5;
            ultraGridColumn3_2.Hidden = true;
            appearance72.TextHAlignAsString = "Right";
            ultraGridColumn2_1.CellAppearance = appearance72;
            appearance73.TextHAlignAsString = "Right";
            ultraGridColumn2_1.Header.Appearance = appearance73;
            ultraGridColumn2_1.Header.Caption = "Dauer [hh:mm]";
            ultraGridColumn2_1.Header.VisiblePosition = 3;
            ultraGridColumn2_1.Width = 140;
            ultraGridColumn4_1_2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance74.Image = resources.GetObject("appearance45.Image");
            appearance74.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance74.ImageVAlign = Infragistics.Win.VAlign.Top;
            ultraGridColumn4_1_2.CellAppearance = appearance74;
            ultraGridColumn4_1_2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn4_1_2.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
            ultraGridColumn4_1_2.ColumnChooserCaption = "Symbol (Icon)";
            ultraGridColumn4_1_2.DataType = typeof(object);
            ultraGridColumn4_1_2.Header.Caption = "";
            ultraGridColumn4_1_2.Header.VisiblePosition = 1;
            ultraGridColumn4_1_2.MaxWidth = 20;
            ultraGridColumn4_1_2.MinWidth = 20;
            ultraGridColumn4_1_2.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn4_1_2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4_1_2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(28, 0);
            ultraGridColumn4_1_2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4_1_2.Width = 20;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1_2,
            ultraGridColumn7_1,
            ultraGridColumn9_1,
            ultraGridColumn3_2,
            ultraGridColumn2_1,
            ultraGridColumn4_1_2});
            ultraGridBand2.Expandable = false;
            appearance75.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance75.FontData.BoldAsString = "True";
            appearance75.Image = "ThumbnailLoadingHS.png";
            ultraGridBand2.Header.Appearance = appearance75;
            ultraGridBand2.Header.Caption = "Umzulegende Zeiteinträge pro Mitarbeiter";
            ultraGridBand2.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand2.Override.RowSizingAutoMaxLines = 3;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.InterBandSpacing = 10;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.MaxBandDepth = 1;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance76.BackColor = System.Drawing.Color.DarkGray;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.AddRowAppearance = appearance76;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance77.BackColor = System.Drawing.Color.Transparent;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.CardAreaAppearance = appearance77;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            appearance78.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.EditCellAppearance = appearance78;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance79.BackColor = System.Drawing.Color.White;
            appearance79.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance79.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance79.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.FilterRowAppearance = appearance79;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance80.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance80.BackColor2 = System.Drawing.Color.LightGray;
            appearance80.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance80.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance80.ForeColor = System.Drawing.Color.Black;
            appearance80.TextHAlignAsString = "Left";
            appearance80.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.HeaderAppearance = appearance80;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance81.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.RowAppearance = appearance81;
            appearance82.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.RowSelectorAppearance = appearance82;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance83.BackColor = System.Drawing.Color.LightGray;
            appearance83.ForeColor = System.Drawing.Color.Black;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.SelectedRowAppearance = appearance83;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.GroupByRowsFooter;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridZeiteinträgeProMitarbeiter.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridZeiteinträgeProMitarbeiter.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGridZeiteinträgeProMitarbeiter.Location = new System.Drawing.Point(12, 16);
            this.mGridZeiteinträgeProMitarbeiter.Name = "mGridZeiteinträgeProMitarbeiter";
            this.mGridZeiteinträgeProMitarbeiter.Size = new System.Drawing.Size(849, 325);
            this.mGridZeiteinträgeProMitarbeiter.TabIndex = 333;
            // 
            // mBindingSourceZeiteinträgeProMitarbeiter
            // 
            this.mBindingSourceZeiteinträgeProMitarbeiter.DataSource = typeof(P5022_Restzeitverteilung_Welnozo.ZeiteinträgeProMitarbeiter);
            // 
            // mPictureBoxExcelUmzulegendeSummiert
            // 
            this.mPictureBoxExcelUmzulegendeSummiert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mPictureBoxExcelUmzulegendeSummiert.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxExcelUmzulegendeSummiert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPictureBoxExcelUmzulegendeSummiert.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_16;
            this.mPictureBoxExcelUmzulegendeSummiert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mPictureBoxExcelUmzulegendeSummiert.Location = new System.Drawing.Point(872, 16);
            this.mPictureBoxExcelUmzulegendeSummiert.Name = "mPictureBoxExcelUmzulegendeSummiert";
            this.mPictureBoxExcelUmzulegendeSummiert.Size = new System.Drawing.Size(16, 16);
            this.mPictureBoxExcelUmzulegendeSummiert.TabIndex = 320;
            this.mPictureBoxExcelUmzulegendeSummiert.TabStop = false;
            this.toolTip1.SetToolTip(this.mPictureBoxExcelUmzulegendeSummiert, "Nach Excel exportieren");
            this.mPictureBoxExcelUmzulegendeSummiert.Click += new System.EventHandler(this.mPictureBoxExcelUmzulegendeSummiert_Click);
            // 
            // mUltraTabPageControlUmzulegendeZeiteinträge
            // 
            this.mUltraTabPageControlUmzulegendeZeiteinträge.Controls.Add(this.mLabelInfoInitial);
            this.mUltraTabPageControlUmzulegendeZeiteinträge.Controls.Add(this.mUltraTabControlUmzulegendeZeiteinträge);
            this.mUltraTabPageControlUmzulegendeZeiteinträge.Controls.Add(this.mUltraDateTimeEditorBis);
            this.mUltraTabPageControlUmzulegendeZeiteinträge.Controls.Add(this.mLabelTätigkeit);
            this.mUltraTabPageControlUmzulegendeZeiteinträge.Controls.Add(this.mLabelProjekt);
            this.mUltraTabPageControlUmzulegendeZeiteinträge.Controls.Add(this.mLabelTätigkeitTitel);
            this.mUltraTabPageControlUmzulegendeZeiteinträge.Controls.Add(this.mLabelProjektTitel);
            this.mUltraTabPageControlUmzulegendeZeiteinträge.Controls.Add(this.mPictureBoxSuchen);
            this.mUltraTabPageControlUmzulegendeZeiteinträge.Controls.Add(this.mLabelBisTitel);
            this.mUltraTabPageControlUmzulegendeZeiteinträge.Controls.Add(this.mLabelVonTitel);
            this.mUltraTabPageControlUmzulegendeZeiteinträge.Controls.Add(this.mUltraDateTimeEditorVon);
            this.mUltraTabPageControlUmzulegendeZeiteinträge.Location = new System.Drawing.Point(1, 23);
            this.mUltraTabPageControlUmzulegendeZeiteinträge.Name = "mUltraTabPageControlUmzulegendeZeiteinträge";
            this.mUltraTabPageControlUmzulegendeZeiteinträge.Size = new System.Drawing.Size(935, 471);
            // 
            // mLabelInfoInitial
            // 
            this.mLabelInfoInitial.AutoSize = true;
            this.mLabelInfoInitial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.mLabelInfoInitial.ForeColor = System.Drawing.Color.Blue;
            this.mLabelInfoInitial.Location = new System.Drawing.Point(11, 66);
            this.mLabelInfoInitial.Name = "mLabelInfoInitial";
            this.mLabelInfoInitial.Size = new System.Drawing.Size(633, 13);
            this.mLabelInfoInitial.TabIndex = 335;
            this.mLabelInfoInitial.Text = "Klicken Sie oben auf das Suchen-Symbol, um die Zeiteinträge anzuzeigen und danach a" +
                "uf das Register \'2. Vorschau und Verteilung\'!";
            // 
            // mUltraTabControlUmzulegendeZeiteinträge
            // 
            this.mUltraTabControlUmzulegendeZeiteinträge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mUltraTabControlUmzulegendeZeiteinträge.Controls.Add(this.ultraTabSharedControlsPage3);
            this.mUltraTabControlUmzulegendeZeiteinträge.Controls.Add(this.mUltraTabPageControlUmzulegendeDetails);
            this.mUltraTabControlUmzulegendeZeiteinträge.Controls.Add(this.mUltraTabPageControlUmzulegendeSummiert);
            this.mUltraTabControlUmzulegendeZeiteinträge.Location = new System.Drawing.Point(10, 82);
            this.mUltraTabControlUmzulegendeZeiteinträge.Name = "mUltraTabControlUmzulegendeZeiteinträge";
            this.mUltraTabControlUmzulegendeZeiteinträge.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.mUltraTabControlUmzulegendeZeiteinträge.Size = new System.Drawing.Size(906, 383);
            this.mUltraTabControlUmzulegendeZeiteinträge.TabIndex = 334;
            ultraTab1.TabPage = this.mUltraTabPageControlUmzulegendeDetails;
            ultraTab1.Text = "Umzulegende Zeiteinträge - Details";
            ultraTab2.TabPage = this.mUltraTabPageControlUmzulegendeSummiert;
            ultraTab2.Text = "Umzulegende Zeiteinträge - Summiert pro Mitarbeiber";
            this.mUltraTabControlUmzulegendeZeiteinträge.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.mUltraTabControlUmzulegendeZeiteinträge.Visible = false;
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(902, 357);
            // 
            // mUltraDateTimeEditorBis
            // 
            this.mUltraDateTimeEditorBis.Location = new System.Drawing.Point(157, 35);
            this.mUltraDateTimeEditorBis.Name = "mUltraDateTimeEditorBis";
            this.mUltraDateTimeEditorBis.Size = new System.Drawing.Size(124, 21);
            this.mUltraDateTimeEditorBis.TabIndex = 331;
            this.mUltraDateTimeEditorBis.ValueChanged += new System.EventHandler(this.mUltraDateTimeEditorBis_ValueChanged);
            // 
            // mLabelTätigkeit
            // 
            this.mLabelTätigkeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLabelTätigkeit.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.mLabelTätigkeit.Location = new System.Drawing.Point(414, 38);
            this.mLabelTätigkeit.Name = "mLabelTätigkeit";
            this.mLabelTätigkeit.Size = new System.Drawing.Size(494, 13);
            this.mLabelTätigkeit.TabIndex = 330;
            this.mLabelTätigkeit.Text = "Tätigkeit XY gemäss Konfiguration:";
            // 
            // mLabelProjekt
            // 
            this.mLabelProjekt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLabelProjekt.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.mLabelProjekt.Location = new System.Drawing.Point(414, 16);
            this.mLabelProjekt.Name = "mLabelProjekt";
            this.mLabelProjekt.Size = new System.Drawing.Size(494, 13);
            this.mLabelProjekt.TabIndex = 329;
            this.mLabelProjekt.Text = "Mandat XY gemäss Konfiguration:";
            // 
            // mLabelTätigkeitTitel
            // 
            this.mLabelTätigkeitTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLabelTätigkeitTitel.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.mLabelTätigkeitTitel.Location = new System.Drawing.Point(354, 38);
            this.mLabelTätigkeitTitel.Name = "mLabelTätigkeitTitel";
            this.mLabelTätigkeitTitel.Size = new System.Drawing.Size(54, 13);
            this.mLabelTätigkeitTitel.TabIndex = 328;
            this.mLabelTätigkeitTitel.Text = "Tätigkeit:";
            // 
            // mLabelProjektTitel
            // 
            this.mLabelProjektTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLabelProjektTitel.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.mLabelProjektTitel.Location = new System.Drawing.Point(354, 16);
            this.mLabelProjektTitel.Name = "mLabelProjektTitel";
            this.mLabelProjektTitel.Size = new System.Drawing.Size(54, 13);
            this.mLabelProjektTitel.TabIndex = 327;
            this.mLabelProjektTitel.Text = "Mandat:";
            // 
            // mPictureBoxSuchen
            // 
            this.mPictureBoxSuchen.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxSuchen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPictureBoxSuchen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.suchen_16;
            this.mPictureBoxSuchen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mPictureBoxSuchen.Location = new System.Drawing.Point(293, 35);
            this.mPictureBoxSuchen.Name = "mPictureBoxSuchen";
            this.mPictureBoxSuchen.Size = new System.Drawing.Size(16, 16);
            this.mPictureBoxSuchen.TabIndex = 326;
            this.mPictureBoxSuchen.TabStop = false;
            this.toolTip1.SetToolTip(this.mPictureBoxSuchen, "Umzulegende Zeiteinträge suchen");
            this.mPictureBoxSuchen.Click += new System.EventHandler(this.mPictureBoxSuchen_Click);
            // 
            // mLabelBisTitel
            // 
            this.mLabelBisTitel.AutoSize = true;
            this.mLabelBisTitel.Location = new System.Drawing.Point(154, 16);
            this.mLabelBisTitel.Name = "mLabelBisTitel";
            this.mLabelBisTitel.Size = new System.Drawing.Size(21, 13);
            this.mLabelBisTitel.TabIndex = 325;
            this.mLabelBisTitel.Text = "Bis";
            // 
            // mLabelVonTitel
            // 
            this.mLabelVonTitel.AutoSize = true;
            this.mLabelVonTitel.Location = new System.Drawing.Point(11, 16);
            this.mLabelVonTitel.Name = "mLabelVonTitel";
            this.mLabelVonTitel.Size = new System.Drawing.Size(26, 13);
            this.mLabelVonTitel.TabIndex = 323;
            this.mLabelVonTitel.Text = "Von";
            // 
            // mUltraDateTimeEditorVon
            // 
            this.mUltraDateTimeEditorVon.Location = new System.Drawing.Point(10, 35);
            this.mUltraDateTimeEditorVon.Name = "mUltraDateTimeEditorVon";
            this.mUltraDateTimeEditorVon.Size = new System.Drawing.Size(124, 21);
            this.mUltraDateTimeEditorVon.TabIndex = 322;
            this.mUltraDateTimeEditorVon.ValueChanged += new System.EventHandler(this.mUltraDateTimeEditorVon_ValueChanged);
            // 
            // mUltraTabPageControlVorschau
            // 
            this.mUltraTabPageControlVorschau.Controls.Add(this.mLabelLeitende);
            this.mUltraTabPageControlVorschau.Controls.Add(this.label4);
            this.mUltraTabPageControlVorschau.Controls.Add(this.mUltraButtonVerteilen);
            this.mUltraTabPageControlVorschau.Controls.Add(this.mPictureBoxExcelVorschau);
            this.mUltraTabPageControlVorschau.Controls.Add(this.mGridVorschauVerteilung);
            this.mUltraTabPageControlVorschau.Location = new System.Drawing.Point(-10000, -10000);
            this.mUltraTabPageControlVorschau.Name = "mUltraTabPageControlVorschau";
            this.mUltraTabPageControlVorschau.Size = new System.Drawing.Size(935, 471);
            // 
            // mLabelLeitende
            // 
            this.mLabelLeitende.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mLabelLeitende.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLabelLeitende.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.mLabelLeitende.Location = new System.Drawing.Point(132, 14);
            this.mLabelLeitende.Name = "mLabelLeitende";
            this.mLabelLeitende.Size = new System.Drawing.Size(775, 13);
            this.mLabelLeitende.TabIndex = 333;
            this.mLabelLeitende.Text = "Leitende gemäss Konfiguration:";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label4.Location = new System.Drawing.Point(14, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 13);
            this.label4.TabIndex = 331;
            this.label4.Text = "Leitende Mitarbeiter:";
            // 
            // mUltraButtonVerteilen
            // 
            this.mUltraButtonVerteilen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mUltraButtonVerteilen.Location = new System.Drawing.Point(737, 438);
            this.mUltraButtonVerteilen.Name = "mUltraButtonVerteilen";
            this.mUltraButtonVerteilen.Size = new System.Drawing.Size(170, 23);
            this.mUltraButtonVerteilen.TabIndex = 322;
            this.mUltraButtonVerteilen.Text = "Restzeitverteilung durchführen";
            this.mUltraButtonVerteilen.Click += new System.EventHandler(this.mUltraButtonVerteilen_Click);
            // 
            // mPictureBoxExcelVorschau
            // 
            this.mPictureBoxExcelVorschau.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mPictureBoxExcelVorschau.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxExcelVorschau.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPictureBoxExcelVorschau.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_16;
            this.mPictureBoxExcelVorschau.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mPictureBoxExcelVorschau.Location = new System.Drawing.Point(913, 42);
            this.mPictureBoxExcelVorschau.Name = "mPictureBoxExcelVorschau";
            this.mPictureBoxExcelVorschau.Size = new System.Drawing.Size(16, 16);
            this.mPictureBoxExcelVorschau.TabIndex = 321;
            this.mPictureBoxExcelVorschau.TabStop = false;
            this.toolTip1.SetToolTip(this.mPictureBoxExcelVorschau, "Nach Excel exportieren");
            this.mPictureBoxExcelVorschau.Click += new System.EventHandler(this.mPictureBoxExcelVorschau_Click);
            // 
            // mGridVorschauVerteilung
            // 
            this.mGridVorschauVerteilung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mGridVorschauVerteilung.DataSource = this.mBindingSourceVerteilung;
            appearance84.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance84.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance84.BorderColor = System.Drawing.Color.Gray;
            this.mGridVorschauVerteilung.DisplayLayout.Appearance = appearance84;
            ultraGridColumn9_1_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9_1_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn9_1_1.Header.Caption = "Kunde";
            ultraGridColumn9_1_1.Header.VisiblePosition = 1;
            ultraGridColumn9_1_1.Hidden = true;
            ultraGridColumn5_2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5_2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn5_2.Header.VisiblePosition = 2;
            ultraGridColumn5_2.Hidden = true;
            ultraGridColumn8_1_2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance85.TextHAlignAsString = "Right";
            ultraGridColumn8_1_2.CellAppearance = appearance85;
            ultraGridColumn8_1_2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance86.TextHAlignAsString = "Right";
            ultraGridColumn8_1_2.Header.Appearance = appearance86;
            ultraGridColumn8_1_2.Header.Caption = "Nr.";
            ultraGridColumn8_1_2.Header.VisiblePosition = 3;
            ultraGridColumn8_1_2.Width = 49;
            ultraGridColumn4_1_1_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4_1_1_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn4_1_1_1.Header.Caption = "Mandat";
            ultraGridColumn4_1_1_1.Header.VisiblePosition = 4;
            ultraGridColumn4_1_1_1.Width = 128;
            ultraGridColumn7_1_1.Header.VisiblePosition = 5;
            ultraGridColumn7_1_1.Hidden = true;
            ultraGridColumn12_1_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12_1_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn12_1_1.Header.Caption = "Mitarbeiter";
            ultraGridColumn12_1_1.Header.VisiblePosition = 6;
            ultraGridColumn12_1_1.Width = 131;
            ultraGridColumn10_1_1.Header.VisiblePosition = 7;
            ultraGridColumn10_1_1.Hidden = true;
            ultraGridColumn6_2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6_2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn6_2.Header.VisiblePosition = 8;
            ultraGridColumn3_1_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3_1_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn3_1_1.Header.VisiblePosition = 9;
            ultraGridColumn1_3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance87.TextHAlignAsString = "Right";
            ultraGridColumn1_3.CellAppearance = appearance87;
            ultraGridColumn1_3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn1_3.Format = "#,###,##0.00";
            appearance88.TextHAlignAsString = "Right";
            ultraGridColumn1_3.Header.Appearance = appearance88;
            ultraGridColumn1_3.Header.Caption = "Faktor gewichtet";
            ultraGridColumn1_3.Header.VisiblePosition = 11;
            ultraGridColumn2_1_1.Header.VisiblePosition = 12;
            ultraGridColumn2_1_1.Hidden = true;
            ultraGridColumn11_1_1_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11_1_1_1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn11_1_1_1.Header.Caption = "Faktor Mandat";
            ultraGridColumn11_1_1_1.Header.VisiblePosition = 10;
            ultraGridColumn10_1_1_1.Header.VisiblePosition = 13;
            ultraGridColumn10_1_1_1.Hidden = true;
            ultraGridColumn11_1_2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance89.TextHAlignAsString = "Right";
            ultraGridColumn11_1_2.CellAppearance = appearance89;
            ultraGridColumn11_1_2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance90.TextHAlignAsString = "Right";
            ultraGridColumn11_1_2.Header.Appearance = appearance90;
            ultraGridColumn11_1_2.Header.Caption = "Dauer [hh:mm]";
            ultraGridColumn11_1_2.Header.VisiblePosition = 14;
            ultraGridColumn2_1_1_1.Header.VisiblePosition = 15;
            ultraGridColumn2_1_1_1.Hidden = true;
            ultraGridColumn9_2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance91.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.zeiteintrag_16;
            appearance91.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn9_2.CellAppearance = appearance91;
            ultraGridColumn9_2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn9_2.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
            ultraGridColumn9_2.DataType = typeof(object);
            ultraGridColumn9_2.Header.Caption = "";
            ultraGridColumn9_2.Header.VisiblePosition = 0;
            ultraGridColumn9_2.MaxWidth = 20;
            ultraGridColumn9_2.MinWidth = 15;
            ultraGridColumn9_2.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn9_2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9_2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn9_2.Width = 20;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn9_1_1,
            ultraGridColumn5_2,
            ultraGridColumn8_1_2,
            ultraGridColumn4_1_1_1,
            ultraGridColumn7_1_1,
            ultraGridColumn12_1_1,
            ultraGridColumn10_1_1,
            ultraGridColumn6_2,
            ultraGridColumn3_1_1,
            ultraGridColumn1_3,
            ultraGridColumn2_1_1,
            ultraGridColumn11_1_1_1,
            ultraGridColumn10_1_1_1,
            ultraGridColumn11_1_2,
            ultraGridColumn2_1_1_1,
            ultraGridColumn9_2});
            appearance92.FontData.BoldAsString = "True";
            ultraGridBand3.Header.Appearance = appearance92;
            ultraGridBand3.Header.Caption = "Zeiteinträge durch Restzeitverteilung";
            ultraGridBand3.HeaderVisible = true;
            this.mGridVorschauVerteilung.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.mGridVorschauVerteilung.DisplayLayout.InterBandSpacing = 10;
            this.mGridVorschauVerteilung.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridVorschauVerteilung.DisplayLayout.MaxBandDepth = 1;
            this.mGridVorschauVerteilung.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridVorschauVerteilung.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridVorschauVerteilung.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridVorschauVerteilung.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance93.BackColor = System.Drawing.Color.DarkGray;
            this.mGridVorschauVerteilung.DisplayLayout.Override.AddRowAppearance = appearance93;
            this.mGridVorschauVerteilung.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridVorschauVerteilung.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridVorschauVerteilung.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridVorschauVerteilung.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridVorschauVerteilung.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance94.BackColor = System.Drawing.Color.Transparent;
            this.mGridVorschauVerteilung.DisplayLayout.Override.CardAreaAppearance = appearance94;
            appearance95.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridVorschauVerteilung.DisplayLayout.Override.EditCellAppearance = appearance95;
            this.mGridVorschauVerteilung.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGridVorschauVerteilung.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridVorschauVerteilung.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
            this.mGridVorschauVerteilung.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridVorschauVerteilung.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance96.BackColor = System.Drawing.Color.White;
            appearance96.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance96.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance96.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridVorschauVerteilung.DisplayLayout.Override.FilterRowAppearance = appearance96;
            this.mGridVorschauVerteilung.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance97.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance97.BackColor2 = System.Drawing.Color.LightGray;
            appearance97.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance97.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance97.ForeColor = System.Drawing.Color.Black;
            appearance97.TextHAlignAsString = "Left";
            appearance97.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.mGridVorschauVerteilung.DisplayLayout.Override.HeaderAppearance = appearance97;
            this.mGridVorschauVerteilung.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance98.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridVorschauVerteilung.DisplayLayout.Override.RowAppearance = appearance98;
            appearance99.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridVorschauVerteilung.DisplayLayout.Override.RowSelectorAppearance = appearance99;
            this.mGridVorschauVerteilung.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.mGridVorschauVerteilung.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridVorschauVerteilung.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridVorschauVerteilung.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance100.BackColor = System.Drawing.Color.LightGray;
            appearance100.ForeColor = System.Drawing.Color.Black;
            this.mGridVorschauVerteilung.DisplayLayout.Override.SelectedRowAppearance = appearance100;
            this.mGridVorschauVerteilung.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.mGridVorschauVerteilung.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.GroupByRowsFooter;
            this.mGridVorschauVerteilung.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridVorschauVerteilung.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridVorschauVerteilung.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridVorschauVerteilung.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridVorschauVerteilung.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mGridVorschauVerteilung.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridVorschauVerteilung.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridVorschauVerteilung.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGridVorschauVerteilung.Location = new System.Drawing.Point(10, 42);
            this.mGridVorschauVerteilung.Name = "mGridVorschauVerteilung";
            this.mGridVorschauVerteilung.Size = new System.Drawing.Size(897, 379);
            this.mGridVorschauVerteilung.TabIndex = 6;
            // 
            // mBindingSourceVerteilung
            // 
            this.mBindingSourceVerteilung.DataSource = typeof(P5022_Restzeitverteilung_Welnozo.VerteilteZeit);
            // 
            // mUltraTabPageControlImportExport
            // 
            this.mUltraTabPageControlImportExport.Controls.Add(this.mUltraTabControlHaupteinstieg);
            this.mUltraTabPageControlImportExport.Controls.Add(this.mUltraGroupBoxInfo);
            this.mUltraTabPageControlImportExport.Location = new System.Drawing.Point(1, 23);
            this.mUltraTabPageControlImportExport.Name = "mUltraTabPageControlImportExport";
            this.mUltraTabPageControlImportExport.Size = new System.Drawing.Size(939, 507);
            // 
            // mUltraTabControlHaupteinstieg
            // 
            this.mUltraTabControlHaupteinstieg.Controls.Add(this.ultraTabSharedControlsPage2);
            this.mUltraTabControlHaupteinstieg.Controls.Add(this.mUltraTabPageControlVorschau);
            this.mUltraTabControlHaupteinstieg.Controls.Add(this.mUltraTabPageControlUmzulegendeZeiteinträge);
            this.mUltraTabControlHaupteinstieg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUltraTabControlHaupteinstieg.Location = new System.Drawing.Point(0, 10);
            this.mUltraTabControlHaupteinstieg.Name = "mUltraTabControlHaupteinstieg";
            this.mUltraTabControlHaupteinstieg.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.mUltraTabControlHaupteinstieg.Size = new System.Drawing.Size(939, 497);
            this.mUltraTabControlHaupteinstieg.TabIndex = 5;
            ultraTab3.TabPage = this.mUltraTabPageControlUmzulegendeZeiteinträge;
            ultraTab3.Text = "1. Zeiteinträge anzeigen";
            ultraTab4.TabPage = this.mUltraTabPageControlVorschau;
            ultraTab4.Text = "2. Vorschau und Verteilung";
            this.mUltraTabControlHaupteinstieg.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4});
            this.mUltraTabControlHaupteinstieg.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mUltraTabControlVorschauProtokoll_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(935, 471);
            // 
            // mUltraGroupBoxInfo
            // 
            this.mUltraGroupBoxInfo.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedCustom;
            this.mUltraGroupBoxInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.mUltraGroupBoxInfo.Location = new System.Drawing.Point(0, 0);
            this.mUltraGroupBoxInfo.Name = "mUltraGroupBoxInfo";
            this.mUltraGroupBoxInfo.Size = new System.Drawing.Size(939, 10);
            this.mUltraGroupBoxInfo.TabIndex = 4;
            // 
            // mUltraTabPageControlKonfiguration
            // 
            this.mUltraTabPageControlKonfiguration.Controls.Add(this.mPropertyGridKonfiguration);
            this.mUltraTabPageControlKonfiguration.Controls.Add(this.mUltraGroupBoxKonfigurationTitel);
            this.mUltraTabPageControlKonfiguration.Location = new System.Drawing.Point(-10000, -10000);
            this.mUltraTabPageControlKonfiguration.Name = "mUltraTabPageControlKonfiguration";
            this.mUltraTabPageControlKonfiguration.Size = new System.Drawing.Size(939, 507);
            // 
            // mPropertyGridKonfiguration
            // 
            this.mPropertyGridKonfiguration.CategoryForeColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsBackColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsForeColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsVisibleIfAvailable = false;
            this.mPropertyGridKonfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPropertyGridKonfiguration.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mPropertyGridKonfiguration.HelpBackColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.Location = new System.Drawing.Point(0, 74);
            this.mPropertyGridKonfiguration.Name = "mPropertyGridKonfiguration";
            this.mPropertyGridKonfiguration.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.mPropertyGridKonfiguration.Size = new System.Drawing.Size(939, 433);
            this.mPropertyGridKonfiguration.TabIndex = 5;
            this.mPropertyGridKonfiguration.ToolbarVisible = false;
            this.mPropertyGridKonfiguration.ViewBackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // mUltraGroupBoxKonfigurationTitel
            // 
            this.mUltraGroupBoxKonfigurationTitel.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedCustom;
            this.mUltraGroupBoxKonfigurationTitel.Controls.Add(this.mLabelKonfigurationInfo);
            this.mUltraGroupBoxKonfigurationTitel.Controls.Add(this.mPictureBoxKonfigurationInfo);
            this.mUltraGroupBoxKonfigurationTitel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mUltraGroupBoxKonfigurationTitel.Location = new System.Drawing.Point(0, 0);
            this.mUltraGroupBoxKonfigurationTitel.Name = "mUltraGroupBoxKonfigurationTitel";
            this.mUltraGroupBoxKonfigurationTitel.Size = new System.Drawing.Size(939, 74);
            this.mUltraGroupBoxKonfigurationTitel.TabIndex = 6;
            // 
            // mLabelKonfigurationInfo
            // 
            this.mLabelKonfigurationInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mLabelKonfigurationInfo.Location = new System.Drawing.Point(42, 14);
            this.mLabelKonfigurationInfo.Name = "mLabelKonfigurationInfo";
            this.mLabelKonfigurationInfo.Size = new System.Drawing.Size(877, 40);
            this.mLabelKonfigurationInfo.TabIndex = 6;
            this.mLabelKonfigurationInfo.Text = "Definieren Sie die Parameter für die Konfiguration. Die Änderungen an der Konfigu" +
                "ration werden erst gespeichert, wenn Sie ins Register \'Restzeitverteilung\' wechs" +
                "eln!";
            // 
            // mPictureBoxKonfigurationInfo
            // 
            this.mPictureBoxKonfigurationInfo.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            this.mPictureBoxKonfigurationInfo.Location = new System.Drawing.Point(20, 14);
            this.mPictureBoxKonfigurationInfo.Name = "mPictureBoxKonfigurationInfo";
            this.mPictureBoxKonfigurationInfo.Size = new System.Drawing.Size(16, 16);
            this.mPictureBoxKonfigurationInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.mPictureBoxKonfigurationInfo.TabIndex = 5;
            this.mPictureBoxKonfigurationInfo.TabStop = false;
            // 
            // mUltraTabControl
            // 
            this.mUltraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlImportExport);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlKonfiguration);
            this.mUltraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUltraTabControl.Location = new System.Drawing.Point(0, 110);
            this.mUltraTabControl.Name = "mUltraTabControl";
            this.mUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.mUltraTabControl.Size = new System.Drawing.Size(943, 533);
            this.mUltraTabControl.TabIndex = 0;
            appearance101.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.zeiteintrag_16;
            ultraTab5.Appearance = appearance101;
            ultraTab5.TabPage = this.mUltraTabPageControlImportExport;
            ultraTab5.Text = "Restzeitverteilung";
            appearance102.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.stammdaten_16;
            ultraTab6.Appearance = appearance102;
            ultraTab6.TabPage = this.mUltraTabPageControlKonfiguration;
            ultraTab6.Text = "Konfiguration";
            this.mUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5,
            ultraTab6});
            this.mUltraTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mUltraTabControl_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(939, 507);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.suchen_16;
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(293, 35);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 326;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Protokoll nach Excel exportieren");
            // 
            // mUltraGroupBoxHaupt
            // 
            this.mUltraGroupBoxHaupt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedCustom;
            this.mUltraGroupBoxHaupt.Controls.Add(this.mUltraLabelTitelPlugin);
            this.mUltraGroupBoxHaupt.Controls.Add(this.mPictureBoxLogo);
            this.mUltraGroupBoxHaupt.Dock = System.Windows.Forms.DockStyle.Top;
            this.mUltraGroupBoxHaupt.Location = new System.Drawing.Point(0, 0);
            this.mUltraGroupBoxHaupt.Name = "mUltraGroupBoxHaupt";
            this.mUltraGroupBoxHaupt.Size = new System.Drawing.Size(943, 110);
            this.mUltraGroupBoxHaupt.TabIndex = 1;
            // 
            // mUltraLabelTitelPlugin
            // 
            appearance103.TextVAlignAsString = "Middle";
            this.mUltraLabelTitelPlugin.Appearance = appearance103;
            this.mUltraLabelTitelPlugin.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mUltraLabelTitelPlugin.Location = new System.Drawing.Point(295, 28);
            this.mUltraLabelTitelPlugin.Name = "mUltraLabelTitelPlugin";
            this.mUltraLabelTitelPlugin.Size = new System.Drawing.Size(349, 53);
            this.mUltraLabelTitelPlugin.TabIndex = 1;
            this.mUltraLabelTitelPlugin.Text = "Restzeitverteilung";
            // 
            // mPictureBoxLogo
            // 
            this.mPictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("mPictureBoxLogo.Image")));
            this.mPictureBoxLogo.Location = new System.Drawing.Point(12, 12);
            this.mPictureBoxLogo.Name = "mPictureBoxLogo";
            this.mPictureBoxLogo.Size = new System.Drawing.Size(231, 85);
            this.mPictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.mPictureBoxLogo.TabIndex = 0;
            this.mPictureBoxLogo.TabStop = false;
            // 
            // mUltraGridFilterUIProvider
            // 
            this.mUltraGridFilterUIProvider.MenuSettings.RightAlignedMenus = true;
            // 
            // zeiteinträgeGrid1
            // 
            this.zeiteinträgeGrid1._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.zeiteinträgeGrid1.AktiveDetailView = null;
            this.zeiteinträgeGrid1.Cursor = System.Windows.Forms.Cursors.Default;
            this.zeiteinträgeGrid1.DetailDialog = this;
            this.zeiteinträgeGrid1.FilterIstPersistent = true;
            this.zeiteinträgeGrid1.Kontext = null;
            this.zeiteinträgeGrid1.LayoutIstPersistent = true;
            this.zeiteinträgeGrid1.Location = new System.Drawing.Point(10, 99);
            this.zeiteinträgeGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.zeiteinträgeGrid1.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.zeiteinträgeGrid1.Name = "zeiteinträgeGrid1";
            this.zeiteinträgeGrid1.OriginalObjekt = null;
            this.zeiteinträgeGrid1.Size = new System.Drawing.Size(898, 118);
            this.zeiteinträgeGrid1.TabIndex = 321;
            this.zeiteinträgeGrid1.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.zeiteinträgeGrid1.Währung = null;
            this.zeiteinträgeGrid1.ZeigeColumnChooser = false;
            this.zeiteinträgeGrid1.ZeigeFilter = false;
            this.zeiteinträgeGrid1.ZeigeMenubefehlLinearVerteilen = false;
            this.zeiteinträgeGrid1.ZeigeMenubefehlZurückstellen = false;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.mBindingSourceZeiteinträge;
            appearance104.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance104.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance104.BorderColor = System.Drawing.Color.Gray;
            this.ultraGrid1.DisplayLayout.Appearance = appearance104;
            this.ultraGrid1.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.ultraGrid1.DisplayLayout.MaxBandDepth = 1;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.ultraGrid1.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance105.BackColor = System.Drawing.Color.DarkGray;
            this.ultraGrid1.DisplayLayout.Override.AddRowAppearance = appearance105;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance106.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance106;
            this.ultraGrid1.DisplayLayout.Override.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            appearance107.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ultraGrid1.DisplayLayout.Override.EditCellAppearance = appearance107;
            this.ultraGrid1.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.ultraGrid1.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.ultraGrid1.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance108.BackColor = System.Drawing.Color.White;
            appearance108.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance108.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance108.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.FilterRowAppearance = appearance108;
            this.ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance109.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance109.BackColor2 = System.Drawing.Color.LightGray;
            appearance109.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance109.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance109.ForeColor = System.Drawing.Color.Black;
            appearance109.TextHAlignAsString = "Left";
            appearance109.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance109;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance110.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance110;
            appearance111.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance111;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance112.BackColor = System.Drawing.Color.LightGray;
            appearance112.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance112;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.GroupByRowsFooter;
            this.ultraGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.ultraGrid1.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.ultraGrid1.Location = new System.Drawing.Point(10, 329);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(898, 136);
            this.ultraGrid1.TabIndex = 333;
            // 
            // mGridZeiteinträgeProMA
            // 
            this.mGridZeiteinträgeProMA.DataSource = this.mBindingSourceZeiteinträge;
            appearance113.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance113.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance113.BorderColor = System.Drawing.Color.Gray;
            this.mGridZeiteinträgeProMA.DisplayLayout.Appearance = appearance113;
            this.mGridZeiteinträgeProMA.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mGridZeiteinträgeProMA.DisplayLayout.InterBandSpacing = 10;
            this.mGridZeiteinträgeProMA.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridZeiteinträgeProMA.DisplayLayout.MaxBandDepth = 1;
            this.mGridZeiteinträgeProMA.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridZeiteinträgeProMA.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridZeiteinträgeProMA.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridZeiteinträgeProMA.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance114.BackColor = System.Drawing.Color.DarkGray;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.AddRowAppearance = appearance114;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance115.BackColor = System.Drawing.Color.Transparent;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.CardAreaAppearance = appearance115;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            appearance116.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.EditCellAppearance = appearance116;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance117.BackColor = System.Drawing.Color.White;
            appearance117.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance117.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance117.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.FilterRowAppearance = appearance117;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance118.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance118.BackColor2 = System.Drawing.Color.LightGray;
            appearance118.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance118.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance118.ForeColor = System.Drawing.Color.Black;
            appearance118.TextHAlignAsString = "Left";
            appearance118.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.HeaderAppearance = appearance118;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance119.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.RowAppearance = appearance119;
            appearance120.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.RowSelectorAppearance = appearance120;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance121.BackColor = System.Drawing.Color.LightGray;
            appearance121.ForeColor = System.Drawing.Color.Black;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.SelectedRowAppearance = appearance121;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.GroupByRowsFooter;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridZeiteinträgeProMA.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridZeiteinträgeProMA.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridZeiteinträgeProMA.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridZeiteinträgeProMA.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mGridZeiteinträgeProMA.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridZeiteinträgeProMA.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridZeiteinträgeProMA.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGridZeiteinträgeProMA.Location = new System.Drawing.Point(10, 329);
            this.mGridZeiteinträgeProMA.Name = "mGridZeiteinträgeProMA";
            this.mGridZeiteinträgeProMA.Size = new System.Drawing.Size(898, 136);
            this.mGridZeiteinträgeProMA.TabIndex = 333;
            // 
            // filterControlDatum1
            // 
            this.filterControlDatum1._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Datum_von_bis;
            this.filterControlDatum1._LabelText = "Titel:";
            this.filterControlDatum1._Optional = true;
            this.filterControlDatum1._Schreibgeschützt = false;
            this.filterControlDatum1._ToolTipText = "";
            this.filterControlDatum1.BackColor = System.Drawing.Color.Transparent;
            this.filterControlDatum1.Location = new System.Drawing.Point(0, 0);
            this.filterControlDatum1.Name = "filterControlDatum1";
            this.filterControlDatum1.Size = new System.Drawing.Size(119, 36);
            this.filterControlDatum1.TabIndex = 0;
            // 
            // P5022_Restzeitverteilung_Welnozo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(943, 643);
            this.Controls.Add(this.mUltraTabControl);
            this.Controls.Add(this.mUltraGroupBoxHaupt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "P5022_Restzeitverteilung_Welnozo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Welnozo Immobilien - Restzeitverteilung";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BasisDialog_FormClosing);
            this.mUltraTabPageControlUmzulegendeDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGridZeiteinträge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceZeiteinträge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxExcelUmzulegendeDetails)).EndInit();
            this.mUltraTabPageControlUmzulegendeSummiert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGridZeiteinträgeProMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceZeiteinträgeProMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxExcelUmzulegendeSummiert)).EndInit();
            this.mUltraTabPageControlUmzulegendeZeiteinträge.ResumeLayout(false);
            this.mUltraTabPageControlUmzulegendeZeiteinträge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControlUmzulegendeZeiteinträge)).EndInit();
            this.mUltraTabControlUmzulegendeZeiteinträge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraDateTimeEditorBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxSuchen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraDateTimeEditorVon)).EndInit();
            this.mUltraTabPageControlVorschau.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxExcelVorschau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridVorschauVerteilung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceVerteilung)).EndInit();
            this.mUltraTabPageControlImportExport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControlHaupteinstieg)).EndInit();
            this.mUltraTabControlHaupteinstieg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxInfo)).EndInit();
            this.mUltraTabPageControlKonfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxKonfigurationTitel)).EndInit();
            this.mUltraGroupBoxKonfigurationTitel.ResumeLayout(false);
            this.mUltraGroupBoxKonfigurationTitel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxKonfigurationInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).EndInit();
            this.mUltraTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxHaupt)).EndInit();
            this.mUltraGroupBoxHaupt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridZeiteinträgeProMA)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
