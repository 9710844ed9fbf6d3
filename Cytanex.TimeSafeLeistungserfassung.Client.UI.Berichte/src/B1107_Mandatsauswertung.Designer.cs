using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using GrapeCity.ActiveReports;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusammenfassung für Mandatsauswertung.
    /// </summary>
    public partial class B1107_Mandatsauswertung : SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Builds the landscape A4 layout; project subtotals are grouped by MandatID and reset per
        /// group, the grand totals run over all rows.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1107_Mandatsauswertung));
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxReferenzsatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelProjektÜberschrift = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektErstelldatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxOffenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAkontoGutschriftenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPauschalenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSchlussrechnungTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektErstelldatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektStatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSpesenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKundeDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxReferenzBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitTotalVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalStunden = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbweichungProzent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalBasis = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDBEffektiv = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDB = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalErfasst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieMitarbeiterZeit1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieDBSdtSatz1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieAbweichungUmsatz1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieErfasstVerrechenbar1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieZeitAbweichung1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieStundenProzent1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieUmsatzSelbskosten1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieSelbstkostenDB1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieEffektivProzent1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieStdSatzErfasstVerrechenbar1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieSdtSatz1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelReferenzsatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftSpesenTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTotalVerr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektStatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelPauschal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelErfasst = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKundeÜberschrift = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelReferenzBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelUmsatzDifferenz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitTotalErfasst = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitTotalVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelAbweichungStunden = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelAbweichungProzent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelInProzent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelEffektiv = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieErfasstVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieStundenProzent = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieEffektivProzent = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelStdSatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelDB = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieDBSdtSatz = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieMitarbeiterZeit = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelAbweichung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieZeitAbweichung = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelTotalBasis = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelUmsatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieAbweichungUmsatz = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSelbstkosten = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieUmsatzSelbskosten = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieSelbstkostenDB = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieStdSatzErfasstVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieSdtSatz = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieUmsatzDiffSelbskosten = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxTotalAbweichungStunden = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalDBProzent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalDurchschnittStdSatzErfasst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieGruppenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxTotalZeitTotalVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalTotalErfasst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxReferenzBetragTotalKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalAbweichungProzent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalTotalVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalTotalBasis = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalDBEffektiv = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieErfasstVerrechenbar3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieZeitAbweichung3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieStundenProzent3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieUmsatzSelbskosten3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieEffektivProzent3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieSelbstkostenDB3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieStdSatzErfasstVerrechenbar3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieAbweichungUmsatz3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieDBSdtSatz3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieSdtSatz3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxTotalPauschalenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalBoxDifferenzReferenzsatzBetragUmsatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieMitarbeiterZeit3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxTotalAbweichungStundenProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalDBProzentProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalDurchschnittStdSatzErfasstProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalZeitTotalVerrechenbarProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalTotalErfasstProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxReferenzBetragTotalProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalAbweichungProzentProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalTotalVerrechenbarProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalTotalBasisProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalDBEffektivProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalProjektProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieErfasstVerrechenbar2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieZeitAbweichung2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieStundenProzent2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieUmsatzSelbskosten2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieEffektivProzent2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieSelbstkostenDB2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieStdSatzErfasstVerrechenbar2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieAbweichungUmsatz2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieDBSdtSatz2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieSdtSatz2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxPauschalenTotalProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDifferenzReferenzsatzBetragUmsatzProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieMitarbeiterZeit2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxReferenzsatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektÜberschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektErstelldatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAkontoGutschriftenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSchlussrechnungTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektErstelldatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalVerrechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundeDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxReferenzBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitTotalVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbweichungProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalBasis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDBEffektiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalErfasst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReferenzsatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSpesenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalVerr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAkontoGutschriftenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPauschal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErfasst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKundeÜberschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReferenzBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUmsatzDifferenz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitTotalErfasst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitTotalVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAbweichungStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAbweichungProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelInProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelEffektiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStdSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAbweichung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalBasis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUmsatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSelbstkosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalAbweichungStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalDBProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalDurchschnittStdSatzErfasst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalZeitTotalVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalTotalErfasst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalDurchschnittStdSatzVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxReferenzBetragTotalKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalAbweichungProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalTotalVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalTotalBasis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalDBEffektiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalPauschalenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalBoxDifferenzReferenzsatzBetragUmsatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalAbweichungStundenProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalDBProzentProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalDurchschnittStdSatzErfasstProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalZeitTotalVerrechenbarProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalTotalErfasstProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxReferenzBetragTotalProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalAbweichungProzentProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalTotalVerrechenbarProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalTotalBasisProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalDBEffektivProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalProjektProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalenTotalProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzReferenzsatzBetragUmsatzProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.CanShrink = true;
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLinieBerichtKopf,
            this.mLabelKunde,
            this.mTextBoxKunde,
            this.mLabelProjektleiter,
            this.mTextBoxZeitraum,
            this.mLabelWährung,
            this.mTextBoxWährung,
            this.mTextBoxReferenzsatz,
            this.label2});
            this.BerichtKopf.Height = 1.156249F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.4397638F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "";
            this.mLabelReportTitel.Text = "Übersicht Kundenrendite";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 6.888583F;
            // 
            // mLinieBerichtKopf
            // 
            this.mLinieBerichtKopf.Height = 0F;
            this.mLinieBerichtKopf.Left = 0F;
            this.mLinieBerichtKopf.LineWeight = 3F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.Top = 1.042126F;
            this.mLinieBerichtKopf.Width = 9.648032F;
            this.mLinieBerichtKopf.X1 = 0F;
            this.mLinieBerichtKopf.X2 = 9.648032F;
            this.mLinieBerichtKopf.Y1 = 1.042126F;
            this.mLinieBerichtKopf.Y2 = 1.042126F;
            // 
            // mLabelKunde
            // 
            this.mLabelKunde.ClassName = "FilterkriteriumBezeichner";
            this.mLabelKunde.Height = 0.2F;
            this.mLabelKunde.HyperLink = null;
            this.mLabelKunde.Left = 0F;
            this.mLabelKunde.Name = "mLabelKunde";
            this.mLabelKunde.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelKunde.Text = "Kunde:";
            this.mLabelKunde.Top = 0.55F;
            this.mLabelKunde.Width = 0.9161418F;
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.Height = 0.2F;
            this.mTextBoxKunde.Left = 0.9161418F;
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            this.mTextBoxKunde.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxKunde.Text = "<Kunde>";
            this.mTextBoxKunde.Top = 0.55F;
            this.mTextBoxKunde.Width = 2.593701F;
            // 
            // mLabelProjektleiter
            // 
            this.mLabelProjektleiter.ClassName = "FilterkriteriumBezeichner";
            this.mLabelProjektleiter.Height = 0.2F;
            this.mLabelProjektleiter.HyperLink = null;
            this.mLabelProjektleiter.Left = 3.637803F;
            this.mLabelProjektleiter.Name = "mLabelProjektleiter";
            this.mLabelProjektleiter.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelProjektleiter.Text = "Zeitraum:";
            this.mLabelProjektleiter.Top = 0.55F;
            this.mLabelProjektleiter.Width = 0.8326697F;
            // 
            // mTextBoxZeitraum
            // 
            this.mTextBoxZeitraum.Height = 0.2F;
            this.mTextBoxZeitraum.Left = 4.470473F;
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            this.mTextBoxZeitraum.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxZeitraum.Text = "99.99.2099";
            this.mTextBoxZeitraum.Top = 0.55F;
            this.mTextBoxZeitraum.Width = 2.41811F;
            // 
            // mLabelWährung
            // 
            this.mLabelWährung.ClassName = "FilterkriteriumBezeichner";
            this.mLabelWährung.Height = 0.2F;
            this.mLabelWährung.HyperLink = null;
            this.mLabelWährung.Left = 0F;
            this.mLabelWährung.Name = "mLabelWährung";
            this.mLabelWährung.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelWährung.Text = "Währung:";
            this.mLabelWährung.Top = 0.7500001F;
            this.mLabelWährung.Width = 0.9161417F;
            // 
            // mTextBoxWährung
            // 
            this.mTextBoxWährung.Height = 0.2F;
            this.mTextBoxWährung.Left = 0.9161417F;
            this.mTextBoxWährung.Name = "mTextBoxWährung";
            this.mTextBoxWährung.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxWährung.Text = "CHF1";
            this.mTextBoxWährung.Top = 0.7500001F;
            this.mTextBoxWährung.Width = 2.593701F;
            // 
            // mTextBoxReferenzsatz
            // 
            this.mTextBoxReferenzsatz.Height = 0.2F;
            this.mTextBoxReferenzsatz.Left = 7.97126F;
            this.mTextBoxReferenzsatz.Name = "mTextBoxReferenzsatz";
            this.mTextBoxReferenzsatz.Style = "background-color: DarkSalmon; font-family: Arial; font-size: 8pt; font-weight: bo" +
    "ld; vertical-align: top";
            this.mTextBoxReferenzsatz.Text = "140.00";
            this.mTextBoxReferenzsatz.Top = 0.35F;
            this.mTextBoxReferenzsatz.Visible = false;
            this.mTextBoxReferenzsatz.Width = 0.8543308F;
            // 
            // label2
            // 
            this.label2.ClassName = "FilterkriteriumBezeichner";
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 7.138583F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.label2.Text = "Referenzsatz:";
            this.label2.Top = 0.35F;
            this.label2.Visible = false;
            this.label2.Width = 0.8326694F;
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // mLinieSpaltenüberschriften
            // 
            this.mLinieSpaltenüberschriften.Height = 0F;
            this.mLinieSpaltenüberschriften.Left = 0F;
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.Top = 0.5437008F;
            this.mLinieSpaltenüberschriften.Width = 9.648032F;
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 9.648032F;
            this.mLinieSpaltenüberschriften.Y1 = 0.5437008F;
            this.mLinieSpaltenüberschriften.Y2 = 0.5437008F;
            // 
            // mLabelProjektÜberschrift
            // 
            this.mLabelProjektÜberschrift.ClassName = "Spaltenüberschrift";
            this.mLabelProjektÜberschrift.Height = 0.3043307F;
            this.mLabelProjektÜberschrift.HyperLink = null;
            this.mLabelProjektÜberschrift.Left = 0.385F;
            this.mLabelProjektÜberschrift.Name = "mLabelProjektÜberschrift";
            this.mLabelProjektÜberschrift.Style = "font-family: Arial; font-size: 6.75pt; vertical-align: bottom";
            this.mLabelProjektÜberschrift.Text = "Projekt";
            this.mLabelProjektÜberschrift.Top = 0.188F;
            this.mLabelProjektÜberschrift.Width = 0.9380001F;
            // 
            // mLabelSpaltenüberschriftProjektErstelldatum
            // 
            this.mLabelSpaltenüberschriftProjektErstelldatum.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProjektErstelldatum.Height = 0.3043307F;
            this.mLabelSpaltenüberschriftProjektErstelldatum.HyperLink = null;
            this.mLabelSpaltenüberschriftProjektErstelldatum.Left = 10.208F;
            this.mLabelSpaltenüberschriftProjektErstelldatum.Name = "mLabelSpaltenüberschriftProjektErstelldatum";
            this.mLabelSpaltenüberschriftProjektErstelldatum.Style = "font-family: Arial; font-size: 8pt; text-align: left; vertical-align: bottom";
            this.mLabelSpaltenüberschriftProjektErstelldatum.Text = "Datum";
            this.mLabelSpaltenüberschriftProjektErstelldatum.Top = 0F;
            this.mLabelSpaltenüberschriftProjektErstelldatum.Visible = false;
            this.mLabelSpaltenüberschriftProjektErstelldatum.Width = 0.6669288F;
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieSeitenFuss,
            this.mLabelFuss,
            this.mReportInfoFuss});
            this.SeitenFuss.Height = 0.2736221F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // mLinieSeitenFuss
            // 
            this.mLinieSeitenFuss.Height = 0F;
            this.mLinieSeitenFuss.Left = 0F;
            this.mLinieSeitenFuss.LineWeight = 1F;
            this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            this.mLinieSeitenFuss.Top = 0F;
            this.mLinieSeitenFuss.Width = 9.648032F;
            this.mLinieSeitenFuss.X1 = 0F;
            this.mLinieSeitenFuss.X2 = 9.648032F;
            this.mLinieSeitenFuss.Y1 = 0F;
            this.mLinieSeitenFuss.Y2 = 0F;
            // 
            // mLabelFuss
            // 
            this.mLabelFuss.Height = 0.1968504F;
            this.mLabelFuss.HyperLink = null;
            this.mLabelFuss.Left = 0F;
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Style = "font-family: Arial; font-size: 8pt; vertical-align: middle";
            this.mLabelFuss.Text = "Firma, User, Datum";
            this.mLabelFuss.Top = 0.07362206F;
            this.mLabelFuss.Width = 3.166142F;
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Height = 0.1968504F;
            this.mReportInfoFuss.Left = 6.966142F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: middle";
            this.mReportInfoFuss.Top = 0.07362206F;
            this.mReportInfoFuss.Width = 2.681889F;
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxOffenTotal,
            this.mTextBoxProjektBezeichnung,
            this.mTextBoxAkontoGutschriftenTotal,
            this.mTextBoxPauschalenTotal,
            this.mTextBoxSchlussrechnungTotal,
            this.mTextBoxProjektNr,
            this.mTextBoxProjektErstelldatum,
            this.mTextBoxProjektStatus,
            this.mTextBoxTotalVerrechnet,
            this.mTextBoxSpesenTotal,
            this.mTextBoxKundeDetail,
            this.mTextBoxReferenzBetrag,
            this.mTextBoxZeitTotalVerrechenbar,
            this.mTextBoxTotalStunden,
            this.mTextBoxAbweichungProzent,
            this.mTextBoxTotalBasis,
            this.mTextBoxDBEffektiv,
            this.mTextBoxDB,
            this.mTextBoxMitarbeiter,
            this.mTextBoxTotalErfasst,
            this.mLinieMitarbeiterZeit1,
            this.mLinieDBSdtSatz1,
            this.mLinieAbweichungUmsatz1,
            this.mLinieErfasstVerrechenbar1,
            this.mLinieZeitAbweichung1,
            this.mLinieStundenProzent1,
            this.mLinieUmsatzSelbskosten1,
            this.mLinieSelbstkostenDB1,
            this.mLinieEffektivProzent1,
            this.mLinieStdSatzErfasstVerrechenbar1,
            this.mLinieSdtSatz1,
            this.line2});
            this.Detail.Height = 0.2003937F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxOffenTotal
            // 
            this.mTextBoxOffenTotal.DataField = "DurchschnittStdSatzVerrechenbar";
            this.mTextBoxOffenTotal.Height = 0.2F;
            this.mTextBoxOffenTotal.Left = 9.112F;
            this.mTextBoxOffenTotal.Name = "mTextBoxOffenTotal";
            this.mTextBoxOffenTotal.OutputFormat = "###,###,##0.00";
            this.mTextBoxOffenTotal.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mTextBoxOffenTotal.Text = "150.00";
            this.mTextBoxOffenTotal.Top = 0.0001889765F;
            this.mTextBoxOffenTotal.Width = 0.5360308F;
            // 
            // mTextBoxProjektBezeichnung
            // 
            this.mTextBoxProjektBezeichnung.CanShrink = true;
            this.mTextBoxProjektBezeichnung.DataField = "Projekt.StrDesignation";
            this.mTextBoxProjektBezeichnung.Height = 0.2F;
            this.mTextBoxProjektBezeichnung.Left = 0.385F;
            this.mTextBoxProjektBezeichnung.Name = "mTextBoxProjektBezeichnung";
            this.mTextBoxProjektBezeichnung.Style = "font-family: Arial; font-size: 6.75pt; vertical-align: top";
            this.mTextBoxProjektBezeichnung.Text = "ACFL";
            this.mTextBoxProjektBezeichnung.Top = 0F;
            this.mTextBoxProjektBezeichnung.Width = 0.9380001F;
            // 
            // mTextBoxAkontoGutschriftenTotal
            // 
            this.mTextBoxAkontoGutschriftenTotal.DataField = "AkontoGutschriftenTotal";
            this.mTextBoxAkontoGutschriftenTotal.Height = 0.2F;
            this.mTextBoxAkontoGutschriftenTotal.Left = 12.55577F;
            this.mTextBoxAkontoGutschriftenTotal.Name = "mTextBoxAkontoGutschriftenTotal";
            this.mTextBoxAkontoGutschriftenTotal.OutputFormat = "###,###,##0.00";
            this.mTextBoxAkontoGutschriftenTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxAkontoGutschriftenTotal.Text = "25\'000.00";
            this.mTextBoxAkontoGutschriftenTotal.Top = 0F;
            this.mTextBoxAkontoGutschriftenTotal.Visible = false;
            this.mTextBoxAkontoGutschriftenTotal.Width = 0.8267716F;
            // 
            // mTextBoxPauschalenTotal
            // 
            this.mTextBoxPauschalenTotal.DataField = "PauschalenBetrag";
            this.mTextBoxPauschalenTotal.Height = 0.2F;
            this.mTextBoxPauschalenTotal.Left = 2.031102F;
            this.mTextBoxPauschalenTotal.Name = "mTextBoxPauschalenTotal";
            this.mTextBoxPauschalenTotal.OutputFormat = "###,###,##0.00";
            this.mTextBoxPauschalenTotal.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mTextBoxPauschalenTotal.Text = "5\'000";
            this.mTextBoxPauschalenTotal.Top = 0F;
            this.mTextBoxPauschalenTotal.Visible = false;
            this.mTextBoxPauschalenTotal.Width = 0.7708422F;
            // 
            // mTextBoxSchlussrechnungTotal
            // 
            this.mTextBoxSchlussrechnungTotal.DataField = "DurchschnittStdSatzErfasst";
            this.mTextBoxSchlussrechnungTotal.Height = 0.2F;
            this.mTextBoxSchlussrechnungTotal.Left = 8.576F;
            this.mTextBoxSchlussrechnungTotal.Name = "mTextBoxSchlussrechnungTotal";
            this.mTextBoxSchlussrechnungTotal.OutputFormat = "###,###,##0.00";
            this.mTextBoxSchlussrechnungTotal.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mTextBoxSchlussrechnungTotal.Text = "138.00";
            this.mTextBoxSchlussrechnungTotal.Top = 0.0001889765F;
            this.mTextBoxSchlussrechnungTotal.Width = 0.535512F;
            // 
            // mTextBoxProjektNr
            // 
            this.mTextBoxProjektNr.CanShrink = true;
            this.mTextBoxProjektNr.DataField = "Projekt.StrProjectNo";
            this.mTextBoxProjektNr.Height = 0.2F;
            this.mTextBoxProjektNr.Left = 0F;
            this.mTextBoxProjektNr.Name = "mTextBoxProjektNr";
            this.mTextBoxProjektNr.Style = "font-family: Arial; font-size: 6.75pt; vertical-align: top";
            this.mTextBoxProjektNr.Text = "61";
            this.mTextBoxProjektNr.Top = 0F;
            this.mTextBoxProjektNr.Width = 0.385F;
            // 
            // mTextBoxProjektErstelldatum
            // 
            this.mTextBoxProjektErstelldatum.CanShrink = true;
            this.mTextBoxProjektErstelldatum.DataField = "Projekt.DtCreation";
            this.mTextBoxProjektErstelldatum.Height = 0.2F;
            this.mTextBoxProjektErstelldatum.Left = 10.208F;
            this.mTextBoxProjektErstelldatum.Name = "mTextBoxProjektErstelldatum";
            this.mTextBoxProjektErstelldatum.OutputFormat = "dd.MM.yyyy";
            this.mTextBoxProjektErstelldatum.Style = "font-family: Arial; font-size: 8pt; text-align: left; vertical-align: top";
            this.mTextBoxProjektErstelldatum.Text = "99.99.2099";
            this.mTextBoxProjektErstelldatum.Top = 0F;
            this.mTextBoxProjektErstelldatum.Visible = false;
            this.mTextBoxProjektErstelldatum.Width = 0.6669292F;
            // 
            // mTextBoxProjektStatus
            // 
            this.mTextBoxProjektStatus.CanShrink = true;
            this.mTextBoxProjektStatus.DataField = "Projekt._StatusText";
            this.mTextBoxProjektStatus.Height = 0.2F;
            this.mTextBoxProjektStatus.Left = 10.875F;
            this.mTextBoxProjektStatus.Name = "mTextBoxProjektStatus";
            this.mTextBoxProjektStatus.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxProjektStatus.Text = "Abgechlossen";
            this.mTextBoxProjektStatus.Top = 0F;
            this.mTextBoxProjektStatus.Visible = false;
            this.mTextBoxProjektStatus.Width = 0.854331F;
            // 
            // mTextBoxTotalVerrechnet
            // 
            this.mTextBoxTotalVerrechnet.DataField = "UmsatzTotalVerrechenbar";
            this.mTextBoxTotalVerrechnet.Height = 0.2F;
            this.mTextBoxTotalVerrechnet.Left = 4.899212F;
            this.mTextBoxTotalVerrechnet.Name = "mTextBoxTotalVerrechnet";
            this.mTextBoxTotalVerrechnet.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalVerrechnet.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mTextBoxTotalVerrechnet.Text = "13\'800";
            this.mTextBoxTotalVerrechnet.Top = 0F;
            this.mTextBoxTotalVerrechnet.Width = 0.6517081F;
            // 
            // mTextBoxSpesenTotal
            // 
            this.mTextBoxSpesenTotal.DataField = "SpesenTotal";
            this.mTextBoxSpesenTotal.Height = 0.2F;
            this.mTextBoxSpesenTotal.Left = 11.729F;
            this.mTextBoxSpesenTotal.Name = "mTextBoxSpesenTotal";
            this.mTextBoxSpesenTotal.OutputFormat = "###,###,##0.00";
            this.mTextBoxSpesenTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxSpesenTotal.Text = "25\'000.00";
            this.mTextBoxSpesenTotal.Top = 0F;
            this.mTextBoxSpesenTotal.Visible = false;
            this.mTextBoxSpesenTotal.Width = 0.8267718F;
            // 
            // mTextBoxKundeDetail
            // 
            this.mTextBoxKundeDetail.CanShrink = true;
            this.mTextBoxKundeDetail.DataField = "Projekt._KundenName";
            this.mTextBoxKundeDetail.Height = 0.2F;
            this.mTextBoxKundeDetail.Left = 1.323F;
            this.mTextBoxKundeDetail.Name = "mTextBoxKundeDetail";
            this.mTextBoxKundeDetail.Style = "font-family: Arial; font-size: 6.75pt; vertical-align: top";
            this.mTextBoxKundeDetail.Text = "ACFL";
            this.mTextBoxKundeDetail.Top = 0F;
            this.mTextBoxKundeDetail.Width = 0.7079999F;
            // 
            // mTextBoxReferenzBetrag
            // 
            this.mTextBoxReferenzBetrag.CanShrink = true;
            this.mTextBoxReferenzBetrag.DataField = "ReferenzBetrag";
            this.mTextBoxReferenzBetrag.Height = 0.2F;
            this.mTextBoxReferenzBetrag.Left = 5.550787F;
            this.mTextBoxReferenzBetrag.Name = "mTextBoxReferenzBetrag";
            this.mTextBoxReferenzBetrag.OutputFormat = "###,###,##0.00";
            this.mTextBoxReferenzBetrag.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mTextBoxReferenzBetrag.Text = "99\'999";
            this.mTextBoxReferenzBetrag.Top = 0.0003937008F;
            this.mTextBoxReferenzBetrag.Width = 0.708F;
            // 
            // mTextBoxZeitTotalVerrechenbar
            // 
            this.mTextBoxZeitTotalVerrechenbar.DataField = "DauerInMinutenVerrechenbarHHMM";
            this.mTextBoxZeitTotalVerrechenbar.Height = 0.2F;
            this.mTextBoxZeitTotalVerrechenbar.Left = 3.363386F;
            this.mTextBoxZeitTotalVerrechenbar.Name = "mTextBoxZeitTotalVerrechenbar";
            this.mTextBoxZeitTotalVerrechenbar.OutputFormat = "###,###,##0.00";
            this.mTextBoxZeitTotalVerrechenbar.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mTextBoxZeitTotalVerrechenbar.Text = "92";
            this.mTextBoxZeitTotalVerrechenbar.Top = 0.0003937008F;
            this.mTextBoxZeitTotalVerrechenbar.Width = 0.702F;
            // 
            // mTextBoxTotalStunden
            // 
            this.mTextBoxTotalStunden.DataField = "AbweichungInMinutenHHMM";
            this.mTextBoxTotalStunden.Height = 0.2F;
            this.mTextBoxTotalStunden.Left = 4.039111F;
            this.mTextBoxTotalStunden.Name = "mTextBoxTotalStunden";
            this.mTextBoxTotalStunden.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalStunden.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mTextBoxTotalStunden.Text = "-8";
            this.mTextBoxTotalStunden.Top = 0F;
            this.mTextBoxTotalStunden.Width = 0.4431028F;
            // 
            // mTextBoxAbweichungProzent
            // 
            this.mTextBoxAbweichungProzent.DataField = "AbweichungProzent";
            this.mTextBoxAbweichungProzent.Height = 0.2F;
            this.mTextBoxAbweichungProzent.Left = 4.482213F;
            this.mTextBoxAbweichungProzent.Name = "mTextBoxAbweichungProzent";
            this.mTextBoxAbweichungProzent.OutputFormat = "###,###,##0%";
            this.mTextBoxAbweichungProzent.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mTextBoxAbweichungProzent.Text = "-8%";
            this.mTextBoxAbweichungProzent.Top = 0F;
            this.mTextBoxAbweichungProzent.Width = 0.4170002F;
            // 
            // mTextBoxTotalBasis
            // 
            this.mTextBoxTotalBasis.DataField = "Selbstkosten";
            this.mTextBoxTotalBasis.Height = 0.2F;
            this.mTextBoxTotalBasis.Left = 6.930708F;
            this.mTextBoxTotalBasis.Name = "mTextBoxTotalBasis";
            this.mTextBoxTotalBasis.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalBasis.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mTextBoxTotalBasis.Text = "12\'200";
            this.mTextBoxTotalBasis.Top = 0.0001889765F;
            this.mTextBoxTotalBasis.Width = 0.6454802F;
            // 
            // mTextBoxDBEffektiv
            // 
            this.mTextBoxDBEffektiv.DataField = "DbEffektiv";
            this.mTextBoxDBEffektiv.Height = 0.2F;
            this.mTextBoxDBEffektiv.Left = 7.576378F;
            this.mTextBoxDBEffektiv.Name = "mTextBoxDBEffektiv";
            this.mTextBoxDBEffektiv.OutputFormat = "###,###,##0.00";
            this.mTextBoxDBEffektiv.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mTextBoxDBEffektiv.Text = "1\'600";
            this.mTextBoxDBEffektiv.Top = 0.0001889765F;
            this.mTextBoxDBEffektiv.Width = 0.6456223F;
            // 
            // mTextBoxDB
            // 
            this.mTextBoxDB.DataField = "DbProzent";
            this.mTextBoxDB.Height = 0.2F;
            this.mTextBoxDB.Left = 8.222F;
            this.mTextBoxDB.Name = "mTextBoxDB";
            this.mTextBoxDB.OutputFormat = "###,###,##0%";
            this.mTextBoxDB.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mTextBoxDB.Text = "12%";
            this.mTextBoxDB.Top = 0.0001889765F;
            this.mTextBoxDB.Width = 0.3540005F;
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.CanShrink = true;
            this.mTextBoxMitarbeiter.DataField = "DifferenzReferenzsatzBetragUmsatz";
            this.mTextBoxMitarbeiter.Height = 0.2F;
            this.mTextBoxMitarbeiter.Left = 6.259055F;
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            this.mTextBoxMitarbeiter.OutputFormat = "###,###,##0.00";
            this.mTextBoxMitarbeiter.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mTextBoxMitarbeiter.Text = "99\'999";
            this.mTextBoxMitarbeiter.Top = 0.0003937008F;
            this.mTextBoxMitarbeiter.Width = 0.6720473F;
            // 
            // mTextBoxTotalErfasst
            // 
            this.mTextBoxTotalErfasst.DataField = "DauerInMinutenErfasstHHMM";
            this.mTextBoxTotalErfasst.Height = 0.2F;
            this.mTextBoxTotalErfasst.Left = 2.828347F;
            this.mTextBoxTotalErfasst.Name = "mTextBoxTotalErfasst";
            this.mTextBoxTotalErfasst.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalErfasst.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mTextBoxTotalErfasst.Text = "100";
            this.mTextBoxTotalErfasst.Top = 0.0003937008F;
            this.mTextBoxTotalErfasst.Width = 0.5349997F;
            // 
            // mLinieMitarbeiterZeit1
            // 
            this.mLinieMitarbeiterZeit1.Height = 0.2F;
            this.mLinieMitarbeiterZeit1.Left = 2.828347F;
            this.mLinieMitarbeiterZeit1.LineWeight = 2F;
            this.mLinieMitarbeiterZeit1.Name = "mLinieMitarbeiterZeit1";
            this.mLinieMitarbeiterZeit1.Top = 0.0002047243F;
            this.mLinieMitarbeiterZeit1.Width = 0F;
            this.mLinieMitarbeiterZeit1.X1 = 2.828347F;
            this.mLinieMitarbeiterZeit1.X2 = 2.828347F;
            this.mLinieMitarbeiterZeit1.Y1 = 0.0002047243F;
            this.mLinieMitarbeiterZeit1.Y2 = 0.2002047F;
            // 
            // mLinieDBSdtSatz1
            // 
            this.mLinieDBSdtSatz1.Height = 0.2F;
            this.mLinieDBSdtSatz1.Left = 8.575999F;
            this.mLinieDBSdtSatz1.LineWeight = 2F;
            this.mLinieDBSdtSatz1.Name = "mLinieDBSdtSatz1";
            this.mLinieDBSdtSatz1.Top = 0.0001889765F;
            this.mLinieDBSdtSatz1.Width = 9.536743E-07F;
            this.mLinieDBSdtSatz1.X1 = 8.576F;
            this.mLinieDBSdtSatz1.X2 = 8.575999F;
            this.mLinieDBSdtSatz1.Y1 = 0.0001889765F;
            this.mLinieDBSdtSatz1.Y2 = 0.200189F;
            // 
            // mLinieAbweichungUmsatz1
            // 
            this.mLinieAbweichungUmsatz1.Height = 0.2F;
            this.mLinieAbweichungUmsatz1.Left = 4.899212F;
            this.mLinieAbweichungUmsatz1.LineWeight = 2F;
            this.mLinieAbweichungUmsatz1.Name = "mLinieAbweichungUmsatz1";
            this.mLinieAbweichungUmsatz1.Top = 0F;
            this.mLinieAbweichungUmsatz1.Width = 0F;
            this.mLinieAbweichungUmsatz1.X1 = 4.899212F;
            this.mLinieAbweichungUmsatz1.X2 = 4.899212F;
            this.mLinieAbweichungUmsatz1.Y1 = 0F;
            this.mLinieAbweichungUmsatz1.Y2 = 0.2F;
            // 
            // mLinieErfasstVerrechenbar1
            // 
            this.mLinieErfasstVerrechenbar1.Height = 0.2F;
            this.mLinieErfasstVerrechenbar1.Left = 3.389457F;
            this.mLinieErfasstVerrechenbar1.LineWeight = 1F;
            this.mLinieErfasstVerrechenbar1.Name = "mLinieErfasstVerrechenbar1";
            this.mLinieErfasstVerrechenbar1.Top = 0.0002047243F;
            this.mLinieErfasstVerrechenbar1.Width = 0F;
            this.mLinieErfasstVerrechenbar1.X1 = 3.389457F;
            this.mLinieErfasstVerrechenbar1.X2 = 3.389457F;
            this.mLinieErfasstVerrechenbar1.Y1 = 0.0002047243F;
            this.mLinieErfasstVerrechenbar1.Y2 = 0.2002047F;
            // 
            // mLinieZeitAbweichung1
            // 
            this.mLinieZeitAbweichung1.Height = 0.2F;
            this.mLinieZeitAbweichung1.Left = 4.039111F;
            this.mLinieZeitAbweichung1.LineWeight = 1F;
            this.mLinieZeitAbweichung1.Name = "mLinieZeitAbweichung1";
            this.mLinieZeitAbweichung1.Top = 0F;
            this.mLinieZeitAbweichung1.Width = 0F;
            this.mLinieZeitAbweichung1.X1 = 4.039111F;
            this.mLinieZeitAbweichung1.X2 = 4.039111F;
            this.mLinieZeitAbweichung1.Y1 = 0F;
            this.mLinieZeitAbweichung1.Y2 = 0.2F;
            // 
            // mLinieStundenProzent1
            // 
            this.mLinieStundenProzent1.Height = 0.2F;
            this.mLinieStundenProzent1.Left = 4.482213F;
            this.mLinieStundenProzent1.LineWeight = 1F;
            this.mLinieStundenProzent1.Name = "mLinieStundenProzent1";
            this.mLinieStundenProzent1.Top = 0F;
            this.mLinieStundenProzent1.Width = 0F;
            this.mLinieStundenProzent1.X1 = 4.482213F;
            this.mLinieStundenProzent1.X2 = 4.482213F;
            this.mLinieStundenProzent1.Y1 = 0F;
            this.mLinieStundenProzent1.Y2 = 0.2F;
            // 
            // mLinieUmsatzSelbskosten1
            // 
            this.mLinieUmsatzSelbskosten1.Height = 0.2F;
            this.mLinieUmsatzSelbskosten1.Left = 5.550787F;
            this.mLinieUmsatzSelbskosten1.LineWeight = 1F;
            this.mLinieUmsatzSelbskosten1.Name = "mLinieUmsatzSelbskosten1";
            this.mLinieUmsatzSelbskosten1.Top = 0F;
            this.mLinieUmsatzSelbskosten1.Width = 0F;
            this.mLinieUmsatzSelbskosten1.X1 = 5.550787F;
            this.mLinieUmsatzSelbskosten1.X2 = 5.550787F;
            this.mLinieUmsatzSelbskosten1.Y1 = 0F;
            this.mLinieUmsatzSelbskosten1.Y2 = 0.2F;
            // 
            // mLinieSelbstkostenDB1
            // 
            this.mLinieSelbstkostenDB1.Height = 0.2F;
            this.mLinieSelbstkostenDB1.Left = 7.576378F;
            this.mLinieSelbstkostenDB1.LineWeight = 1F;
            this.mLinieSelbstkostenDB1.Name = "mLinieSelbstkostenDB1";
            this.mLinieSelbstkostenDB1.Top = 0.0001889765F;
            this.mLinieSelbstkostenDB1.Width = 0F;
            this.mLinieSelbstkostenDB1.X1 = 7.576378F;
            this.mLinieSelbstkostenDB1.X2 = 7.576378F;
            this.mLinieSelbstkostenDB1.Y1 = 0.0001889765F;
            this.mLinieSelbstkostenDB1.Y2 = 0.200189F;
            // 
            // mLinieEffektivProzent1
            // 
            this.mLinieEffektivProzent1.Height = 0.2F;
            this.mLinieEffektivProzent1.Left = 8.222F;
            this.mLinieEffektivProzent1.LineWeight = 1F;
            this.mLinieEffektivProzent1.Name = "mLinieEffektivProzent1";
            this.mLinieEffektivProzent1.Top = 0.0001889765F;
            this.mLinieEffektivProzent1.Width = 0F;
            this.mLinieEffektivProzent1.X1 = 8.222F;
            this.mLinieEffektivProzent1.X2 = 8.222F;
            this.mLinieEffektivProzent1.Y1 = 0.0001889765F;
            this.mLinieEffektivProzent1.Y2 = 0.200189F;
            // 
            // mLinieStdSatzErfasstVerrechenbar1
            // 
            this.mLinieStdSatzErfasstVerrechenbar1.Height = 0.2F;
            this.mLinieStdSatzErfasstVerrechenbar1.Left = 9.112F;
            this.mLinieStdSatzErfasstVerrechenbar1.LineWeight = 1F;
            this.mLinieStdSatzErfasstVerrechenbar1.Name = "mLinieStdSatzErfasstVerrechenbar1";
            this.mLinieStdSatzErfasstVerrechenbar1.Top = 0.0001889765F;
            this.mLinieStdSatzErfasstVerrechenbar1.Width = 0F;
            this.mLinieStdSatzErfasstVerrechenbar1.X1 = 9.112F;
            this.mLinieStdSatzErfasstVerrechenbar1.X2 = 9.112F;
            this.mLinieStdSatzErfasstVerrechenbar1.Y1 = 0.0001889765F;
            this.mLinieStdSatzErfasstVerrechenbar1.Y2 = 0.200189F;
            // 
            // mLinieSdtSatz1
            // 
            this.mLinieSdtSatz1.Height = 0.2F;
            this.mLinieSdtSatz1.Left = 9.648032F;
            this.mLinieSdtSatz1.LineColor = System.Drawing.Color.DeepPink;
            this.mLinieSdtSatz1.LineWeight = 2F;
            this.mLinieSdtSatz1.Name = "mLinieSdtSatz1";
            this.mLinieSdtSatz1.Top = 0.0001889765F;
            this.mLinieSdtSatz1.Visible = false;
            this.mLinieSdtSatz1.Width = 0F;
            this.mLinieSdtSatz1.X1 = 9.648032F;
            this.mLinieSdtSatz1.X2 = 9.648032F;
            this.mLinieSdtSatz1.Y1 = 0.0001889765F;
            this.mLinieSdtSatz1.Y2 = 0.200189F;
            // 
            // line2
            // 
            this.line2.Height = 0.2F;
            this.line2.Left = 6.930708F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0F;
            this.line2.Width = 0F;
            this.line2.X1 = 6.930708F;
            this.line2.X2 = 6.930708F;
            this.line2.Y1 = 0F;
            this.line2.Y2 = 0.2F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReferenzsatz,
            this.mLabelVerrechenbar,
            this.mLabelSpaltenüberschriftSpesenTotal,
            this.mLabelTotalVerr,
            this.mLabelSpaltenüberschriftProjektStatus,
            this.mLabelSpaltenüberschriftProjektNr,
            this.mLabelProjektÜberschrift,
            this.mLabelSpaltenüberschriftProjektErstelldatum,
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal,
            this.mLabelPauschal,
            this.mLabelErfasst,
            this.mLinieSpaltenüberschriften,
            this.mLabelKundeÜberschrift,
            this.mLabelReferenzBetrag,
            this.mLabelUmsatzDifferenz,
            this.mLabelZeitTotalErfasst,
            this.mLabelZeitTotalVerrechenbar,
            this.mLabelAbweichungStunden,
            this.mLabelAbweichungProzent,
            this.mLabelInProzent,
            this.mLabelEffektiv,
            this.mLinieErfasstVerrechenbar,
            this.mLinieStundenProzent,
            this.mLinieEffektivProzent,
            this.mLabelStdSatz,
            this.mLabelDB,
            this.mLinieDBSdtSatz,
            this.mLabelZeit,
            this.mLinieMitarbeiterZeit,
            this.mLabelAbweichung,
            this.mLinieZeitAbweichung,
            this.mLabelTotalBasis,
            this.mLabelUmsatz,
            this.mLinieAbweichungUmsatz,
            this.mLabelSelbstkosten,
            this.mLinieUmsatzSelbskosten,
            this.mLinieSelbstkostenDB,
            this.mLinieStdSatzErfasstVerrechenbar,
            this.mLinieSdtSatz,
            this.mLinieUmsatzDiffSelbskosten});
            this.GruppenKopfSpaltenüberschriften.Height = 0.6321334F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // mLabelReferenzsatz
            // 
            this.mLabelReferenzsatz.ClassName = "Spaltenüberschrift";
            this.mLabelReferenzsatz.Height = 0.188F;
            this.mLabelReferenzsatz.HyperLink = null;
            this.mLabelReferenzsatz.Left = 5.551181F;
            this.mLabelReferenzsatz.Name = "mLabelReferenzsatz";
            this.mLabelReferenzsatz.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; vertical-align: botto" +
    "m";
            this.mLabelReferenzsatz.Text = "Referenzsatz {Referenzsatz} CHF";
            this.mLabelReferenzsatz.Top = 0.0007874016F;
            this.mLabelReferenzsatz.Width = 1.379527F;
            // 
            // mLabelVerrechenbar
            // 
            this.mLabelVerrechenbar.ClassName = "Spaltenüberschrift";
            this.mLabelVerrechenbar.Height = 0.3043307F;
            this.mLabelVerrechenbar.HyperLink = null;
            this.mLabelVerrechenbar.Left = 9.111811F;
            this.mLabelVerrechenbar.Name = "mLabelVerrechenbar";
            this.mLabelVerrechenbar.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; vertical-align: botto" +
    "m";
            this.mLabelVerrechenbar.Text = "verrechen-bar";
            this.mLabelVerrechenbar.Top = 0.188189F;
            this.mLabelVerrechenbar.Width = 0.5362206F;
            // 
            // mLabelSpaltenüberschriftSpesenTotal
            // 
            this.mLabelSpaltenüberschriftSpesenTotal.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftSpesenTotal.Height = 0.3043307F;
            this.mLabelSpaltenüberschriftSpesenTotal.HyperLink = null;
            this.mLabelSpaltenüberschriftSpesenTotal.Left = 11.729F;
            this.mLabelSpaltenüberschriftSpesenTotal.Name = "mLabelSpaltenüberschriftSpesenTotal";
            this.mLabelSpaltenüberschriftSpesenTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: bottom";
            this.mLabelSpaltenüberschriftSpesenTotal.Text = "Spesen";
            this.mLabelSpaltenüberschriftSpesenTotal.Top = 0F;
            this.mLabelSpaltenüberschriftSpesenTotal.Visible = false;
            this.mLabelSpaltenüberschriftSpesenTotal.Width = 0.8267716F;
            // 
            // mLabelTotalVerr
            // 
            this.mLabelTotalVerr.ClassName = "Spaltenüberschrift";
            this.mLabelTotalVerr.Height = 0.3043307F;
            this.mLabelTotalVerr.HyperLink = null;
            this.mLabelTotalVerr.Left = 4.899212F;
            this.mLabelTotalVerr.Name = "mLabelTotalVerr";
            this.mLabelTotalVerr.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; vertical-align: botto" +
    "m";
            this.mLabelTotalVerr.Text = "Total verr.";
            this.mLabelTotalVerr.Top = 0.188189F;
            this.mLabelTotalVerr.Width = 0.6517085F;
            // 
            // mLabelSpaltenüberschriftProjektStatus
            // 
            this.mLabelSpaltenüberschriftProjektStatus.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProjektStatus.Height = 0.3043307F;
            this.mLabelSpaltenüberschriftProjektStatus.HyperLink = null;
            this.mLabelSpaltenüberschriftProjektStatus.Left = 10.875F;
            this.mLabelSpaltenüberschriftProjektStatus.Name = "mLabelSpaltenüberschriftProjektStatus";
            this.mLabelSpaltenüberschriftProjektStatus.Style = "font-family: Arial; font-size: 8pt; vertical-align: bottom";
            this.mLabelSpaltenüberschriftProjektStatus.Text = "Status";
            this.mLabelSpaltenüberschriftProjektStatus.Top = 0F;
            this.mLabelSpaltenüberschriftProjektStatus.Visible = false;
            this.mLabelSpaltenüberschriftProjektStatus.Width = 0.8543305F;
            // 
            // mLabelSpaltenüberschriftProjektNr
            // 
            this.mLabelSpaltenüberschriftProjektNr.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProjektNr.Height = 0.3043307F;
            this.mLabelSpaltenüberschriftProjektNr.HyperLink = null;
            this.mLabelSpaltenüberschriftProjektNr.Left = 0F;
            this.mLabelSpaltenüberschriftProjektNr.Name = "mLabelSpaltenüberschriftProjektNr";
            this.mLabelSpaltenüberschriftProjektNr.Style = "font-family: Arial; font-size: 6.75pt; vertical-align: bottom";
            this.mLabelSpaltenüberschriftProjektNr.Text = "Nr.";
            this.mLabelSpaltenüberschriftProjektNr.Top = 0.188F;
            this.mLabelSpaltenüberschriftProjektNr.Width = 0.385F;
            // 
            // mLabelSpaltenüberschriftAkontoGutschriftenTotal
            // 
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal.Height = 0.3043307F;
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal.HyperLink = null;
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal.Left = 12.55577F;
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal.Name = "mLabelSpaltenüberschriftAkontoGutschriftenTotal";
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: bottom";
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal.Text = "Akonto";
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal.Top = 0F;
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal.Visible = false;
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal.Width = 0.8267716F;
            // 
            // mLabelPauschal
            // 
            this.mLabelPauschal.ClassName = "Spaltenüberschrift";
            this.mLabelPauschal.Height = 0.3043307F;
            this.mLabelPauschal.HyperLink = null;
            this.mLabelPauschal.Left = 2.031127F;
            this.mLabelPauschal.Name = "mLabelPauschal";
            this.mLabelPauschal.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: bottom" +
    "";
            this.mLabelPauschal.Text = "Pauschal";
            this.mLabelPauschal.Top = 0.188189F;
            this.mLabelPauschal.Width = 0.7708424F;
            // 
            // mLabelErfasst
            // 
            this.mLabelErfasst.ClassName = "Spaltenüberschrift";
            this.mLabelErfasst.Height = 0.304F;
            this.mLabelErfasst.HyperLink = null;
            this.mLabelErfasst.Left = 8.576F;
            this.mLabelErfasst.Name = "mLabelErfasst";
            this.mLabelErfasst.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; vertical-align: botto" +
    "m";
            this.mLabelErfasst.Text = "erfasst";
            this.mLabelErfasst.Top = 0.188189F;
            this.mLabelErfasst.Width = 0.536F;
            // 
            // mLabelKundeÜberschrift
            // 
            this.mLabelKundeÜberschrift.ClassName = "Spaltenüberschrift";
            this.mLabelKundeÜberschrift.Height = 0.3043307F;
            this.mLabelKundeÜberschrift.HyperLink = null;
            this.mLabelKundeÜberschrift.Left = 1.323F;
            this.mLabelKundeÜberschrift.Name = "mLabelKundeÜberschrift";
            this.mLabelKundeÜberschrift.Style = "font-family: Arial; font-size: 6.75pt; vertical-align: bottom";
            this.mLabelKundeÜberschrift.Text = "Kunde";
            this.mLabelKundeÜberschrift.Top = 0.188F;
            this.mLabelKundeÜberschrift.Width = 0.7079999F;
            // 
            // mLabelReferenzBetrag
            // 
            this.mLabelReferenzBetrag.ClassName = "Spaltenüberschrift";
            this.mLabelReferenzBetrag.Height = 0.3043307F;
            this.mLabelReferenzBetrag.HyperLink = null;
            this.mLabelReferenzBetrag.Left = 5.550787F;
            this.mLabelReferenzBetrag.Name = "mLabelReferenzBetrag";
            this.mLabelReferenzBetrag.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: botto" +
    "m";
            this.mLabelReferenzBetrag.Text = "Betrag";
            this.mLabelReferenzBetrag.Top = 0.1877953F;
            this.mLabelReferenzBetrag.Width = 0.708F;
            // 
            // mLabelUmsatzDifferenz
            // 
            this.mLabelUmsatzDifferenz.ClassName = "Spaltenüberschrift";
            this.mLabelUmsatzDifferenz.Height = 0.3043307F;
            this.mLabelUmsatzDifferenz.HyperLink = null;
            this.mLabelUmsatzDifferenz.Left = 6.258661F;
            this.mLabelUmsatzDifferenz.Name = "mLabelUmsatzDifferenz";
            this.mLabelUmsatzDifferenz.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: botto" +
    "m";
            this.mLabelUmsatzDifferenz.Text = "Umsatz-Differenz";
            this.mLabelUmsatzDifferenz.Top = 0.1877953F;
            this.mLabelUmsatzDifferenz.Width = 0.6720475F;
            // 
            // mLabelZeitTotalErfasst
            // 
            this.mLabelZeitTotalErfasst.ClassName = "Spaltenüberschrift";
            this.mLabelZeitTotalErfasst.Height = 0.3043307F;
            this.mLabelZeitTotalErfasst.HyperLink = null;
            this.mLabelZeitTotalErfasst.Left = 2.802103F;
            this.mLabelZeitTotalErfasst.Name = "mLabelZeitTotalErfasst";
            this.mLabelZeitTotalErfasst.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; vertical-align: botto" +
    "m";
            this.mLabelZeitTotalErfasst.Text = "Std. Total erfasst";
            this.mLabelZeitTotalErfasst.Top = 0.188378F;
            this.mLabelZeitTotalErfasst.Width = 0.5349992F;
            // 
            // mLabelZeitTotalVerrechenbar
            // 
            this.mLabelZeitTotalVerrechenbar.ClassName = "Spaltenüberschrift";
            this.mLabelZeitTotalVerrechenbar.Height = 0.3043307F;
            this.mLabelZeitTotalVerrechenbar.HyperLink = null;
            this.mLabelZeitTotalVerrechenbar.Left = 3.337142F;
            this.mLabelZeitTotalVerrechenbar.Name = "mLabelZeitTotalVerrechenbar";
            this.mLabelZeitTotalVerrechenbar.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; vertical-align: botto" +
    "m";
            this.mLabelZeitTotalVerrechenbar.Text = "Std. Total verrechenbar";
            this.mLabelZeitTotalVerrechenbar.Top = 0.188378F;
            this.mLabelZeitTotalVerrechenbar.Width = 0.7019995F;
            // 
            // mLabelAbweichungStunden
            // 
            this.mLabelAbweichungStunden.ClassName = "Spaltenüberschrift";
            this.mLabelAbweichungStunden.Height = 0.3043307F;
            this.mLabelAbweichungStunden.HyperLink = null;
            this.mLabelAbweichungStunden.Left = 4.039111F;
            this.mLabelAbweichungStunden.Name = "mLabelAbweichungStunden";
            this.mLabelAbweichungStunden.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; vertical-align: botto" +
    "m";
            this.mLabelAbweichungStunden.Text = "Stunden";
            this.mLabelAbweichungStunden.Top = 0.188189F;
            this.mLabelAbweichungStunden.Width = 0.4431024F;
            // 
            // mLabelAbweichungProzent
            // 
            this.mLabelAbweichungProzent.ClassName = "Spaltenüberschrift";
            this.mLabelAbweichungProzent.Height = 0.3043307F;
            this.mLabelAbweichungProzent.HyperLink = null;
            this.mLabelAbweichungProzent.Left = 4.482213F;
            this.mLabelAbweichungProzent.Name = "mLabelAbweichungProzent";
            this.mLabelAbweichungProzent.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; vertical-align: botto" +
    "m";
            this.mLabelAbweichungProzent.Text = "%";
            this.mLabelAbweichungProzent.Top = 0.188189F;
            this.mLabelAbweichungProzent.Width = 0.4169997F;
            // 
            // mLabelInProzent
            // 
            this.mLabelInProzent.ClassName = "Spaltenüberschrift";
            this.mLabelInProzent.Height = 0.3043307F;
            this.mLabelInProzent.HyperLink = null;
            this.mLabelInProzent.Left = 8.222F;
            this.mLabelInProzent.Name = "mLabelInProzent";
            this.mLabelInProzent.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; vertical-align: botto" +
    "m";
            this.mLabelInProzent.Text = "in %";
            this.mLabelInProzent.Top = 0.188189F;
            this.mLabelInProzent.Width = 0.3539991F;
            // 
            // mLabelEffektiv
            // 
            this.mLabelEffektiv.ClassName = "Spaltenüberschrift";
            this.mLabelEffektiv.Height = 0.3043307F;
            this.mLabelEffektiv.HyperLink = null;
            this.mLabelEffektiv.Left = 7.576378F;
            this.mLabelEffektiv.Name = "mLabelEffektiv";
            this.mLabelEffektiv.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; vertical-align: botto" +
    "m";
            this.mLabelEffektiv.Text = "effektiv";
            this.mLabelEffektiv.Top = 0.1887717F;
            this.mLabelEffektiv.Width = 0.6456693F;
            // 
            // mLinieErfasstVerrechenbar
            // 
            this.mLinieErfasstVerrechenbar.Height = 0.437F;
            this.mLinieErfasstVerrechenbar.Left = 3.363214F;
            this.mLinieErfasstVerrechenbar.LineWeight = 1F;
            this.mLinieErfasstVerrechenbar.Name = "mLinieErfasstVerrechenbar";
            this.mLinieErfasstVerrechenbar.Top = 0.188189F;
            this.mLinieErfasstVerrechenbar.Width = 0F;
            this.mLinieErfasstVerrechenbar.X1 = 3.363214F;
            this.mLinieErfasstVerrechenbar.X2 = 3.363214F;
            this.mLinieErfasstVerrechenbar.Y1 = 0.188189F;
            this.mLinieErfasstVerrechenbar.Y2 = 0.6251889F;
            // 
            // mLinieStundenProzent
            // 
            this.mLinieStundenProzent.Height = 0.437F;
            this.mLinieStundenProzent.Left = 4.482213F;
            this.mLinieStundenProzent.LineWeight = 1F;
            this.mLinieStundenProzent.Name = "mLinieStundenProzent";
            this.mLinieStundenProzent.Top = 0.188189F;
            this.mLinieStundenProzent.Width = 0F;
            this.mLinieStundenProzent.X1 = 4.482213F;
            this.mLinieStundenProzent.X2 = 4.482213F;
            this.mLinieStundenProzent.Y1 = 0.188189F;
            this.mLinieStundenProzent.Y2 = 0.6251889F;
            // 
            // mLinieEffektivProzent
            // 
            this.mLinieEffektivProzent.Height = 0.437F;
            this.mLinieEffektivProzent.Left = 8.222F;
            this.mLinieEffektivProzent.LineWeight = 1F;
            this.mLinieEffektivProzent.Name = "mLinieEffektivProzent";
            this.mLinieEffektivProzent.Top = 0.188189F;
            this.mLinieEffektivProzent.Width = 0F;
            this.mLinieEffektivProzent.X1 = 8.222F;
            this.mLinieEffektivProzent.X2 = 8.222F;
            this.mLinieEffektivProzent.Y1 = 0.188189F;
            this.mLinieEffektivProzent.Y2 = 0.6251889F;
            // 
            // mLabelStdSatz
            // 
            this.mLabelStdSatz.ClassName = "Spaltenüberschrift";
            this.mLabelStdSatz.Height = 0.188F;
            this.mLabelStdSatz.HyperLink = null;
            this.mLabelStdSatz.Left = 8.576F;
            this.mLabelStdSatz.Name = "mLabelStdSatz";
            this.mLabelStdSatz.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; vertical-align: botto" +
    "m";
            this.mLabelStdSatz.Text = "Ø Std. Satz";
            this.mLabelStdSatz.Top = 0.0001889765F;
            this.mLabelStdSatz.Width = 1.072031F;
            // 
            // mLabelDB
            // 
            this.mLabelDB.ClassName = "Spaltenüberschrift";
            this.mLabelDB.Height = 0.188F;
            this.mLabelDB.HyperLink = null;
            this.mLabelDB.Left = 7.576378F;
            this.mLabelDB.Name = "mLabelDB";
            this.mLabelDB.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; vertical-align: botto" +
    "m";
            this.mLabelDB.Text = "DB";
            this.mLabelDB.Top = 0.0001889765F;
            this.mLabelDB.Width = 0.9996223F;
            // 
            // mLinieDBSdtSatz
            // 
            this.mLinieDBSdtSatz.Height = 0.625F;
            this.mLinieDBSdtSatz.Left = 8.576F;
            this.mLinieDBSdtSatz.LineWeight = 2F;
            this.mLinieDBSdtSatz.Name = "mLinieDBSdtSatz";
            this.mLinieDBSdtSatz.Top = 0.0001889765F;
            this.mLinieDBSdtSatz.Width = 0F;
            this.mLinieDBSdtSatz.X1 = 8.576F;
            this.mLinieDBSdtSatz.X2 = 8.576F;
            this.mLinieDBSdtSatz.Y1 = 0.0001889765F;
            this.mLinieDBSdtSatz.Y2 = 0.6251889F;
            // 
            // mLabelZeit
            // 
            this.mLabelZeit.ClassName = "Spaltenüberschrift";
            this.mLabelZeit.Height = 0.188F;
            this.mLabelZeit.HyperLink = null;
            this.mLabelZeit.Left = 2.801969F;
            this.mLabelZeit.Name = "mLabelZeit";
            this.mLabelZeit.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; vertical-align: botto" +
    "m";
            this.mLabelZeit.Text = "Zeit";
            this.mLabelZeit.Top = 0.0007873997F;
            this.mLabelZeit.Width = 1.237F;
            // 
            // mLinieMitarbeiterZeit
            // 
            this.mLinieMitarbeiterZeit.Height = 0.625F;
            this.mLinieMitarbeiterZeit.Left = 2.801969F;
            this.mLinieMitarbeiterZeit.LineWeight = 2F;
            this.mLinieMitarbeiterZeit.Name = "mLinieMitarbeiterZeit";
            this.mLinieMitarbeiterZeit.Top = 0F;
            this.mLinieMitarbeiterZeit.Width = 0F;
            this.mLinieMitarbeiterZeit.X1 = 2.801969F;
            this.mLinieMitarbeiterZeit.X2 = 2.801969F;
            this.mLinieMitarbeiterZeit.Y1 = 0F;
            this.mLinieMitarbeiterZeit.Y2 = 0.625F;
            // 
            // mLabelAbweichung
            // 
            this.mLabelAbweichung.ClassName = "Spaltenüberschrift";
            this.mLabelAbweichung.Height = 0.188F;
            this.mLabelAbweichung.HyperLink = null;
            this.mLabelAbweichung.Left = 4.039111F;
            this.mLabelAbweichung.Name = "mLabelAbweichung";
            this.mLabelAbweichung.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; vertical-align: botto" +
    "m";
            this.mLabelAbweichung.Text = "Abweichung";
            this.mLabelAbweichung.Top = 0.0001889765F;
            this.mLabelAbweichung.Width = 0.8599844F;
            // 
            // mLinieZeitAbweichung
            // 
            this.mLinieZeitAbweichung.Height = 0.625F;
            this.mLinieZeitAbweichung.Left = 4.039111F;
            this.mLinieZeitAbweichung.LineWeight = 1F;
            this.mLinieZeitAbweichung.Name = "mLinieZeitAbweichung";
            this.mLinieZeitAbweichung.Top = 0.0001889765F;
            this.mLinieZeitAbweichung.Width = 0F;
            this.mLinieZeitAbweichung.X1 = 4.039111F;
            this.mLinieZeitAbweichung.X2 = 4.039111F;
            this.mLinieZeitAbweichung.Y1 = 0.0001889765F;
            this.mLinieZeitAbweichung.Y2 = 0.6251889F;
            // 
            // mLabelTotalBasis
            // 
            this.mLabelTotalBasis.ClassName = "Spaltenüberschrift";
            this.mLabelTotalBasis.Height = 0.303937F;
            this.mLabelTotalBasis.HyperLink = null;
            this.mLabelTotalBasis.Left = 6.930708F;
            this.mLabelTotalBasis.Name = "mLabelTotalBasis";
            this.mLabelTotalBasis.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; vertical-align: botto" +
    "m";
            this.mLabelTotalBasis.Text = "Total Basis";
            this.mLabelTotalBasis.Top = 0.1887717F;
            this.mLabelTotalBasis.Width = 0.6456693F;
            // 
            // mLabelUmsatz
            // 
            this.mLabelUmsatz.ClassName = "Spaltenüberschrift";
            this.mLabelUmsatz.Height = 0.188F;
            this.mLabelUmsatz.HyperLink = null;
            this.mLabelUmsatz.Left = 4.899212F;
            this.mLabelUmsatz.Name = "mLabelUmsatz";
            this.mLabelUmsatz.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; vertical-align: botto" +
    "m";
            this.mLabelUmsatz.Text = "Umsatz";
            this.mLabelUmsatz.Top = 0.0001889914F;
            this.mLabelUmsatz.Width = 0.6517087F;
            // 
            // mLinieAbweichungUmsatz
            // 
            this.mLinieAbweichungUmsatz.Height = 0.625F;
            this.mLinieAbweichungUmsatz.Left = 4.899212F;
            this.mLinieAbweichungUmsatz.LineWeight = 2F;
            this.mLinieAbweichungUmsatz.Name = "mLinieAbweichungUmsatz";
            this.mLinieAbweichungUmsatz.Top = 0.0001889765F;
            this.mLinieAbweichungUmsatz.Width = 0F;
            this.mLinieAbweichungUmsatz.X1 = 4.899212F;
            this.mLinieAbweichungUmsatz.X2 = 4.899212F;
            this.mLinieAbweichungUmsatz.Y1 = 0.0001889765F;
            this.mLinieAbweichungUmsatz.Y2 = 0.6251889F;
            // 
            // mLabelSelbstkosten
            // 
            this.mLabelSelbstkosten.ClassName = "Spaltenüberschrift";
            this.mLabelSelbstkosten.Height = 0.188F;
            this.mLabelSelbstkosten.HyperLink = null;
            this.mLabelSelbstkosten.Left = 6.930708F;
            this.mLabelSelbstkosten.Name = "mLabelSelbstkosten";
            this.mLabelSelbstkosten.Style = "font-family: Arial; font-size: 6.75pt; text-align: center; vertical-align: botto" +
    "m";
            this.mLabelSelbstkosten.Text = "Selbstkosten";
            this.mLabelSelbstkosten.Top = 0.0001889765F;
            this.mLabelSelbstkosten.Width = 0.6454797F;
            // 
            // mLinieUmsatzSelbskosten
            // 
            this.mLinieUmsatzSelbskosten.Height = 0.625F;
            this.mLinieUmsatzSelbskosten.Left = 5.55092F;
            this.mLinieUmsatzSelbskosten.LineWeight = 1F;
            this.mLinieUmsatzSelbskosten.Name = "mLinieUmsatzSelbskosten";
            this.mLinieUmsatzSelbskosten.Top = 0.0001889765F;
            this.mLinieUmsatzSelbskosten.Width = 0F;
            this.mLinieUmsatzSelbskosten.X1 = 5.55092F;
            this.mLinieUmsatzSelbskosten.X2 = 5.55092F;
            this.mLinieUmsatzSelbskosten.Y1 = 0.0001889765F;
            this.mLinieUmsatzSelbskosten.Y2 = 0.6251889F;
            // 
            // mLinieSelbstkostenDB
            // 
            this.mLinieSelbstkostenDB.Height = 0.625F;
            this.mLinieSelbstkostenDB.Left = 7.576378F;
            this.mLinieSelbstkostenDB.LineWeight = 1F;
            this.mLinieSelbstkostenDB.Name = "mLinieSelbstkostenDB";
            this.mLinieSelbstkostenDB.Top = 0.0001889765F;
            this.mLinieSelbstkostenDB.Width = 0F;
            this.mLinieSelbstkostenDB.X1 = 7.576378F;
            this.mLinieSelbstkostenDB.X2 = 7.576378F;
            this.mLinieSelbstkostenDB.Y1 = 0.0001889765F;
            this.mLinieSelbstkostenDB.Y2 = 0.6251889F;
            // 
            // mLinieStdSatzErfasstVerrechenbar
            // 
            this.mLinieStdSatzErfasstVerrechenbar.Height = 0.437F;
            this.mLinieStdSatzErfasstVerrechenbar.Left = 9.112F;
            this.mLinieStdSatzErfasstVerrechenbar.LineWeight = 1F;
            this.mLinieStdSatzErfasstVerrechenbar.Name = "mLinieStdSatzErfasstVerrechenbar";
            this.mLinieStdSatzErfasstVerrechenbar.Top = 0.188189F;
            this.mLinieStdSatzErfasstVerrechenbar.Width = 0F;
            this.mLinieStdSatzErfasstVerrechenbar.X1 = 9.112F;
            this.mLinieStdSatzErfasstVerrechenbar.X2 = 9.112F;
            this.mLinieStdSatzErfasstVerrechenbar.Y1 = 0.188189F;
            this.mLinieStdSatzErfasstVerrechenbar.Y2 = 0.6251889F;
            // 
            // mLinieSdtSatz
            // 
            this.mLinieSdtSatz.Height = 0.625F;
            this.mLinieSdtSatz.Left = 9.648031F;
            this.mLinieSdtSatz.LineColor = System.Drawing.Color.DarkViolet;
            this.mLinieSdtSatz.LineWeight = 2F;
            this.mLinieSdtSatz.Name = "mLinieSdtSatz";
            this.mLinieSdtSatz.Top = 0.0001889765F;
            this.mLinieSdtSatz.Visible = false;
            this.mLinieSdtSatz.Width = 0F;
            this.mLinieSdtSatz.X1 = 9.648031F;
            this.mLinieSdtSatz.X2 = 9.648031F;
            this.mLinieSdtSatz.Y1 = 0.0001889765F;
            this.mLinieSdtSatz.Y2 = 0.6251889F;
            // 
            // mLinieUmsatzDiffSelbskosten
            // 
            this.mLinieUmsatzDiffSelbskosten.Height = 0.6250001F;
            this.mLinieUmsatzDiffSelbskosten.Left = 6.931102F;
            this.mLinieUmsatzDiffSelbskosten.LineWeight = 1F;
            this.mLinieUmsatzDiffSelbskosten.Name = "mLinieUmsatzDiffSelbskosten";
            this.mLinieUmsatzDiffSelbskosten.Top = 0.0007874016F;
            this.mLinieUmsatzDiffSelbskosten.Width = 0F;
            this.mLinieUmsatzDiffSelbskosten.X1 = 6.931102F;
            this.mLinieUmsatzDiffSelbskosten.X2 = 6.931102F;
            this.mLinieUmsatzDiffSelbskosten.Y1 = 0.0007874016F;
            this.mLinieUmsatzDiffSelbskosten.Y2 = 0.6257874F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTotal,
            this.mTextBoxTotalAbweichungStunden,
            this.mTextBoxTotalDBProzent,
            this.mTextBoxTotalDurchschnittStdSatzErfasst,
            this.mLinieGruppenFuss,
            this.mTextBoxTotalZeitTotalVerrechenbar,
            this.mTextBoxTotalTotalErfasst,
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbar,
            this.mTextBoxReferenzBetragTotalKunde,
            this.mTextBoxTotalAbweichungProzent,
            this.mTextBoxTotalTotalVerrechenbar,
            this.mTextBoxTotalTotalBasis,
            this.mTextBoxTotalDBEffektiv,
            this.mTextBoxTotalProjekt,
            this.mLinieErfasstVerrechenbar3,
            this.mLinieZeitAbweichung3,
            this.mLinieStundenProzent3,
            this.mLinieUmsatzSelbskosten3,
            this.mLinieEffektivProzent3,
            this.mLinieSelbstkostenDB3,
            this.mLinieStdSatzErfasstVerrechenbar3,
            this.mLinieAbweichungUmsatz3,
            this.mLinieDBSdtSatz3,
            this.mLinieSdtSatz3,
            this.mTextBoxTotalPauschalenTotal,
            this.mTextTotalBoxDifferenzReferenzsatzBetragUmsatz,
            this.mLinieMitarbeiterZeit3,
            this.line4});
            this.GruppenFussSpaltenüberschriften.Height = 0.3541666F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 4.768372E-07F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; vertical-align: top";
            this.mLabelTotal.Text = "Total";
            this.mLabelTotal.Top = 0.0944882F;
            this.mLabelTotal.Width = 0.3849995F;
            // 
            // mTextBoxTotalAbweichungStunden
            // 
            this.mTextBoxTotalAbweichungStunden.DataField = "AbweichungInMinutenHHMM";
            this.mTextBoxTotalAbweichungStunden.Height = 0.2F;
            this.mTextBoxTotalAbweichungStunden.Left = 4.038976F;
            this.mTextBoxTotalAbweichungStunden.Name = "mTextBoxTotalAbweichungStunden";
            this.mTextBoxTotalAbweichungStunden.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalAbweichungStunden.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
            this.mTextBoxTotalAbweichungStunden.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxTotalAbweichungStunden.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxTotalAbweichungStunden.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxTotalAbweichungStunden.Text = "-128:00";
            this.mTextBoxTotalAbweichungStunden.Top = 0.09409449F;
            this.mTextBoxTotalAbweichungStunden.Width = 0.4431024F;
            // 
            // mTextBoxTotalDBProzent
            // 
            this.mTextBoxTotalDBProzent.DataField = "DbProzent";
            this.mTextBoxTotalDBProzent.Height = 0.2F;
            this.mTextBoxTotalDBProzent.Left = 8.222047F;
            this.mTextBoxTotalDBProzent.Name = "mTextBoxTotalDBProzent";
            this.mTextBoxTotalDBProzent.OutputFormat = "###,###,##0%";
            this.mTextBoxTotalDBProzent.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
            this.mTextBoxTotalDBProzent.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxTotalDBProzent.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxTotalDBProzent.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxTotalDBProzent.Text = "12%";
            this.mTextBoxTotalDBProzent.Top = 0.09409449F;
            this.mTextBoxTotalDBProzent.Width = 0.3537712F;
            // 
            // mTextBoxTotalDurchschnittStdSatzErfasst
            // 
            this.mTextBoxTotalDurchschnittStdSatzErfasst.DataField = "DurchschnittStdSatzErfasst";
            this.mTextBoxTotalDurchschnittStdSatzErfasst.Height = 0.2F;
            this.mTextBoxTotalDurchschnittStdSatzErfasst.Left = 8.576F;
            this.mTextBoxTotalDurchschnittStdSatzErfasst.Name = "mTextBoxTotalDurchschnittStdSatzErfasst";
            this.mTextBoxTotalDurchschnittStdSatzErfasst.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalDurchschnittStdSatzErfasst.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
            this.mTextBoxTotalDurchschnittStdSatzErfasst.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxTotalDurchschnittStdSatzErfasst.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxTotalDurchschnittStdSatzErfasst.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxTotalDurchschnittStdSatzErfasst.Text = "138.00";
            this.mTextBoxTotalDurchschnittStdSatzErfasst.Top = 0.09418897F;
            this.mTextBoxTotalDurchschnittStdSatzErfasst.Width = 0.5357723F;
            // 
            // mLinieGruppenFuss
            // 
            this.mLinieGruppenFuss.Height = 0F;
            this.mLinieGruppenFuss.Left = 0F;
            this.mLinieGruppenFuss.LineWeight = 1F;
            this.mLinieGruppenFuss.Name = "mLinieGruppenFuss";
            this.mLinieGruppenFuss.Top = 0.0511811F;
            this.mLinieGruppenFuss.Width = 9.648032F;
            this.mLinieGruppenFuss.X1 = 0F;
            this.mLinieGruppenFuss.X2 = 9.648032F;
            this.mLinieGruppenFuss.Y1 = 0.0511811F;
            this.mLinieGruppenFuss.Y2 = 0.0511811F;
            // 
            // mTextBoxTotalZeitTotalVerrechenbar
            // 
            this.mTextBoxTotalZeitTotalVerrechenbar.DataField = "StundenVerrechenbar";
            this.mTextBoxTotalZeitTotalVerrechenbar.Height = 0.2F;
            this.mTextBoxTotalZeitTotalVerrechenbar.Left = 3.337007F;
            this.mTextBoxTotalZeitTotalVerrechenbar.Name = "mTextBoxTotalZeitTotalVerrechenbar";
            this.mTextBoxTotalZeitTotalVerrechenbar.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalZeitTotalVerrechenbar.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
            this.mTextBoxTotalZeitTotalVerrechenbar.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxTotalZeitTotalVerrechenbar.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxTotalZeitTotalVerrechenbar.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxTotalZeitTotalVerrechenbar.Text = "92";
            this.mTextBoxTotalZeitTotalVerrechenbar.Top = 0.09428346F;
            this.mTextBoxTotalZeitTotalVerrechenbar.Width = 0.7020002F;
            // 
            // mTextBoxTotalTotalErfasst
            // 
            this.mTextBoxTotalTotalErfasst.DataField = "StundenErfasst";
            this.mTextBoxTotalTotalErfasst.Height = 0.2F;
            this.mTextBoxTotalTotalErfasst.Left = 2.801968F;
            this.mTextBoxTotalTotalErfasst.Name = "mTextBoxTotalTotalErfasst";
            this.mTextBoxTotalTotalErfasst.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalTotalErfasst.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
            this.mTextBoxTotalTotalErfasst.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxTotalTotalErfasst.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxTotalTotalErfasst.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxTotalTotalErfasst.Text = "100";
            this.mTextBoxTotalTotalErfasst.Top = 0.09428346F;
            this.mTextBoxTotalTotalErfasst.Width = 0.5349999F;
            // 
            // mTextBoxTotalDurchschnittStdSatzVerrechenbar
            // 
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbar.DataField = "DurchschnittStdSatzVerrechenbar";
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbar.Height = 0.2F;
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbar.Left = 9.111811F;
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbar.Name = "mTextBoxTotalDurchschnittStdSatzVerrechenbar";
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbar.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbar.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbar.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Avg;
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbar.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbar.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbar.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbar.Text = "150.00";
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbar.Top = 0.09448819F;
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbar.Width = 0.5360317F;
            // 
            // mTextBoxReferenzBetragTotalKunde
            // 
            this.mTextBoxReferenzBetragTotalKunde.CanShrink = true;
            this.mTextBoxReferenzBetragTotalKunde.DataField = "ReferenzBetrag";
            this.mTextBoxReferenzBetragTotalKunde.Height = 0.2F;
            this.mTextBoxReferenzBetragTotalKunde.Left = 5.550787F;
            this.mTextBoxReferenzBetragTotalKunde.Name = "mTextBoxReferenzBetragTotalKunde";
            this.mTextBoxReferenzBetragTotalKunde.OutputFormat = "###,###,##0.00";
            this.mTextBoxReferenzBetragTotalKunde.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top; ddo-char-set: 1";
            this.mTextBoxReferenzBetragTotalKunde.Text = "99\'999";
            this.mTextBoxReferenzBetragTotalKunde.Top = 0.09448819F;
            this.mTextBoxReferenzBetragTotalKunde.Width = 0.7078743F;
            // 
            // mTextBoxTotalAbweichungProzent
            // 
            this.mTextBoxTotalAbweichungProzent.DataField = "UmsatzProzent";
            this.mTextBoxTotalAbweichungProzent.Height = 0.2F;
            this.mTextBoxTotalAbweichungProzent.Left = 4.482078F;
            this.mTextBoxTotalAbweichungProzent.Name = "mTextBoxTotalAbweichungProzent";
            this.mTextBoxTotalAbweichungProzent.OutputFormat = "###,###,##0%";
            this.mTextBoxTotalAbweichungProzent.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
            this.mTextBoxTotalAbweichungProzent.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxTotalAbweichungProzent.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxTotalAbweichungProzent.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxTotalAbweichungProzent.Text = "8%";
            this.mTextBoxTotalAbweichungProzent.Top = 0.09409449F;
            this.mTextBoxTotalAbweichungProzent.Width = 0.4170005F;
            // 
            // mTextBoxTotalTotalVerrechenbar
            // 
            this.mTextBoxTotalTotalVerrechenbar.DataField = "UmsatzTotalVerrechenbar";
            this.mTextBoxTotalTotalVerrechenbar.Height = 0.2F;
            this.mTextBoxTotalTotalVerrechenbar.Left = 4.899078F;
            this.mTextBoxTotalTotalVerrechenbar.Name = "mTextBoxTotalTotalVerrechenbar";
            this.mTextBoxTotalTotalVerrechenbar.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalTotalVerrechenbar.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
            this.mTextBoxTotalTotalVerrechenbar.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxTotalTotalVerrechenbar.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxTotalTotalVerrechenbar.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxTotalTotalVerrechenbar.Text = "13\'800";
            this.mTextBoxTotalTotalVerrechenbar.Top = 0.09409449F;
            this.mTextBoxTotalTotalVerrechenbar.Width = 0.6517083F;
            // 
            // mTextBoxTotalTotalBasis
            // 
            this.mTextBoxTotalTotalBasis.DataField = "Selbstkosten";
            this.mTextBoxTotalTotalBasis.Height = 0.2F;
            this.mTextBoxTotalTotalBasis.Left = 6.930708F;
            this.mTextBoxTotalTotalBasis.Name = "mTextBoxTotalTotalBasis";
            this.mTextBoxTotalTotalBasis.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalTotalBasis.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
            this.mTextBoxTotalTotalBasis.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxTotalTotalBasis.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxTotalTotalBasis.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxTotalTotalBasis.Text = "12\'200";
            this.mTextBoxTotalTotalBasis.Top = 0.09409449F;
            this.mTextBoxTotalTotalBasis.Width = 0.6456695F;
            // 
            // mTextBoxTotalDBEffektiv
            // 
            this.mTextBoxTotalDBEffektiv.DataField = "DbEffektiv";
            this.mTextBoxTotalDBEffektiv.Height = 0.2F;
            this.mTextBoxTotalDBEffektiv.Left = 7.576378F;
            this.mTextBoxTotalDBEffektiv.Name = "mTextBoxTotalDBEffektiv";
            this.mTextBoxTotalDBEffektiv.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalDBEffektiv.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
            this.mTextBoxTotalDBEffektiv.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxTotalDBEffektiv.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxTotalDBEffektiv.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxTotalDBEffektiv.Text = "1\'600";
            this.mTextBoxTotalDBEffektiv.Top = 0.09409449F;
            this.mTextBoxTotalDBEffektiv.Width = 0.6456223F;
            // 
            // mTextBoxTotalProjekt
            // 
            this.mTextBoxTotalProjekt.CanShrink = true;
            this.mTextBoxTotalProjekt.DataField = "MandatsNr";
            this.mTextBoxTotalProjekt.Height = 0.2F;
            this.mTextBoxTotalProjekt.Left = 0.3850393F;
            this.mTextBoxTotalProjekt.Name = "mTextBoxTotalProjekt";
            this.mTextBoxTotalProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; vertical-align: top; d" +
    "do-char-set: 1";
            this.mTextBoxTotalProjekt.Text = "ACFL";
            this.mTextBoxTotalProjekt.Top = 0.09409449F;
            this.mTextBoxTotalProjekt.Visible = false;
            this.mTextBoxTotalProjekt.Width = 1.646F;
            // 
            // mLinieErfasstVerrechenbar3
            // 
            this.mLinieErfasstVerrechenbar3.Height = 0.294F;
            this.mLinieErfasstVerrechenbar3.Left = 3.363078F;
            this.mLinieErfasstVerrechenbar3.LineWeight = 1F;
            this.mLinieErfasstVerrechenbar3.Name = "mLinieErfasstVerrechenbar3";
            this.mLinieErfasstVerrechenbar3.Top = 9.449571E-05F;
            this.mLinieErfasstVerrechenbar3.Width = 0F;
            this.mLinieErfasstVerrechenbar3.X1 = 3.363078F;
            this.mLinieErfasstVerrechenbar3.X2 = 3.363078F;
            this.mLinieErfasstVerrechenbar3.Y1 = 9.449571E-05F;
            this.mLinieErfasstVerrechenbar3.Y2 = 0.2940945F;
            // 
            // mLinieZeitAbweichung3
            // 
            this.mLinieZeitAbweichung3.Height = 0.294F;
            this.mLinieZeitAbweichung3.Left = 4.038976F;
            this.mLinieZeitAbweichung3.LineWeight = 1F;
            this.mLinieZeitAbweichung3.Name = "mLinieZeitAbweichung3";
            this.mLinieZeitAbweichung3.Top = 9.448826E-05F;
            this.mLinieZeitAbweichung3.Width = 0F;
            this.mLinieZeitAbweichung3.X1 = 4.038976F;
            this.mLinieZeitAbweichung3.X2 = 4.038976F;
            this.mLinieZeitAbweichung3.Y1 = 9.448826E-05F;
            this.mLinieZeitAbweichung3.Y2 = 0.2940945F;
            // 
            // mLinieStundenProzent3
            // 
            this.mLinieStundenProzent3.Height = 0.294F;
            this.mLinieStundenProzent3.Left = 4.482078F;
            this.mLinieStundenProzent3.LineWeight = 1F;
            this.mLinieStundenProzent3.Name = "mLinieStundenProzent3";
            this.mLinieStundenProzent3.Top = 9.449571E-05F;
            this.mLinieStundenProzent3.Width = 0F;
            this.mLinieStundenProzent3.X1 = 4.482078F;
            this.mLinieStundenProzent3.X2 = 4.482078F;
            this.mLinieStundenProzent3.Y1 = 9.449571E-05F;
            this.mLinieStundenProzent3.Y2 = 0.2940945F;
            // 
            // mLinieUmsatzSelbskosten3
            // 
            this.mLinieUmsatzSelbskosten3.Height = 0.294F;
            this.mLinieUmsatzSelbskosten3.Left = 5.550787F;
            this.mLinieUmsatzSelbskosten3.LineWeight = 1F;
            this.mLinieUmsatzSelbskosten3.Name = "mLinieUmsatzSelbskosten3";
            this.mLinieUmsatzSelbskosten3.Top = 0F;
            this.mLinieUmsatzSelbskosten3.Width = 0F;
            this.mLinieUmsatzSelbskosten3.X1 = 5.550787F;
            this.mLinieUmsatzSelbskosten3.X2 = 5.550787F;
            this.mLinieUmsatzSelbskosten3.Y1 = 0F;
            this.mLinieUmsatzSelbskosten3.Y2 = 0.294F;
            // 
            // mLinieEffektivProzent3
            // 
            this.mLinieEffektivProzent3.Height = 0.294F;
            this.mLinieEffektivProzent3.Left = 8.222F;
            this.mLinieEffektivProzent3.LineWeight = 1F;
            this.mLinieEffektivProzent3.Name = "mLinieEffektivProzent3";
            this.mLinieEffektivProzent3.Top = 0.0001889765F;
            this.mLinieEffektivProzent3.Width = 0F;
            this.mLinieEffektivProzent3.X1 = 8.222F;
            this.mLinieEffektivProzent3.X2 = 8.222F;
            this.mLinieEffektivProzent3.Y1 = 0.0001889765F;
            this.mLinieEffektivProzent3.Y2 = 0.294189F;
            // 
            // mLinieSelbstkostenDB3
            // 
            this.mLinieSelbstkostenDB3.Height = 0.294F;
            this.mLinieSelbstkostenDB3.Left = 7.576378F;
            this.mLinieSelbstkostenDB3.LineWeight = 1F;
            this.mLinieSelbstkostenDB3.Name = "mLinieSelbstkostenDB3";
            this.mLinieSelbstkostenDB3.Top = 0.0001889765F;
            this.mLinieSelbstkostenDB3.Width = 0F;
            this.mLinieSelbstkostenDB3.X1 = 7.576378F;
            this.mLinieSelbstkostenDB3.X2 = 7.576378F;
            this.mLinieSelbstkostenDB3.Y1 = 0.0001889765F;
            this.mLinieSelbstkostenDB3.Y2 = 0.294189F;
            // 
            // mLinieStdSatzErfasstVerrechenbar3
            // 
            this.mLinieStdSatzErfasstVerrechenbar3.Height = 0.294F;
            this.mLinieStdSatzErfasstVerrechenbar3.Left = 9.112F;
            this.mLinieStdSatzErfasstVerrechenbar3.LineWeight = 1F;
            this.mLinieStdSatzErfasstVerrechenbar3.Name = "mLinieStdSatzErfasstVerrechenbar3";
            this.mLinieStdSatzErfasstVerrechenbar3.Top = 0.0001889765F;
            this.mLinieStdSatzErfasstVerrechenbar3.Width = 0F;
            this.mLinieStdSatzErfasstVerrechenbar3.X1 = 9.112F;
            this.mLinieStdSatzErfasstVerrechenbar3.X2 = 9.112F;
            this.mLinieStdSatzErfasstVerrechenbar3.Y1 = 0.0001889765F;
            this.mLinieStdSatzErfasstVerrechenbar3.Y2 = 0.294189F;
            // 
            // mLinieAbweichungUmsatz3
            // 
            this.mLinieAbweichungUmsatz3.Height = 0.294F;
            this.mLinieAbweichungUmsatz3.Left = 4.899078F;
            this.mLinieAbweichungUmsatz3.LineWeight = 2F;
            this.mLinieAbweichungUmsatz3.Name = "mLinieAbweichungUmsatz3";
            this.mLinieAbweichungUmsatz3.Top = 9.449571E-05F;
            this.mLinieAbweichungUmsatz3.Width = 0F;
            this.mLinieAbweichungUmsatz3.X1 = 4.899078F;
            this.mLinieAbweichungUmsatz3.X2 = 4.899078F;
            this.mLinieAbweichungUmsatz3.Y1 = 9.449571E-05F;
            this.mLinieAbweichungUmsatz3.Y2 = 0.2940945F;
            // 
            // mLinieDBSdtSatz3
            // 
            this.mLinieDBSdtSatz3.Height = 0.294F;
            this.mLinieDBSdtSatz3.Left = 8.575984F;
            this.mLinieDBSdtSatz3.LineWeight = 2F;
            this.mLinieDBSdtSatz3.Name = "mLinieDBSdtSatz3";
            this.mLinieDBSdtSatz3.Top = 0F;
            this.mLinieDBSdtSatz3.Width = 0F;
            this.mLinieDBSdtSatz3.X1 = 8.575984F;
            this.mLinieDBSdtSatz3.X2 = 8.575984F;
            this.mLinieDBSdtSatz3.Y1 = 0F;
            this.mLinieDBSdtSatz3.Y2 = 0.294F;
            // 
            // mLinieSdtSatz3
            // 
            this.mLinieSdtSatz3.Height = 0.294F;
            this.mLinieSdtSatz3.Left = 9.648031F;
            this.mLinieSdtSatz3.LineWeight = 2F;
            this.mLinieSdtSatz3.Name = "mLinieSdtSatz3";
            this.mLinieSdtSatz3.Top = 0F;
            this.mLinieSdtSatz3.Visible = false;
            this.mLinieSdtSatz3.Width = 0F;
            this.mLinieSdtSatz3.X1 = 9.648031F;
            this.mLinieSdtSatz3.X2 = 9.648031F;
            this.mLinieSdtSatz3.Y1 = 0F;
            this.mLinieSdtSatz3.Y2 = 0.294F;
            // 
            // mTextBoxTotalPauschalenTotal
            // 
            this.mTextBoxTotalPauschalenTotal.DataField = "PauschalenBetrag";
            this.mTextBoxTotalPauschalenTotal.Height = 0.2F;
            this.mTextBoxTotalPauschalenTotal.Left = 2.031102F;
            this.mTextBoxTotalPauschalenTotal.Name = "mTextBoxTotalPauschalenTotal";
            this.mTextBoxTotalPauschalenTotal.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalPauschalenTotal.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top; ddo-char-set: 1";
            this.mTextBoxTotalPauschalenTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxTotalPauschalenTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxTotalPauschalenTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxTotalPauschalenTotal.Text = "5\'000";
            this.mTextBoxTotalPauschalenTotal.Top = 0.09448819F;
            this.mTextBoxTotalPauschalenTotal.Width = 0.770866F;
            // 
            // mTextTotalBoxDifferenzReferenzsatzBetragUmsatz
            // 
            this.mTextTotalBoxDifferenzReferenzsatzBetragUmsatz.CanShrink = true;
            this.mTextTotalBoxDifferenzReferenzsatzBetragUmsatz.DataField = "DifferenzReferenzsatzBetragUmsatz";
            this.mTextTotalBoxDifferenzReferenzsatzBetragUmsatz.Height = 0.2F;
            this.mTextTotalBoxDifferenzReferenzsatzBetragUmsatz.Left = 6.258661F;
            this.mTextTotalBoxDifferenzReferenzsatzBetragUmsatz.Name = "mTextTotalBoxDifferenzReferenzsatzBetragUmsatz";
            this.mTextTotalBoxDifferenzReferenzsatzBetragUmsatz.OutputFormat = "###,###,##0.00";
            this.mTextTotalBoxDifferenzReferenzsatzBetragUmsatz.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top; ddo-char-set: 1";
            this.mTextTotalBoxDifferenzReferenzsatzBetragUmsatz.Text = "99\'999";
            this.mTextTotalBoxDifferenzReferenzsatzBetragUmsatz.Top = 0.09448819F;
            this.mTextTotalBoxDifferenzReferenzsatzBetragUmsatz.Width = 0.6720473F;
            // 
            // mLinieMitarbeiterZeit3
            // 
            this.mLinieMitarbeiterZeit3.Height = 0.294F;
            this.mLinieMitarbeiterZeit3.Left = 2.801968F;
            this.mLinieMitarbeiterZeit3.LineWeight = 2F;
            this.mLinieMitarbeiterZeit3.Name = "mLinieMitarbeiterZeit3";
            this.mLinieMitarbeiterZeit3.Top = 9.448826E-05F;
            this.mLinieMitarbeiterZeit3.Width = 0F;
            this.mLinieMitarbeiterZeit3.X1 = 2.801968F;
            this.mLinieMitarbeiterZeit3.X2 = 2.801968F;
            this.mLinieMitarbeiterZeit3.Y1 = 9.448826E-05F;
            this.mLinieMitarbeiterZeit3.Y2 = 0.2940945F;
            // 
            // line4
            // 
            this.line4.Height = 0.294F;
            this.line4.Left = 6.930708F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.0007874016F;
            this.line4.Width = 0F;
            this.line4.X1 = 6.930708F;
            this.line4.X2 = 6.930708F;
            this.line4.Y1 = 0.0007874016F;
            this.line4.Y2 = 0.2947874F;
            // 
            // GruppenKopfProjekt
            // 
            this.GruppenKopfProjekt.DataField = "MandatID";
            this.GruppenKopfProjekt.Height = 0F;
            this.GruppenKopfProjekt.Name = "GruppenKopfProjekt";
            this.GruppenKopfProjekt.Visible = false;
            // 
            // GruppenFussProjekt
            // 
            this.GruppenFussProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.mTextBoxTotalAbweichungStundenProjekt,
            this.mTextBoxTotalDBProzentProjekt,
            this.mTextBoxTotalDurchschnittStdSatzErfasstProjekt,
            this.mTextBoxTotalZeitTotalVerrechenbarProjekt,
            this.mTextBoxTotalTotalErfasstProjekt,
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt,
            this.mTextBoxReferenzBetragTotalProjekt,
            this.mTextBoxTotalAbweichungProzentProjekt,
            this.mTextBoxTotalTotalVerrechenbarProjekt,
            this.mTextBoxTotalTotalBasisProjekt,
            this.mTextBoxTotalDBEffektivProjekt,
            this.mTextBoxTotalProjektProjekt,
            this.mLinieErfasstVerrechenbar2,
            this.mLinieZeitAbweichung2,
            this.mLinieStundenProzent2,
            this.mLinieUmsatzSelbskosten2,
            this.mLinieEffektivProzent2,
            this.mLinieSelbstkostenDB2,
            this.mLinieStdSatzErfasstVerrechenbar2,
            this.mLinieAbweichungUmsatz2,
            this.mLinieDBSdtSatz2,
            this.mLinieSdtSatz2,
            this.mTextBoxPauschalenTotalProjekt,
            this.mTextBoxDifferenzReferenzsatzBetragUmsatzProjekt,
            this.line23,
            this.mLinieMitarbeiterZeit2,
            this.line3});
            this.GruppenFussProjekt.Height = 0.301039F;
            this.GruppenFussProjekt.Name = "GruppenFussProjekt";
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; vertical-align: top";
            this.label1.Text = "Total";
            this.label1.Top = 0.0004881844F;
            this.label1.Width = 0.3849995F;
            // 
            // mTextBoxTotalAbweichungStundenProjekt
            // 
            this.mTextBoxTotalAbweichungStundenProjekt.DataField = "AbweichungInMinutenHHMM";
            this.mTextBoxTotalAbweichungStundenProjekt.Height = 0.2F;
            this.mTextBoxTotalAbweichungStundenProjekt.Left = 4.03937F;
            this.mTextBoxTotalAbweichungStundenProjekt.Name = "mTextBoxTotalAbweichungStundenProjekt";
            this.mTextBoxTotalAbweichungStundenProjekt.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalAbweichungStundenProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
            this.mTextBoxTotalAbweichungStundenProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxTotalAbweichungStundenProjekt.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxTotalAbweichungStundenProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxTotalAbweichungStundenProjekt.Text = "-8";
            this.mTextBoxTotalAbweichungStundenProjekt.Top = 0.0003937036F;
            this.mTextBoxTotalAbweichungStundenProjekt.Width = 0.4429841F;
            // 
            // mTextBoxTotalDBProzentProjekt
            // 
            this.mTextBoxTotalDBProzentProjekt.DataField = "DbProzent";
            this.mTextBoxTotalDBProzentProjekt.Height = 0.2F;
            this.mTextBoxTotalDBProzentProjekt.Left = 8.222047F;
            this.mTextBoxTotalDBProzentProjekt.Name = "mTextBoxTotalDBProzentProjekt";
            this.mTextBoxTotalDBProzentProjekt.OutputFormat = "###,###,##,#%";
            this.mTextBoxTotalDBProzentProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
            this.mTextBoxTotalDBProzentProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxTotalDBProzentProjekt.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxTotalDBProzentProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxTotalDBProzentProjekt.Text = "12%";
            this.mTextBoxTotalDBProzentProjekt.Top = 0.0005826801F;
            this.mTextBoxTotalDBProzentProjekt.Width = 0.3537712F;
            // 
            // mTextBoxTotalDurchschnittStdSatzErfasstProjekt
            // 
            this.mTextBoxTotalDurchschnittStdSatzErfasstProjekt.DataField = "DurchschnittStdSatzErfasst";
            this.mTextBoxTotalDurchschnittStdSatzErfasstProjekt.Height = 0.2F;
            this.mTextBoxTotalDurchschnittStdSatzErfasstProjekt.Left = 8.575984F;
            this.mTextBoxTotalDurchschnittStdSatzErfasstProjekt.Name = "mTextBoxTotalDurchschnittStdSatzErfasstProjekt";
            this.mTextBoxTotalDurchschnittStdSatzErfasstProjekt.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalDurchschnittStdSatzErfasstProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
            this.mTextBoxTotalDurchschnittStdSatzErfasstProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxTotalDurchschnittStdSatzErfasstProjekt.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxTotalDurchschnittStdSatzErfasstProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxTotalDurchschnittStdSatzErfasstProjekt.Text = "138.00";
            this.mTextBoxTotalDurchschnittStdSatzErfasstProjekt.Top = 0.0005826801F;
            this.mTextBoxTotalDurchschnittStdSatzErfasstProjekt.Width = 0.5357723F;
            // 
            // mTextBoxTotalZeitTotalVerrechenbarProjekt
            // 
            this.mTextBoxTotalZeitTotalVerrechenbarProjekt.DataField = "StundenVerrechenbar";
            this.mTextBoxTotalZeitTotalVerrechenbarProjekt.Height = 0.2F;
            this.mTextBoxTotalZeitTotalVerrechenbarProjekt.Left = 3.337314F;
            this.mTextBoxTotalZeitTotalVerrechenbarProjekt.Name = "mTextBoxTotalZeitTotalVerrechenbarProjekt";
            this.mTextBoxTotalZeitTotalVerrechenbarProjekt.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalZeitTotalVerrechenbarProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
            this.mTextBoxTotalZeitTotalVerrechenbarProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxTotalZeitTotalVerrechenbarProjekt.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxTotalZeitTotalVerrechenbarProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxTotalZeitTotalVerrechenbarProjekt.Text = "92";
            this.mTextBoxTotalZeitTotalVerrechenbarProjekt.Top = 0.0005826801F;
            this.mTextBoxTotalZeitTotalVerrechenbarProjekt.Width = 0.702F;
            // 
            // mTextBoxTotalTotalErfasstProjekt
            // 
            this.mTextBoxTotalTotalErfasstProjekt.DataField = "StundenErfasst";
            this.mTextBoxTotalTotalErfasstProjekt.Height = 0.2F;
            this.mTextBoxTotalTotalErfasstProjekt.Left = 2.802235F;
            this.mTextBoxTotalTotalErfasstProjekt.Name = "mTextBoxTotalTotalErfasstProjekt";
            this.mTextBoxTotalTotalErfasstProjekt.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalTotalErfasstProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
            this.mTextBoxTotalTotalErfasstProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxTotalTotalErfasstProjekt.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxTotalTotalErfasstProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxTotalTotalErfasstProjekt.Text = "100";
            this.mTextBoxTotalTotalErfasstProjekt.Top = 0.0005826801F;
            this.mTextBoxTotalTotalErfasstProjekt.Width = 0.5349998F;
            // 
            // mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt
            // 
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt.DataField = "DurchschnittStdSatzVerrechenbar";
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt.Height = 0.2F;
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt.Left = 9.111811F;
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt.Name = "mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt";
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Avg;
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt.Text = "150.00";
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt.Top = 0.0005826801F;
            this.mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt.Width = 0.5360317F;
            // 
            // mTextBoxReferenzBetragTotalProjekt
            // 
            this.mTextBoxReferenzBetragTotalProjekt.CanShrink = true;
            this.mTextBoxReferenzBetragTotalProjekt.DataField = "ReferenzBetrag";
            this.mTextBoxReferenzBetragTotalProjekt.Height = 0.2F;
            this.mTextBoxReferenzBetragTotalProjekt.Left = 5.551181F;
            this.mTextBoxReferenzBetragTotalProjekt.Name = "mTextBoxReferenzBetragTotalProjekt";
            this.mTextBoxReferenzBetragTotalProjekt.OutputFormat = "###,###,##0.00";
            this.mTextBoxReferenzBetragTotalProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top; ddo-char-set: 1";
            this.mTextBoxReferenzBetragTotalProjekt.Text = "99\'999";
            this.mTextBoxReferenzBetragTotalProjekt.Top = 0.0003937008F;
            this.mTextBoxReferenzBetragTotalProjekt.Width = 0.7078745F;
            // 
            // mTextBoxTotalAbweichungProzentProjekt
            // 
            this.mTextBoxTotalAbweichungProzentProjekt.DataField = "UmsatzProzent";
            this.mTextBoxTotalAbweichungProzentProjekt.Height = 0.2F;
            this.mTextBoxTotalAbweichungProzentProjekt.Left = 4.482283F;
            this.mTextBoxTotalAbweichungProzentProjekt.Name = "mTextBoxTotalAbweichungProzentProjekt";
            this.mTextBoxTotalAbweichungProzentProjekt.OutputFormat = "###,###,##0%";
            this.mTextBoxTotalAbweichungProzentProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
            this.mTextBoxTotalAbweichungProzentProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxTotalAbweichungProzentProjekt.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxTotalAbweichungProzentProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxTotalAbweichungProzentProjekt.Text = "8%";
            this.mTextBoxTotalAbweichungProzentProjekt.Top = 0.0003937036F;
            this.mTextBoxTotalAbweichungProzentProjekt.Width = 0.4170005F;
            // 
            // mTextBoxTotalTotalVerrechenbarProjekt
            // 
            this.mTextBoxTotalTotalVerrechenbarProjekt.DataField = "UmsatzTotalVerrechenbar";
            this.mTextBoxTotalTotalVerrechenbarProjekt.Height = 0.2F;
            this.mTextBoxTotalTotalVerrechenbarProjekt.Left = 4.899606F;
            this.mTextBoxTotalTotalVerrechenbarProjekt.Name = "mTextBoxTotalTotalVerrechenbarProjekt";
            this.mTextBoxTotalTotalVerrechenbarProjekt.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalTotalVerrechenbarProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
            this.mTextBoxTotalTotalVerrechenbarProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxTotalTotalVerrechenbarProjekt.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxTotalTotalVerrechenbarProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxTotalTotalVerrechenbarProjekt.Text = "13\'800";
            this.mTextBoxTotalTotalVerrechenbarProjekt.Top = 0.0003937036F;
            this.mTextBoxTotalTotalVerrechenbarProjekt.Width = 0.6517086F;
            // 
            // mTextBoxTotalTotalBasisProjekt
            // 
            this.mTextBoxTotalTotalBasisProjekt.DataField = "Selbstkosten";
            this.mTextBoxTotalTotalBasisProjekt.Height = 0.2F;
            this.mTextBoxTotalTotalBasisProjekt.Left = 6.930708F;
            this.mTextBoxTotalTotalBasisProjekt.Name = "mTextBoxTotalTotalBasisProjekt";
            this.mTextBoxTotalTotalBasisProjekt.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalTotalBasisProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
            this.mTextBoxTotalTotalBasisProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxTotalTotalBasisProjekt.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxTotalTotalBasisProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxTotalTotalBasisProjekt.Text = "12\'200";
            this.mTextBoxTotalTotalBasisProjekt.Top = 0.0005826801F;
            this.mTextBoxTotalTotalBasisProjekt.Width = 0.6456694F;
            // 
            // mTextBoxTotalDBEffektivProjekt
            // 
            this.mTextBoxTotalDBEffektivProjekt.DataField = "DbEffektiv";
            this.mTextBoxTotalDBEffektivProjekt.Height = 0.2F;
            this.mTextBoxTotalDBEffektivProjekt.Left = 7.576378F;
            this.mTextBoxTotalDBEffektivProjekt.Name = "mTextBoxTotalDBEffektivProjekt";
            this.mTextBoxTotalDBEffektivProjekt.OutputFormat = "###,###,##0.00";
            this.mTextBoxTotalDBEffektivProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
            this.mTextBoxTotalDBEffektivProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxTotalDBEffektivProjekt.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxTotalDBEffektivProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxTotalDBEffektivProjekt.Text = "1\'600";
            this.mTextBoxTotalDBEffektivProjekt.Top = 0.0005826801F;
            this.mTextBoxTotalDBEffektivProjekt.Width = 0.6456222F;
            // 
            // mTextBoxTotalProjektProjekt
            // 
            this.mTextBoxTotalProjektProjekt.CanShrink = true;
            this.mTextBoxTotalProjektProjekt.DataField = "Projekt.StrDesignation";
            this.mTextBoxTotalProjektProjekt.Height = 0.2F;
            this.mTextBoxTotalProjektProjekt.Left = 0.3850393F;
            this.mTextBoxTotalProjektProjekt.Name = "mTextBoxTotalProjektProjekt";
            this.mTextBoxTotalProjektProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; vertical-align: top; d" +
    "do-char-set: 1";
            this.mTextBoxTotalProjektProjekt.Text = "ACFL";
            this.mTextBoxTotalProjektProjekt.Top = 0F;
            this.mTextBoxTotalProjektProjekt.Width = 1.646063F;
            // 
            // mLinieErfasstVerrechenbar2
            // 
            this.mLinieErfasstVerrechenbar2.Height = 0.294F;
            this.mLinieErfasstVerrechenbar2.Left = 3.363473F;
            this.mLinieErfasstVerrechenbar2.LineWeight = 1F;
            this.mLinieErfasstVerrechenbar2.Name = "mLinieErfasstVerrechenbar2";
            this.mLinieErfasstVerrechenbar2.Top = 9.449571E-05F;
            this.mLinieErfasstVerrechenbar2.Width = 0F;
            this.mLinieErfasstVerrechenbar2.X1 = 3.363473F;
            this.mLinieErfasstVerrechenbar2.X2 = 3.363473F;
            this.mLinieErfasstVerrechenbar2.Y1 = 9.449571E-05F;
            this.mLinieErfasstVerrechenbar2.Y2 = 0.2940945F;
            // 
            // mLinieZeitAbweichung2
            // 
            this.mLinieZeitAbweichung2.Height = 0.294F;
            this.mLinieZeitAbweichung2.Left = 4.03937F;
            this.mLinieZeitAbweichung2.LineWeight = 1F;
            this.mLinieZeitAbweichung2.Name = "mLinieZeitAbweichung2";
            this.mLinieZeitAbweichung2.Top = 0F;
            this.mLinieZeitAbweichung2.Width = 0F;
            this.mLinieZeitAbweichung2.X1 = 4.03937F;
            this.mLinieZeitAbweichung2.X2 = 4.03937F;
            this.mLinieZeitAbweichung2.Y1 = 0F;
            this.mLinieZeitAbweichung2.Y2 = 0.294F;
            // 
            // mLinieStundenProzent2
            // 
            this.mLinieStundenProzent2.Height = 0.294F;
            this.mLinieStundenProzent2.Left = 4.482472F;
            this.mLinieStundenProzent2.LineWeight = 1F;
            this.mLinieStundenProzent2.Name = "mLinieStundenProzent2";
            this.mLinieStundenProzent2.Top = 9.449571E-05F;
            this.mLinieStundenProzent2.Width = 0F;
            this.mLinieStundenProzent2.X1 = 4.482472F;
            this.mLinieStundenProzent2.X2 = 4.482472F;
            this.mLinieStundenProzent2.Y1 = 9.449571E-05F;
            this.mLinieStundenProzent2.Y2 = 0.2940945F;
            // 
            // mLinieUmsatzSelbskosten2
            // 
            this.mLinieUmsatzSelbskosten2.Height = 0.294F;
            this.mLinieUmsatzSelbskosten2.Left = 5.551181F;
            this.mLinieUmsatzSelbskosten2.LineWeight = 1F;
            this.mLinieUmsatzSelbskosten2.Name = "mLinieUmsatzSelbskosten2";
            this.mLinieUmsatzSelbskosten2.Top = 0.0003937008F;
            this.mLinieUmsatzSelbskosten2.Width = 0F;
            this.mLinieUmsatzSelbskosten2.X1 = 5.551181F;
            this.mLinieUmsatzSelbskosten2.X2 = 5.551181F;
            this.mLinieUmsatzSelbskosten2.Y1 = 0.0003937008F;
            this.mLinieUmsatzSelbskosten2.Y2 = 0.2943937F;
            // 
            // mLinieEffektivProzent2
            // 
            this.mLinieEffektivProzent2.Height = 0.294F;
            this.mLinieEffektivProzent2.Left = 8.222F;
            this.mLinieEffektivProzent2.LineWeight = 1F;
            this.mLinieEffektivProzent2.Name = "mLinieEffektivProzent2";
            this.mLinieEffektivProzent2.Top = 0.0002834648F;
            this.mLinieEffektivProzent2.Width = 0F;
            this.mLinieEffektivProzent2.X1 = 8.222F;
            this.mLinieEffektivProzent2.X2 = 8.222F;
            this.mLinieEffektivProzent2.Y1 = 0.0002834648F;
            this.mLinieEffektivProzent2.Y2 = 0.2942835F;
            // 
            // mLinieSelbstkostenDB2
            // 
            this.mLinieSelbstkostenDB2.Height = 0.294F;
            this.mLinieSelbstkostenDB2.Left = 7.576375F;
            this.mLinieSelbstkostenDB2.LineWeight = 1F;
            this.mLinieSelbstkostenDB2.Name = "mLinieSelbstkostenDB2";
            this.mLinieSelbstkostenDB2.Top = 0.0002834648F;
            this.mLinieSelbstkostenDB2.Width = 0F;
            this.mLinieSelbstkostenDB2.X1 = 7.576375F;
            this.mLinieSelbstkostenDB2.X2 = 7.576375F;
            this.mLinieSelbstkostenDB2.Y1 = 0.0002834648F;
            this.mLinieSelbstkostenDB2.Y2 = 0.2942835F;
            // 
            // mLinieStdSatzErfasstVerrechenbar2
            // 
            this.mLinieStdSatzErfasstVerrechenbar2.Height = 0.294F;
            this.mLinieStdSatzErfasstVerrechenbar2.Left = 9.112001F;
            this.mLinieStdSatzErfasstVerrechenbar2.LineWeight = 1F;
            this.mLinieStdSatzErfasstVerrechenbar2.Name = "mLinieStdSatzErfasstVerrechenbar2";
            this.mLinieStdSatzErfasstVerrechenbar2.Top = 0.0002834648F;
            this.mLinieStdSatzErfasstVerrechenbar2.Width = 0F;
            this.mLinieStdSatzErfasstVerrechenbar2.X1 = 9.112001F;
            this.mLinieStdSatzErfasstVerrechenbar2.X2 = 9.112001F;
            this.mLinieStdSatzErfasstVerrechenbar2.Y1 = 0.0002834648F;
            this.mLinieStdSatzErfasstVerrechenbar2.Y2 = 0.2942835F;
            // 
            // mLinieAbweichungUmsatz2
            // 
            this.mLinieAbweichungUmsatz2.Height = 0.294F;
            this.mLinieAbweichungUmsatz2.Left = 4.899473F;
            this.mLinieAbweichungUmsatz2.LineWeight = 2F;
            this.mLinieAbweichungUmsatz2.Name = "mLinieAbweichungUmsatz2";
            this.mLinieAbweichungUmsatz2.Top = 9.449571E-05F;
            this.mLinieAbweichungUmsatz2.Width = 0F;
            this.mLinieAbweichungUmsatz2.X1 = 4.899473F;
            this.mLinieAbweichungUmsatz2.X2 = 4.899473F;
            this.mLinieAbweichungUmsatz2.Y1 = 9.449571E-05F;
            this.mLinieAbweichungUmsatz2.Y2 = 0.2940945F;
            // 
            // mLinieDBSdtSatz2
            // 
            this.mLinieDBSdtSatz2.Height = 0.294F;
            this.mLinieDBSdtSatz2.Left = 8.576F;
            this.mLinieDBSdtSatz2.LineWeight = 2F;
            this.mLinieDBSdtSatz2.Name = "mLinieDBSdtSatz2";
            this.mLinieDBSdtSatz2.Top = 0.0002834648F;
            this.mLinieDBSdtSatz2.Width = 0F;
            this.mLinieDBSdtSatz2.X1 = 8.576F;
            this.mLinieDBSdtSatz2.X2 = 8.576F;
            this.mLinieDBSdtSatz2.Y1 = 0.0002834648F;
            this.mLinieDBSdtSatz2.Y2 = 0.2942835F;
            // 
            // mLinieSdtSatz2
            // 
            this.mLinieSdtSatz2.Height = 0.294F;
            this.mLinieSdtSatz2.Left = 9.648001F;
            this.mLinieSdtSatz2.LineWeight = 2F;
            this.mLinieSdtSatz2.Name = "mLinieSdtSatz2";
            this.mLinieSdtSatz2.Top = 0.0002834648F;
            this.mLinieSdtSatz2.Visible = false;
            this.mLinieSdtSatz2.Width = 0F;
            this.mLinieSdtSatz2.X1 = 9.648001F;
            this.mLinieSdtSatz2.X2 = 9.648001F;
            this.mLinieSdtSatz2.Y1 = 0.0002834648F;
            this.mLinieSdtSatz2.Y2 = 0.2942835F;
            // 
            // mTextBoxPauschalenTotalProjekt
            // 
            this.mTextBoxPauschalenTotalProjekt.DataField = "PauschalenBetrag";
            this.mTextBoxPauschalenTotalProjekt.Height = 0.2F;
            this.mTextBoxPauschalenTotalProjekt.Left = 2.031102F;
            this.mTextBoxPauschalenTotalProjekt.Name = "mTextBoxPauschalenTotalProjekt";
            this.mTextBoxPauschalenTotalProjekt.OutputFormat = "###,###,##0.00";
            this.mTextBoxPauschalenTotalProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top; ddo-char-set: 1";
            this.mTextBoxPauschalenTotalProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxPauschalenTotalProjekt.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxPauschalenTotalProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxPauschalenTotalProjekt.Text = "5\'000";
            this.mTextBoxPauschalenTotalProjekt.Top = 0F;
            this.mTextBoxPauschalenTotalProjekt.Width = 0.770866F;
            // 
            // mTextBoxDifferenzReferenzsatzBetragUmsatzProjekt
            // 
            this.mTextBoxDifferenzReferenzsatzBetragUmsatzProjekt.CanShrink = true;
            this.mTextBoxDifferenzReferenzsatzBetragUmsatzProjekt.DataField = "DifferenzReferenzsatzBetragUmsatz";
            this.mTextBoxDifferenzReferenzsatzBetragUmsatzProjekt.Height = 0.2F;
            this.mTextBoxDifferenzReferenzsatzBetragUmsatzProjekt.Left = 6.259055F;
            this.mTextBoxDifferenzReferenzsatzBetragUmsatzProjekt.Name = "mTextBoxDifferenzReferenzsatzBetragUmsatzProjekt";
            this.mTextBoxDifferenzReferenzsatzBetragUmsatzProjekt.OutputFormat = "###,###,##0.00";
            this.mTextBoxDifferenzReferenzsatzBetragUmsatzProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top; ddo-char-set: 1";
            this.mTextBoxDifferenzReferenzsatzBetragUmsatzProjekt.Text = "99\'999";
            this.mTextBoxDifferenzReferenzsatzBetragUmsatzProjekt.Top = 0.0003937008F;
            this.mTextBoxDifferenzReferenzsatzBetragUmsatzProjekt.Width = 0.6720473F;
            // 
            // line23
            // 
            this.line23.Height = 0F;
            this.line23.Left = 0F;
            this.line23.LineWeight = 1F;
            this.line23.Name = "line23";
            this.line23.Top = 0F;
            this.line23.Width = 9.648035F;
            this.line23.X1 = 0F;
            this.line23.X2 = 9.648035F;
            this.line23.Y1 = 0F;
            this.line23.Y2 = 0F;
            // 
            // mLinieMitarbeiterZeit2
            // 
            this.mLinieMitarbeiterZeit2.Height = 0.294F;
            this.mLinieMitarbeiterZeit2.Left = 2.802362F;
            this.mLinieMitarbeiterZeit2.LineWeight = 2F;
            this.mLinieMitarbeiterZeit2.Name = "mLinieMitarbeiterZeit2";
            this.mLinieMitarbeiterZeit2.Top = 0F;
            this.mLinieMitarbeiterZeit2.Width = 0F;
            this.mLinieMitarbeiterZeit2.X1 = 2.802362F;
            this.mLinieMitarbeiterZeit2.X2 = 2.802362F;
            this.mLinieMitarbeiterZeit2.Y1 = 0F;
            this.mLinieMitarbeiterZeit2.Y2 = 0.294F;
            // 
            // line3
            // 
            this.line3.Height = 0.294F;
            this.line3.Left = 6.931102F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 0F;
            this.line3.X1 = 6.931102F;
            this.line3.X2 = 6.931102F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0.294F;
            // 
            // B1107_Mandatsauswertung
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 13.76804F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfProjekt);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussProjekt);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-weight: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-si" +
                        "ze: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxReferenzsatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektÜberschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektErstelldatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAkontoGutschriftenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSchlussrechnungTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektErstelldatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalVerrechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundeDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxReferenzBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitTotalVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbweichungProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalBasis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDBEffektiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalErfasst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReferenzsatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSpesenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalVerr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAkontoGutschriftenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPauschal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErfasst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKundeÜberschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReferenzBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUmsatzDifferenz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitTotalErfasst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitTotalVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAbweichungStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAbweichungProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelInProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelEffektiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStdSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAbweichung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalBasis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelUmsatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSelbstkosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalAbweichungStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalDBProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalDurchschnittStdSatzErfasst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalZeitTotalVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalTotalErfasst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalDurchschnittStdSatzVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxReferenzBetragTotalKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalAbweichungProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalTotalVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalTotalBasis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalDBEffektiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalPauschalenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalBoxDifferenzReferenzsatzBetragUmsatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalAbweichungStundenProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalDBProzentProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalDurchschnittStdSatzErfasstProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalZeitTotalVerrechenbarProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalTotalErfasstProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalDurchschnittStdSatzVerrechenbarProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxReferenzBetragTotalProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalAbweichungProzentProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalTotalVerrechenbarProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalTotalBasisProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalDBEffektivProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalProjektProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalenTotalProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzReferenzsatzBetragUmsatzProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
