using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Import GRENKE Debitorenmanagement
    /// </summary>
    public partial class P5017_GRENKE : BasisDialog, IBericht
    {

        #region Windows Form-Designer generierter Code

        /// <summary>
        /// Builds the tabs and grids. Band and column keys must match the property names of
        /// GRENKE.Datensatz and Protokoll.Eintrag. NewColumnLoadStyle.Hide keeps any property
        /// without a column here out of view.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Datensatz", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZeilenNr");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Buchungsdatum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungsNr");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZahlungsNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ESR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Debitorname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ankaufsart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BetragUrsprung");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BetragAnteilig");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BetragMwStAufAnteil");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Notiz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Währung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Vorgang");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VorgangsAktion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VorgangsAktionAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktivkonto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AktivkontoNrBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnIcon", 0);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Eintrag", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Text");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Typ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnIcon", 0);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Datensatz", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZeilenNr");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Buchungsdatum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungsNr");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZahlungsNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ESR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Debitorname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ankaufsart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BetragUrsprung");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BetragAnteilig");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BetragMwStAufAnteil");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Notiz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Währung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Vorgang");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VorgangsAktion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VorgangsAktionAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktivkonto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AktivkontoNrBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnIcon", 0);
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Datensatz", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZeilenNr");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Buchungsdatum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungsNr");
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZahlungsNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ESR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Debitorname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ankaufsart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BetragUrsprung");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BetragAnteilig");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BetragMwStAufAnteil");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Notiz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Währung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Vorgang");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktion");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VorgangsAktion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VorgangsAktionAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktivkonto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AktivkontoNrBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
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
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5017_GRENKE));
            this.mUltraTabPageControlRohdaten = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mLinkLabelCsvDatei = new System.Windows.Forms.LinkLabel();
            this.mPictureBoxExcelGrenkeDaten = new System.Windows.Forms.PictureBox();
            this.mPictureBoxExcelProtokoll = new System.Windows.Forms.PictureBox();
            this.mGridRohdaten = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceRohdaten = new System.Windows.Forms.BindingSource(this.components);
            this.mGridProtokoll = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceProtokoll = new System.Windows.Forms.BindingSource(this.components);
            this.mTextBoxGRENKEcsvDatei = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mUltraTabPageControlValidierung = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mPictureBoxExcelValidierung = new System.Windows.Forms.PictureBox();
            this.mGridValidierung = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceValidierung = new System.Windows.Forms.BindingSource(this.components);
            this.mUltraTabPageControlZahlungen = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mPictureBoxExcelZahlungen = new System.Windows.Forms.PictureBox();
            this.mGridZahlungen = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceZahlungen = new System.Windows.Forms.BindingSource(this.components);
            this.mUltraTabPageControlImportExport = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mUltraTabControlVorschauProtokoll = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.mUltraGroupBoxInfo = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraTabPageControlKonfiguration = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mPropertyGridKonfiguration = new System.Windows.Forms.PropertyGrid();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.mUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.mUltraGridFilterUIProvider = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.mUltraTabPageControlRohdaten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxExcelGrenkeDaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxExcelProtokoll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridRohdaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceRohdaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridProtokoll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceProtokoll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGRENKEcsvDatei)).BeginInit();
            this.mUltraTabPageControlValidierung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxExcelValidierung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridValidierung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceValidierung)).BeginInit();
            this.mUltraTabPageControlZahlungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxExcelZahlungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridZahlungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceZahlungen)).BeginInit();
            this.mUltraTabPageControlImportExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControlVorschauProtokoll)).BeginInit();
            this.mUltraTabControlVorschauProtokoll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxInfo)).BeginInit();
            this.mUltraTabPageControlKonfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).BeginInit();
            this.mUltraTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // mUltraTabPageControlRohdaten
            // 
            this.mUltraTabPageControlRohdaten.Controls.Add(this.mLinkLabelCsvDatei);
            this.mUltraTabPageControlRohdaten.Controls.Add(this.mPictureBoxExcelGrenkeDaten);
            this.mUltraTabPageControlRohdaten.Controls.Add(this.mPictureBoxExcelProtokoll);
            this.mUltraTabPageControlRohdaten.Controls.Add(this.mGridRohdaten);
            this.mUltraTabPageControlRohdaten.Controls.Add(this.mGridProtokoll);
            this.mUltraTabPageControlRohdaten.Controls.Add(this.mTextBoxGRENKEcsvDatei);
            this.mUltraTabPageControlRohdaten.Location = new System.Drawing.Point(1, 23);
            this.mUltraTabPageControlRohdaten.Name = "mUltraTabPageControlRohdaten";
            this.mUltraTabPageControlRohdaten.Size = new System.Drawing.Size(912, 506);
            // 
            // mLinkLabelCsvDatei
            // 
            this.mLinkLabelCsvDatei.AutoSize = true;
            this.mLinkLabelCsvDatei.BackColor = System.Drawing.Color.Transparent;
            this.mLinkLabelCsvDatei.Location = new System.Drawing.Point(10, 13);
            this.mLinkLabelCsvDatei.Name = "mLinkLabelCsvDatei";
            this.mLinkLabelCsvDatei.Size = new System.Drawing.Size(221, 13);
            this.mLinkLabelCsvDatei.TabIndex = 321;
            this.mLinkLabelCsvDatei.TabStop = true;
            this.mLinkLabelCsvDatei.Text = "GRENKE CSV-Datei selektieren und einlesen";
            this.mLinkLabelCsvDatei.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelCsvDatei_LinkClicked);
            // 
            // mPictureBoxExcelGrenkeDaten
            // 
            this.mPictureBoxExcelGrenkeDaten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mPictureBoxExcelGrenkeDaten.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxExcelGrenkeDaten.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPictureBoxExcelGrenkeDaten.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_16;
            this.mPictureBoxExcelGrenkeDaten.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mPictureBoxExcelGrenkeDaten.Location = new System.Drawing.Point(890, 199);
            this.mPictureBoxExcelGrenkeDaten.Name = "mPictureBoxExcelGrenkeDaten";
            this.mPictureBoxExcelGrenkeDaten.Size = new System.Drawing.Size(16, 16);
            this.mPictureBoxExcelGrenkeDaten.TabIndex = 320;
            this.mPictureBoxExcelGrenkeDaten.TabStop = false;
            this.toolTip1.SetToolTip(this.mPictureBoxExcelGrenkeDaten, "Nach Excel exportieren");
            this.mPictureBoxExcelGrenkeDaten.Click += new System.EventHandler(this.mPictureBoxExcelGrenkeDaten_Click);
            // 
            // mPictureBoxExcelProtokoll
            // 
            this.mPictureBoxExcelProtokoll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mPictureBoxExcelProtokoll.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxExcelProtokoll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPictureBoxExcelProtokoll.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_16;
            this.mPictureBoxExcelProtokoll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mPictureBoxExcelProtokoll.Location = new System.Drawing.Point(890, 67);
            this.mPictureBoxExcelProtokoll.Name = "mPictureBoxExcelProtokoll";
            this.mPictureBoxExcelProtokoll.Size = new System.Drawing.Size(16, 16);
            this.mPictureBoxExcelProtokoll.TabIndex = 318;
            this.mPictureBoxExcelProtokoll.TabStop = false;
            this.toolTip1.SetToolTip(this.mPictureBoxExcelProtokoll, "Protokoll nach Excel exportieren");
            this.mPictureBoxExcelProtokoll.Click += new System.EventHandler(this.mPictureBoxExcelProtokoll_Click);
            // 
            // mGridRohdaten
            // 
            this.mGridRohdaten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mGridRohdaten.DataSource = this.mBindingSourceRohdaten;
            appearance20.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance20.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance20.BorderColor = System.Drawing.Color.Gray;
            this.mGridRohdaten.DisplayLayout.Appearance = appearance20;
            appearance25.TextHAlignAsString = "Right";
            ultraGridColumn1.CellAppearance = appearance25;
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn1.Header.Appearance = appearance21;
            ultraGridColumn1.Header.Caption = "Zeilen-Nr";
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 59;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.Width = 92;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance1;
            ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn3.Header.Appearance = appearance24;
            ultraGridColumn3.Header.Caption = "Rechnungs-Nr";
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.Width = 81;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn5.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Width = 58;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn6.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Width = 87;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn7.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn7.Header.Caption = "Kunden-Nr";
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.Width = 67;
            ultraGridColumn84.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn84.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn84.Header.VisiblePosition = 9;
            ultraGridColumn84.Width = 61;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance2;
            ultraGridColumn8.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance22.TextHAlignAsString = "Right";
            ultraGridColumn8.Header.Appearance = appearance22;
            ultraGridColumn8.Header.Caption = "Ursprungsbetrag";
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn8.Width = 96;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance3;
            ultraGridColumn9.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance23.TextHAlignAsString = "Right";
            ultraGridColumn9.Header.Appearance = appearance23;
            ultraGridColumn9.Header.Caption = "Anteiliger Betrag";
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance4;
            ultraGridColumn10.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn10.Header.Appearance = appearance18;
            ultraGridColumn10.Header.Caption = "MwSt Anteiliger Betrag";
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn11.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn11.Header.VisiblePosition = 13;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn12.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn12.Header.VisiblePosition = 14;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn13.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn13.Header.VisiblePosition = 15;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn14.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn14.Header.Caption = "Status";
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Width = 190;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn15.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn15.Header.VisiblePosition = 18;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 19;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn17.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn17.Header.Caption = "Vorgang Aktion";
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn18.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn18.Header.VisiblePosition = 20;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn19.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn19.Header.Caption = "Aktivkonto";
            ultraGridColumn19.Header.VisiblePosition = 17;
            ultraGridColumn20.Header.VisiblePosition = 21;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 22;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 23;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 24;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 25;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 26;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 27;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.DataType = typeof(System.Drawing.Bitmap);
            ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn27.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn27.Header.Caption = "";
            ultraGridColumn27.Header.VisiblePosition = 0;
            ultraGridColumn27.MaxWidth = 20;
            ultraGridColumn27.MinWidth = 15;
            ultraGridColumn27.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            ultraGridColumn27.Width = 20;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn84,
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
            ultraGridColumn27});
            appearance5.FontData.BoldAsString = "True";
            ultraGridBand1.Header.Appearance = appearance5;
            ultraGridBand1.Header.Caption = "GRENKE Daten";
            ultraGridBand1.HeaderVisible = true;
            this.mGridRohdaten.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridRohdaten.DisplayLayout.InterBandSpacing = 10;
            this.mGridRohdaten.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridRohdaten.DisplayLayout.MaxBandDepth = 1;
            this.mGridRohdaten.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridRohdaten.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridRohdaten.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridRohdaten.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance6.BackColor = System.Drawing.Color.DarkGray;
            this.mGridRohdaten.DisplayLayout.Override.AddRowAppearance = appearance6;
            this.mGridRohdaten.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridRohdaten.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridRohdaten.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridRohdaten.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridRohdaten.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.mGridRohdaten.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridRohdaten.DisplayLayout.Override.EditCellAppearance = appearance8;
            this.mGridRohdaten.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Row;
            this.mGridRohdaten.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridRohdaten.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Edit;
            this.mGridRohdaten.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Custom;
            this.mGridRohdaten.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridRohdaten.DisplayLayout.Override.FilterRowAppearance = appearance9;
            this.mGridRohdaten.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance10.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance10.BackColor2 = System.Drawing.Color.LightGray;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.ForeColor = System.Drawing.Color.Black;
            appearance10.TextHAlignAsString = "Left";
            appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.mGridRohdaten.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.mGridRohdaten.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridRohdaten.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridRohdaten.DisplayLayout.Override.RowSelectorAppearance = appearance12;
            this.mGridRohdaten.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridRohdaten.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridRohdaten.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridRohdaten.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance13.BackColor = System.Drawing.Color.LightGray;
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.mGridRohdaten.DisplayLayout.Override.SelectedRowAppearance = appearance13;
            this.mGridRohdaten.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.mGridRohdaten.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.mGridRohdaten.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.CellsAndRows;
            this.mGridRohdaten.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.mGridRohdaten.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridRohdaten.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridRohdaten.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGridRohdaten.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridRohdaten.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridRohdaten.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mGridRohdaten.Location = new System.Drawing.Point(10, 199);
            this.mGridRohdaten.Name = "mGridRohdaten";
            this.mGridRohdaten.Size = new System.Drawing.Size(874, 299);
            this.mGridRohdaten.TabIndex = 5;
            this.mGridRohdaten.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridRohdaten_InitializeRow);
            // 
            // mBindingSourceRohdaten
            // 
            this.mBindingSourceRohdaten.DataSource = typeof(GRENKE.Datensatz);
            // 
            // mGridProtokoll
            // 
            this.mGridProtokoll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mGridProtokoll.DataSource = this.mBindingSourceProtokoll;
            appearance26.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance26.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance26.BorderColor = System.Drawing.Color.Gray;
            this.mGridProtokoll.DisplayLayout.Appearance = appearance26;
            this.mGridProtokoll.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn28.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn28.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn28.Header.Caption = "Beschreibung";
            ultraGridColumn28.Header.VisiblePosition = 1;
            ultraGridColumn28.Width = 600;
            ultraGridColumn29.Header.VisiblePosition = 2;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 3;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 4;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 5;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 6;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 7;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.DataType = typeof(System.Drawing.Bitmap);
            ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn35.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn35.Header.Caption = "";
            ultraGridColumn35.Header.VisiblePosition = 0;
            ultraGridColumn35.MaxWidth = 20;
            ultraGridColumn35.MinWidth = 15;
            ultraGridColumn35.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn35.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn35.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            ultraGridColumn35.Width = 20;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35});
            ultraGridBand2.Expandable = false;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance27.FontData.BoldAsString = "True";
            appearance27.Image = "ThumbnailLoadingHS.png";
            ultraGridBand2.Header.Appearance = appearance27;
            ultraGridBand2.Header.Caption = "Protokoll";
            ultraGridBand2.HeaderVisible = true;
            ultraGridBand2.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.mGridProtokoll.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mGridProtokoll.DisplayLayout.InterBandSpacing = 10;
            this.mGridProtokoll.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridProtokoll.DisplayLayout.MaxBandDepth = 1;
            this.mGridProtokoll.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridProtokoll.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridProtokoll.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridProtokoll.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance28.BackColor = System.Drawing.Color.DarkGray;
            this.mGridProtokoll.DisplayLayout.Override.AddRowAppearance = appearance28;
            this.mGridProtokoll.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridProtokoll.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridProtokoll.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridProtokoll.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridProtokoll.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance29.BackColor = System.Drawing.Color.Transparent;
            this.mGridProtokoll.DisplayLayout.Override.CardAreaAppearance = appearance29;
            appearance30.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridProtokoll.DisplayLayout.Override.EditCellAppearance = appearance30;
            this.mGridProtokoll.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Row;
            this.mGridProtokoll.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridProtokoll.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Edit;
            this.mGridProtokoll.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Custom;
            this.mGridProtokoll.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridProtokoll.DisplayLayout.Override.FilterRowAppearance = appearance31;
            this.mGridProtokoll.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance32.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance32.BackColor2 = System.Drawing.Color.LightGray;
            appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.ForeColor = System.Drawing.Color.Black;
            appearance32.TextHAlignAsString = "Left";
            appearance32.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.mGridProtokoll.DisplayLayout.Override.HeaderAppearance = appearance32;
            this.mGridProtokoll.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            appearance33.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridProtokoll.DisplayLayout.Override.RowAppearance = appearance33;
            appearance34.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridProtokoll.DisplayLayout.Override.RowSelectorAppearance = appearance34;
            this.mGridProtokoll.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridProtokoll.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridProtokoll.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridProtokoll.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance35.BackColor = System.Drawing.Color.LightGray;
            appearance35.ForeColor = System.Drawing.Color.Black;
            this.mGridProtokoll.DisplayLayout.Override.SelectedRowAppearance = appearance35;
            this.mGridProtokoll.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.mGridProtokoll.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.mGridProtokoll.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.CellsAndRows;
            this.mGridProtokoll.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.mGridProtokoll.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridProtokoll.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridProtokoll.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGridProtokoll.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridProtokoll.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridProtokoll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mGridProtokoll.Location = new System.Drawing.Point(9, 67);
            this.mGridProtokoll.Name = "mGridProtokoll";
            this.mGridProtokoll.Size = new System.Drawing.Size(875, 110);
            this.mGridProtokoll.TabIndex = 3;
            this.mGridProtokoll.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridLogEinträge_InitializeRow);
            // 
            // mBindingSourceProtokoll
            // 
            this.mBindingSourceProtokoll.DataSource = typeof(Protokoll.Eintrag);
            // 
            // mTextBoxGRENKEcsvDatei
            // 
            this.mTextBoxGRENKEcsvDatei.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mTextBoxGRENKEcsvDatei.Appearance.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxGRENKEcsvDatei.Appearance.TextHAlignAsString = "Left";
            this.mTextBoxGRENKEcsvDatei.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxGRENKEcsvDatei.Location = new System.Drawing.Point(10, 28);
            this.mTextBoxGRENKEcsvDatei.Name = "mTextBoxGRENKEcsvDatei";
            this.mTextBoxGRENKEcsvDatei.ReadOnly = true;
            this.mTextBoxGRENKEcsvDatei.Size = new System.Drawing.Size(874, 21);
            this.mTextBoxGRENKEcsvDatei.TabIndex = 312;
            this.mTextBoxGRENKEcsvDatei.TabStop = false;
            // 
            // mUltraTabPageControlValidierung
            // 
            this.mUltraTabPageControlValidierung.Controls.Add(this.mPictureBoxExcelValidierung);
            this.mUltraTabPageControlValidierung.Controls.Add(this.mGridValidierung);
            this.mUltraTabPageControlValidierung.Location = new System.Drawing.Point(-10000, -10000);
            this.mUltraTabPageControlValidierung.Name = "mUltraTabPageControlValidierung";
            this.mUltraTabPageControlValidierung.Size = new System.Drawing.Size(912, 506);
            // 
            // mPictureBoxExcelValidierung
            // 
            this.mPictureBoxExcelValidierung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mPictureBoxExcelValidierung.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxExcelValidierung.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPictureBoxExcelValidierung.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_16;
            this.mPictureBoxExcelValidierung.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mPictureBoxExcelValidierung.Location = new System.Drawing.Point(890, 13);
            this.mPictureBoxExcelValidierung.Name = "mPictureBoxExcelValidierung";
            this.mPictureBoxExcelValidierung.Size = new System.Drawing.Size(16, 16);
            this.mPictureBoxExcelValidierung.TabIndex = 321;
            this.mPictureBoxExcelValidierung.TabStop = false;
            this.toolTip1.SetToolTip(this.mPictureBoxExcelValidierung, "Nach Excel exportieren");
            this.mPictureBoxExcelValidierung.Click += new System.EventHandler(this.mPictureBoxExcelValidierung_Click);
            // 
            // mGridValidierung
            // 
            this.mGridValidierung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mGridValidierung.DataSource = this.mBindingSourceValidierung;
            appearance36.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance36.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance36.BorderColor = System.Drawing.Color.Gray;
            this.mGridValidierung.DisplayLayout.Appearance = appearance36;
            appearance37.TextHAlignAsString = "Right";
            ultraGridColumn36.CellAppearance = appearance37;
            appearance38.TextHAlignAsString = "Right";
            ultraGridColumn36.Header.Appearance = appearance38;
            ultraGridColumn36.Header.Caption = "Zeilen-Nr";
            ultraGridColumn36.Header.VisiblePosition = 2;
            ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn37.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn37.Header.Caption = "Datum";
            ultraGridColumn37.Header.VisiblePosition = 10;
            ultraGridColumn37.Width = 92;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance39.TextHAlignAsString = "Right";
            ultraGridColumn38.CellAppearance = appearance39;
            ultraGridColumn38.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance40.TextHAlignAsString = "Right";
            ultraGridColumn38.Header.Appearance = appearance40;
            ultraGridColumn38.Header.Caption = "Rechnungs-Nr";
            ultraGridColumn38.Header.VisiblePosition = 4;
            ultraGridColumn38.Width = 81;
            ultraGridColumn39.Header.VisiblePosition = 3;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn40.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn40.Header.VisiblePosition = 5;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn40.Width = 58;
            ultraGridColumn41.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn41.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn41.Header.Caption = "Kunde";
            ultraGridColumn41.Header.VisiblePosition = 6;
            ultraGridColumn41.Width = 87;
            ultraGridColumn42.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn42.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn42.Header.Caption = "Kunden-Nr";
            ultraGridColumn42.Header.VisiblePosition = 7;
            ultraGridColumn42.Width = 67;
            ultraGridColumn43.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn43.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn43.Header.VisiblePosition = 13;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn43.Width = 61;
            ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance41.TextHAlignAsString = "Right";
            ultraGridColumn44.CellAppearance = appearance41;
            ultraGridColumn44.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance42.TextHAlignAsString = "Right";
            ultraGridColumn44.Header.Appearance = appearance42;
            ultraGridColumn44.Header.Caption = "Ursprungsbetrag";
            ultraGridColumn44.Header.VisiblePosition = 14;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn44.Width = 96;
            ultraGridColumn45.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance43.TextHAlignAsString = "Right";
            ultraGridColumn45.CellAppearance = appearance43;
            ultraGridColumn45.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance44.TextHAlignAsString = "Right";
            ultraGridColumn45.Header.Appearance = appearance44;
            ultraGridColumn45.Header.Caption = "Betrag";
            ultraGridColumn45.Header.VisiblePosition = 11;
            ultraGridColumn46.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance45.TextHAlignAsString = "Right";
            ultraGridColumn46.CellAppearance = appearance45;
            ultraGridColumn46.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance46.TextHAlignAsString = "Right";
            ultraGridColumn46.Header.Appearance = appearance46;
            ultraGridColumn46.Header.Caption = "MwSt Anteiliger Betrag";
            ultraGridColumn46.Header.VisiblePosition = 15;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn47.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn47.Header.VisiblePosition = 16;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn48.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn48.Header.VisiblePosition = 12;
            ultraGridColumn49.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn49.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn49.Header.VisiblePosition = 17;
            ultraGridColumn50.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn50.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn50.Header.Caption = "Status";
            ultraGridColumn50.Header.VisiblePosition = 1;
            ultraGridColumn50.Width = 190;
            ultraGridColumn51.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn51.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn51.Header.VisiblePosition = 20;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 21;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn53.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn53.Header.Caption = "Vorgang Aktion";
            ultraGridColumn53.Header.VisiblePosition = 18;
            ultraGridColumn54.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn54.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn54.Header.VisiblePosition = 22;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn55.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn55.Header.Caption = "Aktivkonto";
            ultraGridColumn55.Header.VisiblePosition = 19;
            ultraGridColumn56.Header.Caption = "Projekt-Nr";
            ultraGridColumn56.Header.VisiblePosition = 8;
            ultraGridColumn57.Header.Caption = "Projekt";
            ultraGridColumn57.Header.VisiblePosition = 9;
            ultraGridColumn58.Header.VisiblePosition = 23;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 24;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 25;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 26;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 27;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.DataType = typeof(System.Drawing.Bitmap);
            ultraGridColumn63.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn63.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn63.Header.Caption = "";
            ultraGridColumn63.Header.VisiblePosition = 0;
            ultraGridColumn63.MaxWidth = 20;
            ultraGridColumn63.MinWidth = 15;
            ultraGridColumn63.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            ultraGridColumn63.Width = 20;
            ultraGridBand3.Columns.AddRange(new object[] {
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
            ultraGridColumn63});
            appearance47.FontData.BoldAsString = "True";
            ultraGridBand3.Header.Appearance = appearance47;
            ultraGridBand3.Header.Caption = "GRENKE Daten";
            ultraGridBand3.HeaderVisible = true;
            this.mGridValidierung.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.mGridValidierung.DisplayLayout.InterBandSpacing = 10;
            this.mGridValidierung.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridValidierung.DisplayLayout.MaxBandDepth = 1;
            this.mGridValidierung.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridValidierung.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridValidierung.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridValidierung.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance48.BackColor = System.Drawing.Color.DarkGray;
            this.mGridValidierung.DisplayLayout.Override.AddRowAppearance = appearance48;
            this.mGridValidierung.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridValidierung.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridValidierung.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridValidierung.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridValidierung.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance49.BackColor = System.Drawing.Color.Transparent;
            this.mGridValidierung.DisplayLayout.Override.CardAreaAppearance = appearance49;
            appearance50.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridValidierung.DisplayLayout.Override.EditCellAppearance = appearance50;
            this.mGridValidierung.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Row;
            this.mGridValidierung.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridValidierung.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Edit;
            this.mGridValidierung.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Custom;
            this.mGridValidierung.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance51.BackColor = System.Drawing.Color.White;
            appearance51.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance51.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridValidierung.DisplayLayout.Override.FilterRowAppearance = appearance51;
            this.mGridValidierung.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance52.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance52.BackColor2 = System.Drawing.Color.LightGray;
            appearance52.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance52.ForeColor = System.Drawing.Color.Black;
            appearance52.TextHAlignAsString = "Left";
            appearance52.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.mGridValidierung.DisplayLayout.Override.HeaderAppearance = appearance52;
            this.mGridValidierung.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance53.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridValidierung.DisplayLayout.Override.RowAppearance = appearance53;
            appearance54.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridValidierung.DisplayLayout.Override.RowSelectorAppearance = appearance54;
            this.mGridValidierung.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridValidierung.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridValidierung.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridValidierung.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance55.BackColor = System.Drawing.Color.LightGray;
            appearance55.ForeColor = System.Drawing.Color.Black;
            this.mGridValidierung.DisplayLayout.Override.SelectedRowAppearance = appearance55;
            this.mGridValidierung.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.mGridValidierung.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.mGridValidierung.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.CellsAndRows;
            this.mGridValidierung.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.mGridValidierung.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridValidierung.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridValidierung.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGridValidierung.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridValidierung.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridValidierung.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mGridValidierung.Location = new System.Drawing.Point(10, 13);
            this.mGridValidierung.Name = "mGridValidierung";
            this.mGridValidierung.Size = new System.Drawing.Size(874, 480);
            this.mGridValidierung.TabIndex = 6;
            this.mGridValidierung.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridValidierung_InitializeRow);
            // 
            // mBindingSourceValidierung
            // 
            this.mBindingSourceValidierung.DataSource = typeof(GRENKE.Datensatz);
            // 
            // mUltraTabPageControlZahlungen
            // 
            this.mUltraTabPageControlZahlungen.Controls.Add(this.mPictureBoxExcelZahlungen);
            this.mUltraTabPageControlZahlungen.Controls.Add(this.mGridZahlungen);
            this.mUltraTabPageControlZahlungen.Location = new System.Drawing.Point(-10000, -10000);
            this.mUltraTabPageControlZahlungen.Name = "mUltraTabPageControlZahlungen";
            this.mUltraTabPageControlZahlungen.Size = new System.Drawing.Size(912, 506);
            // 
            // mPictureBoxExcelZahlungen
            // 
            this.mPictureBoxExcelZahlungen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mPictureBoxExcelZahlungen.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxExcelZahlungen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPictureBoxExcelZahlungen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_16;
            this.mPictureBoxExcelZahlungen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mPictureBoxExcelZahlungen.Location = new System.Drawing.Point(890, 14);
            this.mPictureBoxExcelZahlungen.Name = "mPictureBoxExcelZahlungen";
            this.mPictureBoxExcelZahlungen.Size = new System.Drawing.Size(16, 16);
            this.mPictureBoxExcelZahlungen.TabIndex = 322;
            this.mPictureBoxExcelZahlungen.TabStop = false;
            this.toolTip1.SetToolTip(this.mPictureBoxExcelZahlungen, "Nach Excel exportieren");
            this.mPictureBoxExcelZahlungen.Click += new System.EventHandler(this.mPictureBoxExcelZahlungen_Click);
            // 
            // mGridZahlungen
            // 
            this.mGridZahlungen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mGridZahlungen.DataSource = this.mBindingSourceZahlungen;
            appearance56.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance56.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance56.BorderColor = System.Drawing.Color.Gray;
            this.mGridZahlungen.DisplayLayout.Appearance = appearance56;
            ultraGridColumn64.Header.VisiblePosition = 0;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn65.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn65.Header.Caption = "Datum";
            ultraGridColumn65.Header.VisiblePosition = 9;
            ultraGridColumn65.Width = 92;
            ultraGridColumn66.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance57.TextHAlignAsString = "Right";
            ultraGridColumn66.CellAppearance = appearance57;
            ultraGridColumn66.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance58.TextHAlignAsString = "Right";
            ultraGridColumn66.Header.Appearance = appearance58;
            ultraGridColumn66.Header.Caption = "Rechnungs-Nr";
            ultraGridColumn66.Header.VisiblePosition = 3;
            ultraGridColumn66.Width = 81;
            ultraGridColumn67.Header.Caption = "Zahlungs-Nr";
            ultraGridColumn67.Header.VisiblePosition = 2;
            ultraGridColumn68.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn68.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn68.Header.VisiblePosition = 4;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn68.Width = 58;
            ultraGridColumn69.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn69.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn69.Header.Caption = "Kunde";
            ultraGridColumn69.Header.VisiblePosition = 6;
            ultraGridColumn69.Width = 87;
            ultraGridColumn70.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn70.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn70.Header.Caption = "Kunden-Nr";
            ultraGridColumn70.Header.VisiblePosition = 5;
            ultraGridColumn70.Width = 67;
            ultraGridColumn71.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn71.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn71.Header.VisiblePosition = 13;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn71.Width = 61;
            ultraGridColumn72.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn72.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance59.TextHAlignAsString = "Right";
            ultraGridColumn72.Header.Appearance = appearance59;
            ultraGridColumn72.Header.Caption = "Ursprungsbetrag";
            ultraGridColumn72.Header.VisiblePosition = 14;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn72.Width = 96;
            ultraGridColumn73.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance60.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance60.TextHAlignAsString = "Right";
            ultraGridColumn73.CellAppearance = appearance60;
            ultraGridColumn73.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance61.TextHAlignAsString = "Right";
            ultraGridColumn73.Header.Appearance = appearance61;
            ultraGridColumn73.Header.Caption = "Betrag";
            ultraGridColumn73.Header.VisiblePosition = 10;
            ultraGridColumn74.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance62.TextHAlignAsString = "Right";
            ultraGridColumn74.CellAppearance = appearance62;
            ultraGridColumn74.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance63.TextHAlignAsString = "Right";
            ultraGridColumn74.Header.Appearance = appearance63;
            ultraGridColumn74.Header.Caption = "MwSt Anteiliger Betrag";
            ultraGridColumn74.Header.VisiblePosition = 15;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn75.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn75.Header.VisiblePosition = 16;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn76.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn76.Header.VisiblePosition = 11;
            ultraGridColumn77.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn77.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn77.Header.VisiblePosition = 17;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance64.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.zahlung_16;
            ultraGridColumn78.CellAppearance = appearance64;
            ultraGridColumn78.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn78.Header.Caption = "Status";
            ultraGridColumn78.Header.VisiblePosition = 1;
            ultraGridColumn78.Width = 190;
            ultraGridColumn79.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn79.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn79.Header.VisiblePosition = 19;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 20;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn81.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn81.Header.Caption = "Vorgang Aktion";
            ultraGridColumn81.Header.VisiblePosition = 18;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn82.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn82.Header.VisiblePosition = 21;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn83.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn83.Header.Caption = "Aktivkonto";
            ultraGridColumn83.Header.VisiblePosition = 12;
            ultraGridColumn85.Header.Caption = "Projekt-Nr";
            ultraGridColumn85.Header.VisiblePosition = 7;
            ultraGridColumn86.Header.Caption = "Projekt";
            ultraGridColumn86.Header.VisiblePosition = 8;
            ultraGridColumn87.Header.VisiblePosition = 22;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 23;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 24;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.VisiblePosition = 25;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.Header.VisiblePosition = 26;
            ultraGridColumn91.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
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
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91});
            appearance65.FontData.BoldAsString = "True";
            ultraGridBand4.Header.Appearance = appearance65;
            ultraGridBand4.Header.Caption = "Erzeugte Zahlungen";
            ultraGridBand4.HeaderVisible = true;
            this.mGridZahlungen.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.mGridZahlungen.DisplayLayout.InterBandSpacing = 10;
            this.mGridZahlungen.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridZahlungen.DisplayLayout.MaxBandDepth = 1;
            this.mGridZahlungen.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridZahlungen.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridZahlungen.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridZahlungen.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance66.BackColor = System.Drawing.Color.DarkGray;
            this.mGridZahlungen.DisplayLayout.Override.AddRowAppearance = appearance66;
            this.mGridZahlungen.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridZahlungen.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridZahlungen.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridZahlungen.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridZahlungen.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance67.BackColor = System.Drawing.Color.Transparent;
            this.mGridZahlungen.DisplayLayout.Override.CardAreaAppearance = appearance67;
            appearance68.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridZahlungen.DisplayLayout.Override.EditCellAppearance = appearance68;
            this.mGridZahlungen.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Row;
            this.mGridZahlungen.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridZahlungen.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Edit;
            this.mGridZahlungen.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Custom;
            this.mGridZahlungen.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance69.BackColor = System.Drawing.Color.White;
            appearance69.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance69.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridZahlungen.DisplayLayout.Override.FilterRowAppearance = appearance69;
            this.mGridZahlungen.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance70.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance70.BackColor2 = System.Drawing.Color.LightGray;
            appearance70.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance70.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance70.ForeColor = System.Drawing.Color.Black;
            appearance70.TextHAlignAsString = "Left";
            appearance70.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.mGridZahlungen.DisplayLayout.Override.HeaderAppearance = appearance70;
            this.mGridZahlungen.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance71.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridZahlungen.DisplayLayout.Override.RowAppearance = appearance71;
            appearance72.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridZahlungen.DisplayLayout.Override.RowSelectorAppearance = appearance72;
            this.mGridZahlungen.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridZahlungen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridZahlungen.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridZahlungen.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance73.BackColor = System.Drawing.Color.LightGray;
            appearance73.ForeColor = System.Drawing.Color.Black;
            this.mGridZahlungen.DisplayLayout.Override.SelectedRowAppearance = appearance73;
            this.mGridZahlungen.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.mGridZahlungen.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.mGridZahlungen.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.CellsAndRows;
            this.mGridZahlungen.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.mGridZahlungen.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridZahlungen.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridZahlungen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGridZahlungen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridZahlungen.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGridZahlungen.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mGridZahlungen.Location = new System.Drawing.Point(10, 13);
            this.mGridZahlungen.Name = "mGridZahlungen";
            this.mGridZahlungen.Size = new System.Drawing.Size(874, 480);
            this.mGridZahlungen.TabIndex = 5;
            // 
            // mBindingSourceZahlungen
            // 
            this.mBindingSourceZahlungen.DataSource = typeof(GRENKE.Datensatz);
            // 
            // mUltraTabPageControlImportExport
            // 
            this.mUltraTabPageControlImportExport.Controls.Add(this.mUltraTabControlVorschauProtokoll);
            this.mUltraTabPageControlImportExport.Controls.Add(this.mUltraGroupBoxInfo);
            this.mUltraTabPageControlImportExport.Location = new System.Drawing.Point(1, 23);
            this.mUltraTabPageControlImportExport.Name = "mUltraTabPageControlImportExport";
            this.mUltraTabPageControlImportExport.Size = new System.Drawing.Size(916, 542);
            // 
            // mUltraTabControlVorschauProtokoll
            // 
            this.mUltraTabControlVorschauProtokoll.Controls.Add(this.ultraTabSharedControlsPage2);
            this.mUltraTabControlVorschauProtokoll.Controls.Add(this.mUltraTabPageControlValidierung);
            this.mUltraTabControlVorschauProtokoll.Controls.Add(this.mUltraTabPageControlRohdaten);
            this.mUltraTabControlVorschauProtokoll.Controls.Add(this.mUltraTabPageControlZahlungen);
            this.mUltraTabControlVorschauProtokoll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUltraTabControlVorschauProtokoll.Location = new System.Drawing.Point(0, 10);
            this.mUltraTabControlVorschauProtokoll.Name = "mUltraTabControlVorschauProtokoll";
            this.mUltraTabControlVorschauProtokoll.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.mUltraTabControlVorschauProtokoll.Size = new System.Drawing.Size(916, 532);
            this.mUltraTabControlVorschauProtokoll.TabIndex = 5;
            ultraTab1.TabPage = this.mUltraTabPageControlRohdaten;
            ultraTab1.Text = "1. Daten einlesen";
            ultraTab2.TabPage = this.mUltraTabPageControlValidierung;
            ultraTab2.Text = "2. Zahlungen validieren";
            ultraTab3.TabPage = this.mUltraTabPageControlZahlungen;
            ultraTab3.Text = "3. Zahlungen erzeugen";
            this.mUltraTabControlVorschauProtokoll.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.mUltraTabControlVorschauProtokoll.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mUltraTabControlVorschauProtokoll_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(912, 506);
            // 
            // mUltraGroupBoxInfo
            // 
            this.mUltraGroupBoxInfo.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.mUltraGroupBoxInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.mUltraGroupBoxInfo.Location = new System.Drawing.Point(0, 0);
            this.mUltraGroupBoxInfo.Name = "mUltraGroupBoxInfo";
            this.mUltraGroupBoxInfo.Size = new System.Drawing.Size(916, 10);
            this.mUltraGroupBoxInfo.TabIndex = 4;
            // 
            // mUltraTabPageControlKonfiguration
            // 
            this.mUltraTabPageControlKonfiguration.Controls.Add(this.mPropertyGridKonfiguration);
            this.mUltraTabPageControlKonfiguration.Controls.Add(this.ultraGroupBox1);
            this.mUltraTabPageControlKonfiguration.Location = new System.Drawing.Point(-10000, -10000);
            this.mUltraTabPageControlKonfiguration.Name = "mUltraTabPageControlKonfiguration";
            this.mUltraTabPageControlKonfiguration.Size = new System.Drawing.Size(916, 542);
            // 
            // mPropertyGridKonfiguration
            // 
            this.mPropertyGridKonfiguration.CategoryForeColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsBackColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsForeColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsVisibleIfAvailable = false;
            this.mPropertyGridKonfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPropertyGridKonfiguration.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mPropertyGridKonfiguration.HelpBackColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.Location = new System.Drawing.Point(0, 74);
            this.mPropertyGridKonfiguration.Name = "mPropertyGridKonfiguration";
            this.mPropertyGridKonfiguration.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.mPropertyGridKonfiguration.Size = new System.Drawing.Size(916, 468);
            this.mPropertyGridKonfiguration.TabIndex = 5;
            this.mPropertyGridKonfiguration.ToolbarVisible = false;
            this.mPropertyGridKonfiguration.ViewBackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.pictureBox2);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(916, 74);
            this.ultraGroupBox1.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(42, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(854, 40);
            this.label2.TabIndex = 6;
            this.label2.Text = "Definieren Sie die Dateipfade und weisen Sie jedem Amtskürzel eine Datenbankverbi" +
                "ndung zu. Die Änderungen an der Konfiguration werden erst gespeichert, wenn Sie " +
                "ins Register \'Import/Export\' wechseln!";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            this.pictureBox2.Location = new System.Drawing.Point(20, 14);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // mUltraTabControl
            // 
            this.mUltraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlImportExport);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlKonfiguration);
            this.mUltraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mUltraTabControl.Location = new System.Drawing.Point(0, 75);
            this.mUltraTabControl.Name = "mUltraTabControl";
            this.mUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.mUltraTabControl.Size = new System.Drawing.Size(920, 568);
            this.mUltraTabControl.TabIndex = 0;
            appearance89.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.Forward_Orange;
            ultraTab5.Appearance = appearance89;
            ultraTab5.TabPage = this.mUltraTabPageControlImportExport;
            ultraTab5.Text = "Import";
            appearance90.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.stammdaten_16;
            ultraTab4.Appearance = appearance90;
            ultraTab4.TabPage = this.mUltraTabPageControlKonfiguration;
            ultraTab4.Text = "Konfiguration";
            this.mUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5,
            ultraTab4});
            this.mUltraTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mUltraTabControl_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(916, 542);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.pictureBox3);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(920, 75);
            this.ultraGroupBox2.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            appearance91.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance91;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(99, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(545, 53);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "GRENKE Debitorenmanagement";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(12, 12);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(68, 53);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // mUltraGridFilterUIProvider
            // 
            this.mUltraGridFilterUIProvider.MenuSettings.RightAlignedMenus = true;
            // 
            // P5017_GRENKE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(920, 643);
            this.Controls.Add(this.mUltraTabControl);
            this.Controls.Add(this.ultraGroupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "P5017_GRENKE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Beispielfirma - GRENKE Debitorenmanagement";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BasisDialog_FormClosing);
            this.mUltraTabPageControlRohdaten.ResumeLayout(false);
            this.mUltraTabPageControlRohdaten.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxExcelGrenkeDaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxExcelProtokoll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridRohdaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceRohdaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridProtokoll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceProtokoll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGRENKEcsvDatei)).EndInit();
            this.mUltraTabPageControlValidierung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxExcelValidierung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridValidierung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceValidierung)).EndInit();
            this.mUltraTabPageControlZahlungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxExcelZahlungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGridZahlungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceZahlungen)).EndInit();
            this.mUltraTabPageControlImportExport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControlVorschauProtokoll)).EndInit();
            this.mUltraTabControlVorschauProtokoll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxInfo)).EndInit();
            this.mUltraTabPageControlKonfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).EndInit();
            this.mUltraTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
