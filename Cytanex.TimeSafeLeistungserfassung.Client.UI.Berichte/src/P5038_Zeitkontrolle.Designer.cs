using System.Windows.Forms;
//=============================================================================================================
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
//=============================================================================================================
{
    partial class P5038_Zeitkontrolle : Form, Common.Interfaces.IBericht
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("UnterbruchKontrolle", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DavorVonZeit", -1, null, 421970595, 0, 0);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DavorBisZeit", -1, null, 421970595, 1, 0);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DnachVonZeit", -1, null, 421970596, 0, 0);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DanachBisZeit", -1, null, 421970596, 1, 0);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tag", -1, null, 421970594, 1, 0);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitarbeiterID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitarbeiterGanzerName", -1, null, 421970594, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Von");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bis");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DauerInSekunden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DauerFormatiert", -1, null, 421970597, 0, 0);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VonInSekunden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BisInSekunden");
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup1 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("NewGroup0", 421970594);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup2 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Zeiteintrag vor Lücke", 421970595);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup3 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Zeiteintrag nach Lücke", 421970596);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup4 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Lücke", 421970597);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Zeitsumme", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tag");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitarbeiterID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitarbeiterGanzerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Von");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DauerInSekunden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DauerFormatiert", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VonInSekunden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BisInSekunden");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("UnterbruchsDifferenz", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitarbeiterGanzerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tag");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnterbruchsDauerFormatiert");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AbweichungZurRegelFormatiert");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnterbruchInSekunden");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PausenDifferenz", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArbeitszeitInklPauseForamatiert");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArbeitszeitExklPauseFormatiert");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MitarbeiterGanzerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tag");
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnterbruchsDauerFormatiert");
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AbweichungZurRegelFormatiert");
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnterbruchInSekunden");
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5038_Zeitkontrolle));
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mGridZeiterfassung = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceZeiterfassungPrüfen = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mTextBoxMaximaleLänge = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mTextBoxMinimaleLänge = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.mUltraGroupBoxKeinePrüfungInZeitraum = new Infragistics.Win.Misc.UltraGroupBox();
            this.mTextBoxAusserhalbBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextBoxAusserhalbVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mGridPausenProTag = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourcePausenProTag = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGroupBox11 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mGridUnterbrüche = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceUnterbruchsPrüfung = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mButtonExcelExport = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextBoxMindestUnterbruch = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mTextBoxInnerhalbBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextBoxInnerhalbVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mGridPausenregeln = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceMindestPausen = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox10 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextBoxMindestPause = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mTextBoxArbeitszeitExklPaueseBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.mTextBoxArbeitszeitExklPaueseVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.mFilterBisDatum = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mFilterVonDatum = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mGroupBoxInhalt = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraTabControlFunktionen = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mLinkLabelKonfiguration = new System.Windows.Forms.LinkLabel();
            this.mDropDownMehrfachAuswahlMitarbeiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.DropDownMehrfachAuswahl();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridZeiterfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceZeiterfassungPrüfen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaximaleLänge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMinimaleLänge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxKeinePrüfungInZeitraum)).BeginInit();
            this.mUltraGroupBoxKeinePrüfungInZeitraum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAusserhalbBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAusserhalbVon)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridPausenProTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourcePausenProTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox11)).BeginInit();
            this.ultraGroupBox11.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridUnterbrüche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceUnterbruchsPrüfung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMindestUnterbruch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInnerhalbBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInnerhalbVon)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridPausenregeln)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceMindestPausen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).BeginInit();
            this.ultraGroupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).BeginInit();
            this.ultraGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMindestPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitExklPaueseBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitExklPaueseVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFilterBisDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFilterVonDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxInhalt)).BeginInit();
            this.mGroupBoxInhalt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControlFunktionen)).BeginInit();
            this.mUltraTabControlFunktionen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDropDownMehrfachAuswahlMitarbeiter)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.mGridZeiterfassung);
            this.ultraTabPageControl3.Controls.Add(this.ultraGroupBox5);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(874, 386);
            // 
            // mGridZeiterfassung
            // 
            this.mGridZeiterfassung.AccessibleDescription = "";
            this.mGridZeiterfassung.DataSource = this.mBindingSourceZeiterfassungPrüfen;
            appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance6.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance6.BorderColor = System.Drawing.Color.Gray;
            this.mGridZeiterfassung.DisplayLayout.Appearance = appearance6;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn1.CellAppearance = appearance13;
            ultraGridColumn1.Format = "h\\:mm";
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn1.Header.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "Von";
            ultraGridColumn1.Width = 58;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance14;
            ultraGridColumn2.Format = "h\\:mm";
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn2.Header.Appearance = appearance3;
            ultraGridColumn2.Header.Caption = "Bis";
            ultraGridColumn2.Width = 61;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance15;
            ultraGridColumn3.Format = "h\\:mm";
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn3.Header.Appearance = appearance2;
            ultraGridColumn3.Header.Caption = "Von";
            ultraGridColumn3.Width = 67;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance4;
            ultraGridColumn4.Format = "h\\:mm";
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn4.Header.Appearance = appearance5;
            ultraGridColumn4.Header.Caption = "Bis";
            ultraGridColumn4.Width = 65;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance8;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn5.Header.Appearance = appearance7;
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn14.Header.Caption = "Mitarbeiter";
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance10;
            ultraGridColumn15.Format = "H:mm";
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn15.Header.Appearance = appearance11;
            ultraGridColumn15.Header.Caption = "Bis";
            ultraGridColumn15.Header.VisiblePosition = 8;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Width = 63;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance16;
            ultraGridColumn16.Format = "H:mm";
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn16.Header.Appearance = appearance17;
            ultraGridColumn16.Header.Caption = "Von";
            ultraGridColumn16.Header.VisiblePosition = 7;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.Width = 58;
            ultraGridColumn17.Header.VisiblePosition = 10;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance18;
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn18.Header.Appearance = appearance19;
            ultraGridColumn18.Header.Caption = "Dauer";
            ultraGridColumn18.Width = 68;
            ultraGridColumn19.Header.VisiblePosition = 11;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 12;
            ultraGridColumn20.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            ultraGridGroup1.Header.Caption = "";
            ultraGridGroup1.Key = "NewGroup0";
            ultraGridGroup1.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup2.Key = "Zeiteintrag vor Lücke";
            ultraGridGroup2.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup3.Key = "Zeiteintrag nach Lücke";
            ultraGridGroup3.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup4.Key = "Lücke";
            ultraGridGroup4.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridBand1.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ultraGridGroup1,
            ultraGridGroup2,
            ultraGridGroup3,
            ultraGridGroup4});
            this.mGridZeiterfassung.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridZeiterfassung.DisplayLayout.InterBandSpacing = 10;
            this.mGridZeiterfassung.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridZeiterfassung.DisplayLayout.MaxBandDepth = 1;
            this.mGridZeiterfassung.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridZeiterfassung.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridZeiterfassung.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridZeiterfassung.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance20.BackColor = System.Drawing.Color.DarkGray;
            this.mGridZeiterfassung.DisplayLayout.Override.AddRowAppearance = appearance20;
            this.mGridZeiterfassung.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridZeiterfassung.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridZeiterfassung.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridZeiterfassung.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.mGridZeiterfassung.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridZeiterfassung.DisplayLayout.Override.EditCellAppearance = appearance22;
            this.mGridZeiterfassung.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            appearance23.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance23.BackColor2 = System.Drawing.Color.LightGray;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.ForeColor = System.Drawing.Color.Black;
            appearance23.TextHAlignAsString = "Left";
            appearance23.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.mGridZeiterfassung.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.mGridZeiterfassung.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridZeiterfassung.DisplayLayout.Override.RowAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridZeiterfassung.DisplayLayout.Override.RowSelectorAppearance = appearance25;
            this.mGridZeiterfassung.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridZeiterfassung.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridZeiterfassung.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridZeiterfassung.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance26.BackColor = System.Drawing.Color.LightGray;
            appearance26.ForeColor = System.Drawing.Color.Black;
            this.mGridZeiterfassung.DisplayLayout.Override.SelectedRowAppearance = appearance26;
            this.mGridZeiterfassung.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGridZeiterfassung.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.mGridZeiterfassung.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridZeiterfassung.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridZeiterfassung.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridZeiterfassung.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridZeiterfassung.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGridZeiterfassung.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridZeiterfassung.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridZeiterfassung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridZeiterfassung.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGridZeiterfassung.Location = new System.Drawing.Point(0, 107);
            this.mGridZeiterfassung.Name = "mGridZeiterfassung";
            this.mGridZeiterfassung.Size = new System.Drawing.Size(874, 279);
            this.mGridZeiterfassung.TabIndex = 316;
            // 
            // mBindingSourceZeiterfassungPrüfen
            // 
            this.mBindingSourceZeiterfassungPrüfen.AllowNew = false;
            this.mBindingSourceZeiterfassungPrüfen.DataSource = typeof(P5038_Zeitkontrolle.UnterbruchKontrolle);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox5.Controls.Add(this.ultraButton2);
            this.ultraGroupBox5.Controls.Add(this.ultraGroupBox6);
            this.ultraGroupBox5.Controls.Add(this.mUltraGroupBoxKeinePrüfungInZeitraum);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(874, 107);
            this.ultraGroupBox5.TabIndex = 326;
            // 
            // ultraButton2
            // 
            this.ultraButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance27.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_16;
            this.ultraButton2.Appearance = appearance27;
            this.ultraButton2.Location = new System.Drawing.Point(799, 73);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(69, 28);
            this.ultraButton2.TabIndex = 333;
            this.ultraButton2.Text = "Export";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // ultraGroupBox6
            // 
            this.ultraGroupBox6.Controls.Add(this.mTextBoxMaximaleLänge);
            this.ultraGroupBox6.Controls.Add(this.mTextBoxMinimaleLänge);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel16);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel17);
            this.ultraGroupBox6.Location = new System.Drawing.Point(212, 18);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(186, 74);
            this.ultraGroupBox6.TabIndex = 331;
            this.ultraGroupBox6.Text = "Grösse der Lücke";
            // 
            // mTextBoxMaximaleLänge
            // 
            this.mTextBoxMaximaleLänge.AlwaysInEditMode = true;
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.TextHAlignAsString = "Right";
            this.mTextBoxMaximaleLänge.Appearance = appearance28;
            this.mTextBoxMaximaleLänge.BackColor = System.Drawing.Color.White;
            this.mTextBoxMaximaleLänge.Location = new System.Drawing.Point(92, 41);
            this.mTextBoxMaximaleLänge.MaxLength = 50;
            this.mTextBoxMaximaleLänge.Name = "mTextBoxMaximaleLänge";
            this.mTextBoxMaximaleLänge.Size = new System.Drawing.Size(52, 21);
            this.mTextBoxMaximaleLänge.TabIndex = 315;
            this.mTextBoxMaximaleLänge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mTextBoxMaximaleLänge.WordWrap = false;
            this.mTextBoxMaximaleLänge.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mTextBoxMaximaleLänge_KeyDown);
            this.mTextBoxMaximaleLänge.Leave += new System.EventHandler(this.mTextBoxMaximaleLänge_Leave);
            // 
            // mTextBoxMinimaleLänge
            // 
            this.mTextBoxMinimaleLänge.AlwaysInEditMode = true;
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.TextHAlignAsString = "Right";
            this.mTextBoxMinimaleLänge.Appearance = appearance29;
            this.mTextBoxMinimaleLänge.BackColor = System.Drawing.Color.White;
            this.mTextBoxMinimaleLänge.Location = new System.Drawing.Point(23, 41);
            this.mTextBoxMinimaleLänge.MaxLength = 50;
            this.mTextBoxMinimaleLänge.Name = "mTextBoxMinimaleLänge";
            this.mTextBoxMinimaleLänge.Size = new System.Drawing.Size(52, 21);
            this.mTextBoxMinimaleLänge.TabIndex = 316;
            this.mTextBoxMinimaleLänge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mTextBoxMinimaleLänge.WordWrap = false;
            this.mTextBoxMinimaleLänge.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mTextBoxMinimaleLänge_KeyDown);
            this.mTextBoxMinimaleLänge.Leave += new System.EventHandler(this.mTextBoxMinimaleLänge_Leave);
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(92, 24);
            this.ultraLabel16.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(61, 16);
            this.ultraLabel16.TabIndex = 319;
            this.ultraLabel16.Text = "Maximum:";
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(23, 24);
            this.ultraLabel17.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(62, 16);
            this.ultraLabel17.TabIndex = 321;
            this.ultraLabel17.Text = "Minimum:";
            // 
            // mUltraGroupBoxKeinePrüfungInZeitraum
            // 
            this.mUltraGroupBoxKeinePrüfungInZeitraum.Controls.Add(this.mTextBoxAusserhalbBis);
            this.mUltraGroupBoxKeinePrüfungInZeitraum.Controls.Add(this.ultraLabel20);
            this.mUltraGroupBoxKeinePrüfungInZeitraum.Controls.Add(this.mTextBoxAusserhalbVon);
            this.mUltraGroupBoxKeinePrüfungInZeitraum.Controls.Add(this.ultraLabel19);
            this.mUltraGroupBoxKeinePrüfungInZeitraum.Location = new System.Drawing.Point(8, 18);
            this.mUltraGroupBoxKeinePrüfungInZeitraum.Name = "mUltraGroupBoxKeinePrüfungInZeitraum";
            this.mUltraGroupBoxKeinePrüfungInZeitraum.Size = new System.Drawing.Size(186, 74);
            this.mUltraGroupBoxKeinePrüfungInZeitraum.TabIndex = 330;
            this.mUltraGroupBoxKeinePrüfungInZeitraum.Text = "Keine Prüfung in Zeitraum";
            // 
            // mTextBoxAusserhalbBis
            // 
            this.mTextBoxAusserhalbBis.AlwaysInEditMode = true;
            appearance30.BackColor = System.Drawing.Color.White;
            appearance30.TextHAlignAsString = "Right";
            this.mTextBoxAusserhalbBis.Appearance = appearance30;
            this.mTextBoxAusserhalbBis.BackColor = System.Drawing.Color.White;
            this.mTextBoxAusserhalbBis.Location = new System.Drawing.Point(92, 41);
            this.mTextBoxAusserhalbBis.MaxLength = 50;
            this.mTextBoxAusserhalbBis.Name = "mTextBoxAusserhalbBis";
            this.mTextBoxAusserhalbBis.Size = new System.Drawing.Size(52, 21);
            this.mTextBoxAusserhalbBis.TabIndex = 329;
            this.mTextBoxAusserhalbBis.Text = "13:00";
            this.mTextBoxAusserhalbBis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mTextBoxAusserhalbBis.WordWrap = false;
            this.mTextBoxAusserhalbBis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mTextBoxAusserhalbBis_KeyDown);
            this.mTextBoxAusserhalbBis.Leave += new System.EventHandler(this.mTextBoxAusserhalbBis_Leave);
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Location = new System.Drawing.Point(23, 24);
            this.ultraLabel20.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(52, 16);
            this.ultraLabel20.TabIndex = 326;
            this.ultraLabel20.Text = "Von:";
            // 
            // mTextBoxAusserhalbVon
            // 
            this.mTextBoxAusserhalbVon.AlwaysInEditMode = true;
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.TextHAlignAsString = "Right";
            this.mTextBoxAusserhalbVon.Appearance = appearance31;
            this.mTextBoxAusserhalbVon.BackColor = System.Drawing.Color.White;
            this.mTextBoxAusserhalbVon.Location = new System.Drawing.Point(23, 41);
            this.mTextBoxAusserhalbVon.MaxLength = 50;
            this.mTextBoxAusserhalbVon.Name = "mTextBoxAusserhalbVon";
            this.mTextBoxAusserhalbVon.Size = new System.Drawing.Size(52, 21);
            this.mTextBoxAusserhalbVon.TabIndex = 327;
            this.mTextBoxAusserhalbVon.Text = "12:00";
            this.mTextBoxAusserhalbVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mTextBoxAusserhalbVon.WordWrap = false;
            this.mTextBoxAusserhalbVon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mTextBoxAusserhalbVon_KeyDown);
            this.mTextBoxAusserhalbVon.Leave += new System.EventHandler(this.mTextBoxAusserhalbVon_Leave);
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Location = new System.Drawing.Point(92, 24);
            this.ultraLabel19.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(52, 16);
            this.ultraLabel19.TabIndex = 328;
            this.ultraLabel19.Text = "Bis:";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.mGridPausenProTag);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox11);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(874, 386);
            // 
            // mGridPausenProTag
            // 
            this.mGridPausenProTag.DataSource = this.mBindingSourcePausenProTag;
            appearance32.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance32.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance32.BorderColor = System.Drawing.Color.Gray;
            this.mGridPausenProTag.DisplayLayout.Appearance = appearance32;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance33.TextHAlignAsString = "Right";
            ultraGridColumn21.CellAppearance = appearance33;
            appearance34.TextHAlignAsString = "Right";
            ultraGridColumn21.Header.Appearance = appearance34;
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridColumn21.Width = 102;
            ultraGridColumn22.Header.VisiblePosition = 3;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn23.Header.Caption = "Mitarbeiter";
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn23.Width = 164;
            ultraGridColumn24.Header.VisiblePosition = 4;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Date;
            ultraGridColumn25.Header.VisiblePosition = 5;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 2;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance35.TextHAlignAsString = "Right";
            ultraGridColumn27.CellAppearance = appearance35;
            appearance36.TextHAlignAsString = "Right";
            ultraGridColumn27.Header.Appearance = appearance36;
            ultraGridColumn27.Header.Caption = "Dauer";
            ultraGridColumn27.Header.VisiblePosition = 6;
            ultraGridColumn28.Header.VisiblePosition = 7;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 8;
            ultraGridColumn29.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29});
            this.mGridPausenProTag.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mGridPausenProTag.DisplayLayout.InterBandSpacing = 10;
            this.mGridPausenProTag.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridPausenProTag.DisplayLayout.MaxBandDepth = 1;
            this.mGridPausenProTag.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridPausenProTag.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridPausenProTag.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridPausenProTag.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance37.BackColor = System.Drawing.Color.DarkGray;
            this.mGridPausenProTag.DisplayLayout.Override.AddRowAppearance = appearance37;
            this.mGridPausenProTag.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridPausenProTag.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridPausenProTag.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridPausenProTag.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance38.BackColor = System.Drawing.Color.Transparent;
            this.mGridPausenProTag.DisplayLayout.Override.CardAreaAppearance = appearance38;
            appearance39.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridPausenProTag.DisplayLayout.Override.EditCellAppearance = appearance39;
            this.mGridPausenProTag.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            appearance40.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance40.BackColor2 = System.Drawing.Color.LightGray;
            appearance40.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.ForeColor = System.Drawing.Color.Black;
            appearance40.TextHAlignAsString = "Left";
            appearance40.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.mGridPausenProTag.DisplayLayout.Override.HeaderAppearance = appearance40;
            this.mGridPausenProTag.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance41.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridPausenProTag.DisplayLayout.Override.RowAppearance = appearance41;
            appearance42.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridPausenProTag.DisplayLayout.Override.RowSelectorAppearance = appearance42;
            this.mGridPausenProTag.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridPausenProTag.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridPausenProTag.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridPausenProTag.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance43.BackColor = System.Drawing.Color.LightGray;
            appearance43.ForeColor = System.Drawing.Color.Black;
            this.mGridPausenProTag.DisplayLayout.Override.SelectedRowAppearance = appearance43;
            this.mGridPausenProTag.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGridPausenProTag.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.mGridPausenProTag.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridPausenProTag.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridPausenProTag.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridPausenProTag.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridPausenProTag.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGridPausenProTag.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridPausenProTag.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridPausenProTag.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.mGridPausenProTag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridPausenProTag.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGridPausenProTag.Location = new System.Drawing.Point(0, 48);
            this.mGridPausenProTag.Name = "mGridPausenProTag";
            this.mGridPausenProTag.Size = new System.Drawing.Size(874, 338);
            this.mGridPausenProTag.TabIndex = 314;
            this.mGridPausenProTag.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            // 
            // mBindingSourcePausenProTag
            // 
            this.mBindingSourcePausenProTag.DataSource = typeof(P5038_Zeitkontrolle.Zeitsumme);
            this.mBindingSourcePausenProTag.CurrentChanged += new System.EventHandler(this.mBindingSourcePausenProTag_CurrentChanged);
            // 
            // ultraGroupBox11
            // 
            this.ultraGroupBox11.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox11.Controls.Add(this.ultraButton3);
            this.ultraGroupBox11.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox11.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox11.Name = "ultraGroupBox11";
            this.ultraGroupBox11.Size = new System.Drawing.Size(874, 48);
            this.ultraGroupBox11.TabIndex = 326;
            // 
            // ultraButton3
            // 
            this.ultraButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance44.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_16;
            this.ultraButton3.Appearance = appearance44;
            this.ultraButton3.Location = new System.Drawing.Point(799, 10);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(69, 28);
            this.ultraButton3.TabIndex = 331;
            this.ultraButton3.Text = "Export";
            this.ultraButton3.Click += new System.EventHandler(this.ultraButton3_Click);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.mGridUnterbrüche);
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBox4);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(874, 386);
            // 
            // mGridUnterbrüche
            // 
            this.mGridUnterbrüche.DataSource = this.mBindingSourceUnterbruchsPrüfung;
            appearance45.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance45.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance45.BorderColor = System.Drawing.Color.Gray;
            this.mGridUnterbrüche.DisplayLayout.Appearance = appearance45;
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn30.Header.Caption = "Mitarbeiter";
            ultraGridColumn30.Header.VisiblePosition = 0;
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance46.TextHAlignAsString = "Right";
            ultraGridColumn31.CellAppearance = appearance46;
            appearance47.TextHAlignAsString = "Right";
            ultraGridColumn31.Header.Appearance = appearance47;
            ultraGridColumn31.Header.VisiblePosition = 1;
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance48.TextHAlignAsString = "Right";
            ultraGridColumn32.CellAppearance = appearance48;
            appearance49.TextHAlignAsString = "Right";
            ultraGridColumn32.Header.Appearance = appearance49;
            ultraGridColumn32.Header.Caption = "Unterbruchs-Dauer";
            ultraGridColumn32.Header.VisiblePosition = 2;
            ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance50.TextHAlignAsString = "Right";
            ultraGridColumn33.CellAppearance = appearance50;
            appearance51.TextHAlignAsString = "Right";
            ultraGridColumn33.Header.Appearance = appearance51;
            ultraGridColumn33.Header.Caption = "Abweichung von Regel";
            ultraGridColumn33.Header.VisiblePosition = 3;
            ultraGridColumn34.Header.VisiblePosition = 4;
            ultraGridColumn34.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34});
            this.mGridUnterbrüche.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.mGridUnterbrüche.DisplayLayout.InterBandSpacing = 10;
            this.mGridUnterbrüche.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridUnterbrüche.DisplayLayout.MaxBandDepth = 1;
            this.mGridUnterbrüche.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridUnterbrüche.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridUnterbrüche.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridUnterbrüche.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance52.BackColor = System.Drawing.Color.DarkGray;
            this.mGridUnterbrüche.DisplayLayout.Override.AddRowAppearance = appearance52;
            this.mGridUnterbrüche.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridUnterbrüche.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridUnterbrüche.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridUnterbrüche.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance53.BackColor = System.Drawing.Color.Transparent;
            this.mGridUnterbrüche.DisplayLayout.Override.CardAreaAppearance = appearance53;
            appearance54.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridUnterbrüche.DisplayLayout.Override.EditCellAppearance = appearance54;
            this.mGridUnterbrüche.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            appearance55.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance55.BackColor2 = System.Drawing.Color.LightGray;
            appearance55.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance55.ForeColor = System.Drawing.Color.Black;
            appearance55.TextHAlignAsString = "Left";
            appearance55.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.mGridUnterbrüche.DisplayLayout.Override.HeaderAppearance = appearance55;
            this.mGridUnterbrüche.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance56.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridUnterbrüche.DisplayLayout.Override.RowAppearance = appearance56;
            appearance57.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridUnterbrüche.DisplayLayout.Override.RowSelectorAppearance = appearance57;
            this.mGridUnterbrüche.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridUnterbrüche.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridUnterbrüche.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridUnterbrüche.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance58.BackColor = System.Drawing.Color.LightGray;
            appearance58.ForeColor = System.Drawing.Color.Black;
            this.mGridUnterbrüche.DisplayLayout.Override.SelectedRowAppearance = appearance58;
            this.mGridUnterbrüche.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGridUnterbrüche.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.mGridUnterbrüche.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridUnterbrüche.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridUnterbrüche.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridUnterbrüche.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridUnterbrüche.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGridUnterbrüche.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridUnterbrüche.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridUnterbrüche.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.mGridUnterbrüche.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridUnterbrüche.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGridUnterbrüche.Location = new System.Drawing.Point(0, 107);
            this.mGridUnterbrüche.Name = "mGridUnterbrüche";
            this.mGridUnterbrüche.Size = new System.Drawing.Size(874, 279);
            this.mGridUnterbrüche.TabIndex = 326;
            // 
            // mBindingSourceUnterbruchsPrüfung
            // 
            this.mBindingSourceUnterbruchsPrüfung.AllowNew = false;
            this.mBindingSourceUnterbruchsPrüfung.DataSource = typeof(P5038_Zeitkontrolle.UnterbruchsDifferenz);
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox4.Controls.Add(this.mButtonExcelExport);
            this.ultraGroupBox4.Controls.Add(this.ultraGroupBox8);
            this.ultraGroupBox4.Controls.Add(this.ultraGroupBox7);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(874, 107);
            this.ultraGroupBox4.TabIndex = 325;
            // 
            // mButtonExcelExport
            // 
            this.mButtonExcelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance59.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_16;
            this.mButtonExcelExport.Appearance = appearance59;
            this.mButtonExcelExport.Location = new System.Drawing.Point(799, 73);
            this.mButtonExcelExport.Name = "mButtonExcelExport";
            this.mButtonExcelExport.Size = new System.Drawing.Size(69, 28);
            this.mButtonExcelExport.TabIndex = 331;
            this.mButtonExcelExport.Text = "Export";
            this.mButtonExcelExport.Click += new System.EventHandler(this.mButtonExcelExport_Click);
            // 
            // ultraGroupBox8
            // 
            this.ultraGroupBox8.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox8.Controls.Add(this.mTextBoxMindestUnterbruch);
            this.ultraGroupBox8.Location = new System.Drawing.Point(212, 18);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(125, 74);
            this.ultraGroupBox8.TabIndex = 333;
            this.ultraGroupBox8.Text = "Unterbruchs-Dauer";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(23, 24);
            this.ultraLabel11.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(62, 16);
            this.ultraLabel11.TabIndex = 321;
            this.ultraLabel11.Text = "Minimum:";
            // 
            // mTextBoxMindestUnterbruch
            // 
            this.mTextBoxMindestUnterbruch.AlwaysInEditMode = true;
            appearance60.BackColor = System.Drawing.Color.White;
            appearance60.TextHAlignAsString = "Right";
            this.mTextBoxMindestUnterbruch.Appearance = appearance60;
            this.mTextBoxMindestUnterbruch.BackColor = System.Drawing.Color.White;
            this.mTextBoxMindestUnterbruch.Location = new System.Drawing.Point(23, 41);
            this.mTextBoxMindestUnterbruch.MaxLength = 50;
            this.mTextBoxMindestUnterbruch.Name = "mTextBoxMindestUnterbruch";
            this.mTextBoxMindestUnterbruch.Size = new System.Drawing.Size(52, 21);
            this.mTextBoxMindestUnterbruch.TabIndex = 316;
            this.mTextBoxMindestUnterbruch.Text = "1:00";
            this.mTextBoxMindestUnterbruch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mTextBoxMindestUnterbruch.WordWrap = false;
            this.mTextBoxMindestUnterbruch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mTextBoxMindestUnterbruch_KeyDown);
            this.mTextBoxMindestUnterbruch.Leave += new System.EventHandler(this.mTextBoxMindestUnterbruch_Leave);
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.mTextBoxInnerhalbBis);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox7.Controls.Add(this.mTextBoxInnerhalbVon);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox7.Location = new System.Drawing.Point(8, 18);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(186, 74);
            this.ultraGroupBox7.TabIndex = 332;
            this.ultraGroupBox7.Text = "Prüfung im Zeitraum";
            // 
            // mTextBoxInnerhalbBis
            // 
            this.mTextBoxInnerhalbBis.AlwaysInEditMode = true;
            appearance61.BackColor = System.Drawing.Color.White;
            appearance61.TextHAlignAsString = "Right";
            this.mTextBoxInnerhalbBis.Appearance = appearance61;
            this.mTextBoxInnerhalbBis.BackColor = System.Drawing.Color.White;
            this.mTextBoxInnerhalbBis.Location = new System.Drawing.Point(92, 41);
            this.mTextBoxInnerhalbBis.MaxLength = 50;
            this.mTextBoxInnerhalbBis.Name = "mTextBoxInnerhalbBis";
            this.mTextBoxInnerhalbBis.Size = new System.Drawing.Size(52, 21);
            this.mTextBoxInnerhalbBis.TabIndex = 329;
            this.mTextBoxInnerhalbBis.Text = "13:30";
            this.mTextBoxInnerhalbBis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mTextBoxInnerhalbBis.WordWrap = false;
            this.mTextBoxInnerhalbBis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mTextBoxInnerhalbBis_KeyDown);
            this.mTextBoxInnerhalbBis.Leave += new System.EventHandler(this.mTextBoxInnerhalbBis_Leave);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(23, 24);
            this.ultraLabel15.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(52, 16);
            this.ultraLabel15.TabIndex = 326;
            this.ultraLabel15.Text = "Von:";
            // 
            // mTextBoxInnerhalbVon
            // 
            this.mTextBoxInnerhalbVon.AlwaysInEditMode = true;
            appearance62.BackColor = System.Drawing.Color.White;
            appearance62.TextHAlignAsString = "Right";
            this.mTextBoxInnerhalbVon.Appearance = appearance62;
            this.mTextBoxInnerhalbVon.BackColor = System.Drawing.Color.White;
            this.mTextBoxInnerhalbVon.Location = new System.Drawing.Point(23, 41);
            this.mTextBoxInnerhalbVon.MaxLength = 50;
            this.mTextBoxInnerhalbVon.Name = "mTextBoxInnerhalbVon";
            this.mTextBoxInnerhalbVon.Size = new System.Drawing.Size(52, 21);
            this.mTextBoxInnerhalbVon.TabIndex = 327;
            this.mTextBoxInnerhalbVon.Text = "11:30";
            this.mTextBoxInnerhalbVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mTextBoxInnerhalbVon.WordWrap = false;
            this.mTextBoxInnerhalbVon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mTextBoxInnerhalbVon_KeyDown);
            this.mTextBoxInnerhalbVon.Leave += new System.EventHandler(this.mTextBoxInnerhalbVon_Leave);
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(92, 24);
            this.ultraLabel14.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(52, 16);
            this.ultraLabel14.TabIndex = 328;
            this.ultraLabel14.Text = "Bis:";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.mGridPausenregeln);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(874, 386);
            // 
            // mGridPausenregeln
            // 
            this.mGridPausenregeln.DataSource = this.mBindingSourceMindestPausen;
            appearance63.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance63.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance63.BorderColor = System.Drawing.Color.Gray;
            this.mGridPausenregeln.DisplayLayout.Appearance = appearance63;
            ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance64.TextHAlignAsString = "Right";
            ultraGridColumn35.CellAppearance = appearance64;
            appearance65.TextHAlignAsString = "Right";
            ultraGridColumn35.Header.Appearance = appearance65;
            ultraGridColumn35.Header.Caption = "Arbeitszeit inkl. Pause";
            ultraGridColumn35.Header.VisiblePosition = 2;
            ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance66.TextHAlignAsString = "Right";
            ultraGridColumn36.CellAppearance = appearance66;
            appearance67.TextHAlignAsString = "Right";
            ultraGridColumn36.Header.Appearance = appearance67;
            ultraGridColumn36.Header.Caption = "Arbeitszeit exkl. Pause";
            ultraGridColumn36.Header.VisiblePosition = 3;
            ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn37.Header.Caption = "Mitarbeiter";
            ultraGridColumn37.Header.VisiblePosition = 0;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance68.TextHAlignAsString = "Right";
            ultraGridColumn38.CellAppearance = appearance68;
            appearance69.TextHAlignAsString = "Right";
            ultraGridColumn38.Header.Appearance = appearance69;
            ultraGridColumn38.Header.VisiblePosition = 1;
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance70.TextHAlignAsString = "Right";
            ultraGridColumn39.CellAppearance = appearance70;
            appearance71.TextHAlignAsString = "Right";
            ultraGridColumn39.Header.Appearance = appearance71;
            ultraGridColumn39.Header.Caption = "Pausen-Dauer";
            ultraGridColumn39.Header.VisiblePosition = 4;
            ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance72.TextHAlignAsString = "Right";
            ultraGridColumn40.CellAppearance = appearance72;
            appearance73.TextHAlignAsString = "Right";
            ultraGridColumn40.Header.Appearance = appearance73;
            ultraGridColumn40.Header.Caption = "Abweichung von Regel";
            ultraGridColumn40.Header.VisiblePosition = 5;
            ultraGridColumn41.Header.VisiblePosition = 6;
            ultraGridColumn41.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41});
            this.mGridPausenregeln.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.mGridPausenregeln.DisplayLayout.InterBandSpacing = 10;
            this.mGridPausenregeln.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridPausenregeln.DisplayLayout.MaxBandDepth = 1;
            this.mGridPausenregeln.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridPausenregeln.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridPausenregeln.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridPausenregeln.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance74.BackColor = System.Drawing.Color.DarkGray;
            this.mGridPausenregeln.DisplayLayout.Override.AddRowAppearance = appearance74;
            this.mGridPausenregeln.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridPausenregeln.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridPausenregeln.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridPausenregeln.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance75.BackColor = System.Drawing.Color.Transparent;
            this.mGridPausenregeln.DisplayLayout.Override.CardAreaAppearance = appearance75;
            appearance76.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridPausenregeln.DisplayLayout.Override.EditCellAppearance = appearance76;
            this.mGridPausenregeln.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            appearance77.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance77.BackColor2 = System.Drawing.Color.LightGray;
            appearance77.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance77.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance77.ForeColor = System.Drawing.Color.Black;
            appearance77.TextHAlignAsString = "Left";
            appearance77.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.mGridPausenregeln.DisplayLayout.Override.HeaderAppearance = appearance77;
            this.mGridPausenregeln.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance78.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridPausenregeln.DisplayLayout.Override.RowAppearance = appearance78;
            appearance79.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridPausenregeln.DisplayLayout.Override.RowSelectorAppearance = appearance79;
            this.mGridPausenregeln.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridPausenregeln.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridPausenregeln.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridPausenregeln.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance80.BackColor = System.Drawing.Color.LightGray;
            appearance80.ForeColor = System.Drawing.Color.Black;
            this.mGridPausenregeln.DisplayLayout.Override.SelectedRowAppearance = appearance80;
            this.mGridPausenregeln.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGridPausenregeln.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.mGridPausenregeln.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridPausenregeln.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridPausenregeln.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridPausenregeln.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridPausenregeln.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGridPausenregeln.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridPausenregeln.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridPausenregeln.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.mGridPausenregeln.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGridPausenregeln.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGridPausenregeln.Location = new System.Drawing.Point(0, 107);
            this.mGridPausenregeln.Name = "mGridPausenregeln";
            this.mGridPausenregeln.Size = new System.Drawing.Size(874, 279);
            this.mGridPausenregeln.TabIndex = 322;
            // 
            // mBindingSourceMindestPausen
            // 
            this.mBindingSourceMindestPausen.AllowNew = false;
            this.mBindingSourceMindestPausen.DataSource = typeof(P5038_Zeitkontrolle.PausenDifferenz);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox2.Controls.Add(this.ultraGroupBox10);
            this.ultraGroupBox2.Controls.Add(this.ultraGroupBox9);
            this.ultraGroupBox2.Controls.Add(this.ultraGroupBox3);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(874, 107);
            this.ultraGroupBox2.TabIndex = 324;
            // 
            // ultraGroupBox10
            // 
            this.ultraGroupBox10.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox10.Location = new System.Drawing.Point(353, 18);
            this.ultraGroupBox10.Name = "ultraGroupBox10";
            this.ultraGroupBox10.Size = new System.Drawing.Size(276, 74);
            this.ultraGroupBox10.TabIndex = 335;
            this.ultraGroupBox10.Text = "Beschreibung";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(10, 24);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(251, 45);
            this.ultraLabel9.TabIndex = 324;
            this.ultraLabel9.Text = "Es werden alle Tage aufgelistet, bei denen die Mindestpause im definierten Arbeit" +
    "sdauerbereich nicht eingehalten wurde.";
            // 
            // ultraGroupBox9
            // 
            this.ultraGroupBox9.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox9.Controls.Add(this.mTextBoxMindestPause);
            this.ultraGroupBox9.Location = new System.Drawing.Point(212, 18);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new System.Drawing.Size(125, 74);
            this.ultraGroupBox9.TabIndex = 334;
            this.ultraGroupBox9.Text = "Pausen-Dauer";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(23, 24);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(62, 16);
            this.ultraLabel10.TabIndex = 321;
            this.ultraLabel10.Text = "Minimum:";
            // 
            // mTextBoxMindestPause
            // 
            this.mTextBoxMindestPause.AlwaysInEditMode = true;
            appearance81.BackColor = System.Drawing.Color.White;
            appearance81.TextHAlignAsString = "Right";
            this.mTextBoxMindestPause.Appearance = appearance81;
            this.mTextBoxMindestPause.BackColor = System.Drawing.Color.White;
            this.mTextBoxMindestPause.Location = new System.Drawing.Point(23, 41);
            this.mTextBoxMindestPause.MaxLength = 50;
            this.mTextBoxMindestPause.Name = "mTextBoxMindestPause";
            this.mTextBoxMindestPause.Size = new System.Drawing.Size(52, 21);
            this.mTextBoxMindestPause.TabIndex = 316;
            this.mTextBoxMindestPause.Text = "00:30";
            this.mTextBoxMindestPause.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mTextBoxMindestPause.WordWrap = false;
            this.mTextBoxMindestPause.Leave += new System.EventHandler(this.mTextBoxMindestPause_Leave);
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.mTextBoxArbeitszeitExklPaueseBis);
            this.ultraGroupBox3.Controls.Add(this.mTextBoxArbeitszeitExklPaueseVon);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox3.Location = new System.Drawing.Point(8, 18);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(186, 74);
            this.ultraGroupBox3.TabIndex = 333;
            this.ultraGroupBox3.Text = "Arbeitszeit exkl. Pause";
            // 
            // mTextBoxArbeitszeitExklPaueseBis
            // 
            this.mTextBoxArbeitszeitExklPaueseBis.AlwaysInEditMode = true;
            appearance82.BackColor = System.Drawing.Color.White;
            appearance82.TextHAlignAsString = "Right";
            this.mTextBoxArbeitszeitExklPaueseBis.Appearance = appearance82;
            this.mTextBoxArbeitszeitExklPaueseBis.BackColor = System.Drawing.Color.White;
            this.mTextBoxArbeitszeitExklPaueseBis.Location = new System.Drawing.Point(100, 41);
            this.mTextBoxArbeitszeitExklPaueseBis.MaxLength = 50;
            this.mTextBoxArbeitszeitExklPaueseBis.Name = "mTextBoxArbeitszeitExklPaueseBis";
            this.mTextBoxArbeitszeitExklPaueseBis.Size = new System.Drawing.Size(52, 21);
            this.mTextBoxArbeitszeitExklPaueseBis.TabIndex = 322;
            this.mTextBoxArbeitszeitExklPaueseBis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mTextBoxArbeitszeitExklPaueseBis.WordWrap = false;
            this.mTextBoxArbeitszeitExklPaueseBis.Leave += new System.EventHandler(this.mTextBoxArbeitszeitExklPaueseBis_Leave_1);
            // 
            // mTextBoxArbeitszeitExklPaueseVon
            // 
            this.mTextBoxArbeitszeitExklPaueseVon.AlwaysInEditMode = true;
            appearance83.BackColor = System.Drawing.Color.White;
            appearance83.TextHAlignAsString = "Right";
            this.mTextBoxArbeitszeitExklPaueseVon.Appearance = appearance83;
            this.mTextBoxArbeitszeitExklPaueseVon.BackColor = System.Drawing.Color.White;
            this.mTextBoxArbeitszeitExklPaueseVon.Location = new System.Drawing.Point(23, 41);
            this.mTextBoxArbeitszeitExklPaueseVon.MaxLength = 50;
            this.mTextBoxArbeitszeitExklPaueseVon.Name = "mTextBoxArbeitszeitExklPaueseVon";
            this.mTextBoxArbeitszeitExklPaueseVon.Size = new System.Drawing.Size(52, 21);
            this.mTextBoxArbeitszeitExklPaueseVon.TabIndex = 315;
            this.mTextBoxArbeitszeitExklPaueseVon.Text = " ";
            this.mTextBoxArbeitszeitExklPaueseVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mTextBoxArbeitszeitExklPaueseVon.WordWrap = false;
            this.mTextBoxArbeitszeitExklPaueseVon.Leave += new System.EventHandler(this.mTextBoxArbeitszeitExklPaueseVon_Leave);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(100, 24);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(73, 22);
            this.ultraLabel8.TabIndex = 323;
            this.ultraLabel8.Text = "kleinergleich:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(19, 24);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(77, 22);
            this.ultraLabel4.TabIndex = 319;
            this.ultraLabel4.Text = "grössergleich:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 69);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(144, 16);
            this.ultraLabel5.TabIndex = 322;
            this.ultraLabel5.Text = "Mitarbeiter";
            this.ultraLabel5.Click += new System.EventHandler(this.ultraLabel5_Click);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(175, 21);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(144, 16);
            this.ultraLabel2.TabIndex = 317;
            this.ultraLabel2.Text = "Bis";
            this.ultraLabel2.Click += new System.EventHandler(this.ultraLabel2_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 21);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(144, 16);
            this.ultraLabel1.TabIndex = 316;
            this.ultraLabel1.Text = "Von";
            this.ultraLabel1.Click += new System.EventHandler(this.ultraLabel1_Click);
            // 
            // mFilterBisDatum
            // 
            this.mFilterBisDatum.Location = new System.Drawing.Point(175, 41);
            this.mFilterBisDatum.Name = "mFilterBisDatum";
            this.mFilterBisDatum.Size = new System.Drawing.Size(144, 21);
            this.mFilterBisDatum.TabIndex = 315;
            this.mFilterBisDatum.AfterCloseUp += new System.EventHandler(this.mFilterBisDatum_AfterCloseUp);
            // 
            // mFilterVonDatum
            // 
            this.mFilterVonDatum.Location = new System.Drawing.Point(8, 41);
            this.mFilterVonDatum.Name = "mFilterVonDatum";
            this.mFilterVonDatum.Size = new System.Drawing.Size(144, 21);
            this.mFilterVonDatum.TabIndex = 313;
            this.mFilterVonDatum.AfterCloseUp += new System.EventHandler(this.mFilterVonDatum_AfterCloseUp);
            // 
            // mGroupBoxInhalt
            // 
            this.mGroupBoxInhalt.Controls.Add(this.mUltraTabControlFunktionen);
            this.mGroupBoxInhalt.Controls.Add(this.ultraGroupBox1);
            this.mGroupBoxInhalt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGroupBoxInhalt.Location = new System.Drawing.Point(0, 0);
            this.mGroupBoxInhalt.Name = "mGroupBoxInhalt";
            this.mGroupBoxInhalt.Size = new System.Drawing.Size(884, 548);
            this.mGroupBoxInhalt.TabIndex = 314;
            // 
            // mUltraTabControlFunktionen
            // 
            this.mUltraTabControlFunktionen.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mUltraTabControlFunktionen.Controls.Add(this.ultraTabPageControl1);
            this.mUltraTabControlFunktionen.Controls.Add(this.ultraTabPageControl2);
            this.mUltraTabControlFunktionen.Controls.Add(this.ultraTabPageControl3);
            this.mUltraTabControlFunktionen.Controls.Add(this.ultraTabPageControl4);
            this.mUltraTabControlFunktionen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUltraTabControlFunktionen.Location = new System.Drawing.Point(3, 133);
            this.mUltraTabControlFunktionen.Name = "mUltraTabControlFunktionen";
            this.mUltraTabControlFunktionen.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.mUltraTabControlFunktionen.Size = new System.Drawing.Size(878, 412);
            this.mUltraTabControlFunktionen.TabIndex = 316;
            ultraTab1.Key = "FindenVonErfassungslücken";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "Finden von Erfassungslücken";
            ultraTab2.Key = "KontrolleBezahltePausenProTag";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "Kontrolle bezahlte Pausen pro Tag";
            ultraTab3.Key = "EinhaltungArbeitsunterbrechung";
            ultraTab3.TabPage = this.ultraTabPageControl4;
            ultraTab3.Text = "Einhaltung Arbeitsunterbrechung";
            ultraTab4.Key = "Pausenregeln";
            ultraTab4.TabPage = this.ultraTabPageControl2;
            ultraTab4.Text = "Bezahlte Pausen";
            ultraTab4.Visible = false;
            this.mUltraTabControlFunktionen.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.mUltraTabControlFunktionen.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mUltraTabControlFunktionen_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(874, 386);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.mLinkLabelKonfiguration);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.mDropDownMehrfachAuswahlMitarbeiter);
            this.ultraGroupBox1.Controls.Add(this.mFilterVonDatum);
            this.ultraGroupBox1.Controls.Add(this.mFilterBisDatum);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(878, 130);
            this.ultraGroupBox1.TabIndex = 317;
            this.ultraGroupBox1.Text = "Filter";
            this.ultraGroupBox1.Click += new System.EventHandler(this.ultraGroupBox1_Click);
            // 
            // mLinkLabelKonfiguration
            // 
            this.mLinkLabelKonfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mLinkLabelKonfiguration.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mLinkLabelKonfiguration.Location = new System.Drawing.Point(732, 105);
            this.mLinkLabelKonfiguration.Name = "mLinkLabelKonfiguration";
            this.mLinkLabelKonfiguration.Size = new System.Drawing.Size(140, 22);
            this.mLinkLabelKonfiguration.TabIndex = 330;
            this.mLinkLabelKonfiguration.TabStop = true;
            this.mLinkLabelKonfiguration.Text = "Konfiguration des Plugins";
            this.mLinkLabelKonfiguration.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.mLinkLabelKonfiguration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelKonfiguration_LinkClicked);
            // 
            // mDropDownMehrfachAuswahlMitarbeiter
            // 
            this.mDropDownMehrfachAuswahlMitarbeiter._DarfAuchLeerSein = true;
            this.mDropDownMehrfachAuswahlMitarbeiter._MarkierteEinträge = ((System.Collections.Generic.List<object>)(resources.GetObject("mDropDownMehrfachAuswahlMitarbeiter._MarkierteEinträge")));
            this.mDropDownMehrfachAuswahlMitarbeiter._Trennzeichen = "";
            this.mDropDownMehrfachAuswahlMitarbeiter.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.mDropDownMehrfachAuswahlMitarbeiter.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mDropDownMehrfachAuswahlMitarbeiter.CheckedListSettings.CheckBoxAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.mDropDownMehrfachAuswahlMitarbeiter.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this.mDropDownMehrfachAuswahlMitarbeiter.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            this.mDropDownMehrfachAuswahlMitarbeiter.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
            this.mDropDownMehrfachAuswahlMitarbeiter.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.mDropDownMehrfachAuswahlMitarbeiter.Location = new System.Drawing.Point(8, 90);
            this.mDropDownMehrfachAuswahlMitarbeiter.MaxDropDownItems = 20;
            this.mDropDownMehrfachAuswahlMitarbeiter.Name = "mDropDownMehrfachAuswahlMitarbeiter";
            this.mDropDownMehrfachAuswahlMitarbeiter.NullText = "<Alle>";
            this.mDropDownMehrfachAuswahlMitarbeiter.Size = new System.Drawing.Size(144, 21);
            this.mDropDownMehrfachAuswahlMitarbeiter.TabIndex = 321;
            this.mDropDownMehrfachAuswahlMitarbeiter.AfterCloseUp += new System.EventHandler(this.mDropDownMehrfachAuswahlMitarbeiter_AfterCloseUp);
            // 
            // P5038_Zeitkontrolle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(884, 548);
            this.Controls.Add(this.mGroupBoxInhalt);
            this.MinimumSize = new System.Drawing.Size(550, 39);
            this.Name = "P5038_Zeitkontrolle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zeitkontrolle";
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGridZeiterfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceZeiterfassungPrüfen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaximaleLänge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMinimaleLänge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxKeinePrüfungInZeitraum)).EndInit();
            this.mUltraGroupBoxKeinePrüfungInZeitraum.ResumeLayout(false);
            this.mUltraGroupBoxKeinePrüfungInZeitraum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAusserhalbBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAusserhalbVon)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGridPausenProTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourcePausenProTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox11)).EndInit();
            this.ultraGroupBox11.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGridUnterbrüche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceUnterbruchsPrüfung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            this.ultraGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMindestUnterbruch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ultraGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInnerhalbBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInnerhalbVon)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGridPausenregeln)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceMindestPausen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).EndInit();
            this.ultraGroupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
            this.ultraGroupBox9.ResumeLayout(false);
            this.ultraGroupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMindestPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitExklPaueseBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitExklPaueseVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFilterBisDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFilterVonDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxInhalt)).EndInit();
            this.mGroupBoxInhalt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControlFunktionen)).EndInit();
            this.mUltraTabControlFunktionen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDropDownMehrfachAuswahlMitarbeiter)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
