#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using System.Windows.Forms;


#endregion


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
	public partial class ProjektKundenSelektion : BasisDialog
	{
      #region Windows Form Designer generated code

      /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
         this.components = new System.ComponentModel.Container();
         ComponentResourceManager resources = new ComponentResourceManager(typeof(ProjektKundenSelektion));
         Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand mComboBoxAnredeDisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxAnredeDisplayLayout_Band0_ValueMemberCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxAnredeDisplayLayout_Band0_DisplayMemberCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxAnredeDisplayLayout_Band0_InstanzCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
         Infragistics.Win.UltraWinGrid.UltraGridBand mComboBoxBriefanredeDisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxBriefanredeDisplayLayout_Band0_ValueMemberCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxBriefanredeDisplayLayout_Band0_DisplayMemberCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxBriefanredeDisplayLayout_Band0_InstanzCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
         Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand mComboBoxOrtDisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxOrtDisplayLayout_Band0_ValueMemberCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxOrtDisplayLayout_Band0_DisplayMemberCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxOrtDisplayLayout_Band0_InstanzCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
         Infragistics.Win.UltraWinGrid.UltraGridBand mComboBoxPostleitzahlDisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxPostleitzahlDisplayLayout_Band0_ValueMemberCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxPostleitzahlDisplayLayout_Band0_DisplayMemberCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxPostleitzahlDisplayLayout_Band0_InstanzCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
         Infragistics.Win.UltraWinGrid.UltraGridBand mComboBoxRechnungsstellerISOLändercodeDisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxRechnungsstellerISOLändercodeDisplayLayout_Band0_ValueMemberCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxRechnungsstellerISOLändercodeDisplayLayout_Band0_DisplayMemberCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxRechnungsstellerISOLändercodeDisplayLayout_Band0_InstanzCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
         Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand mComboBoxKontaktAnredeDisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxKontaktAnredeDisplayLayout_Band0_ValueMemberCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxKontaktAnredeDisplayLayout_Band0_DisplayMemberCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxKontaktAnredeDisplayLayout_Band0_InstanzCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
         Infragistics.Win.UltraWinGrid.UltraGridBand mComboBoxKontaktBriefanredeDisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxKontaktBriefanredeDisplayLayout_Band0_ValueMemberCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxKontaktBriefanredeDisplayLayout_Band0_DisplayMemberCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxKontaktBriefanredeDisplayLayout_Band0_InstanzCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
         Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand mComboBoxKontaktOrtDisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxKontaktOrtDisplayLayout_Band0_ValueMemberCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxKontaktOrtDisplayLayout_Band0_DisplayMemberCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxKontaktOrtDisplayLayout_Band0_InstanzCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
         Infragistics.Win.UltraWinGrid.UltraGridBand mComboBoxKontaktPostleitzahlDisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxKontaktPostleitzahlDisplayLayout_Band0_ValueMemberCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxKontaktPostleitzahlDisplayLayout_Band0_DisplayMemberCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxKontaktPostleitzahlDisplayLayout_Band0_InstanzCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
         Infragistics.Win.UltraWinGrid.UltraGridBand mComboBoxKontaktRechnungsstellerISOLändercodeDisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxKontaktRechnungsstellerISOLändercodeDisplayLayout_Band0_ValueMemberCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxKontaktRechnungsstellerISOLändercodeDisplayLayout_Band0_DisplayMemberCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
         Infragistics.Win.UltraWinGrid.UltraGridColumn mComboBoxKontaktRechnungsstellerISOLändercodeDisplayLayout_Band0_InstanzCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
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
         Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
         Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
         mUltraTabPageControlBestehenderKunde = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         mLinkLabelKeinKunde = new System.Windows.Forms.LinkLabel();
         pictureBox11 = new System.Windows.Forms.PictureBox();
         mLinkLabelNeuerKundeKontakt = new System.Windows.Forms.LinkLabel();
         pictureBox8 = new System.Windows.Forms.PictureBox();
         pictureBox10 = new System.Windows.Forms.PictureBox();
         mLinkLabelNeuerKundeSearchCH = new System.Windows.Forms.LinkLabel();
         mLinkLabelNeuerKundeOrganisation = new System.Windows.Forms.LinkLabel();
         mKundenGridMitHeader = new KundenGridMitHeader();
         pictureBox9 = new System.Windows.Forms.PictureBox();
         pictureBox3 = new System.Windows.Forms.PictureBox();
         ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
         mUltraTabPageControlKontaktperson = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         mPictureBoxAktualisieren = new System.Windows.Forms.PictureBox();
         mKontakteGridMitHeader = new KontakteGridMitHeader();
         mRadioButtonKontaktpersonSelektieren = new System.Windows.Forms.RadioButton();
         mRadioButtonKeineKontaktperson = new System.Windows.Forms.RadioButton();
         pictureBox2 = new System.Windows.Forms.PictureBox();
         ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
         mUltraTabPageControlNeuerKundeOrganisation = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         pictureBox6 = new System.Windows.Forms.PictureBox();
         pictureBox5 = new System.Windows.Forms.PictureBox();
         mTextBoxKontaktpersonTelefon = new TextFeld();
         mBindingSourceKontaktperson = new System.Windows.Forms.BindingSource(this.components);
         label2 = new System.Windows.Forms.Label();
         mLabelKontaktpersonTitel = new System.Windows.Forms.Label();
         mHorizontaleLinieFIBU = new HorizontaleLinie();
         mLabelOrganisation = new System.Windows.Forms.Label();
         pictureBox1 = new System.Windows.Forms.PictureBox();
         ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
         mLabelEMailGeschäft = new System.Windows.Forms.Label();
         mTextBoxEMailGeschäft = new TextFeld();
         mLabelWebseite = new System.Windows.Forms.Label();
         mTextBoxHomepage = new TextFeld();
         mBindingSourceOrganisation = new System.Windows.Forms.BindingSource(this.components);
         mTextBoxFax = new TextFeld();
         mTextBoxTelefon = new TextFeld();
         mLabelFax = new System.Windows.Forms.Label();
         mLabelTelefon = new System.Windows.Forms.Label();
         mComboBoxAnrede = new ComboBoxListenObjekt();
         mComboBoxBriefanrede = new ComboBoxListenObjekt();
         mTextBoxVorname = new TextFeld();
         mTextBoxName = new TextFeld();
         mLabelAnrede = new System.Windows.Forms.Label();
         mLabelVorname = new System.Windows.Forms.Label();
         mLabelName = new System.Windows.Forms.Label();
         mComboBoxOrt = new ComboBoxListenObjekt();
         mComboBoxPostleitzahl = new ComboBoxListenObjekt();
         mComboBoxRechnungsstellerISOLändercode = new ComboBoxListenObjekt();
         mTextBoxLand = new TextFeld();
         mTextBoxAdresse2 = new TextFeld();
         mTextBoxAdresse1 = new TextFeld();
         mLabelLand = new System.Windows.Forms.Label();
         mLabelPLZ = new System.Windows.Forms.Label();
         mLabelAdresse2 = new System.Windows.Forms.Label();
         mLabelAdresse1 = new System.Windows.Forms.Label();
         mTextBoxOrganisation = new TextFeld();
         mTextBoxKundenNr = new TextFeld();
         mLabelKundenNr = new System.Windows.Forms.Label();
         mUltraTabPageControlNeuerKundeKontakt = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         pictureBox7 = new System.Windows.Forms.PictureBox();
         ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
         label3 = new System.Windows.Forms.Label();
         mTextBoxKontaktEMailGeschäft = new TextFeld();
         label4 = new System.Windows.Forms.Label();
         mTextBoxKontaktWebseite = new TextFeld();
         mTextBoxKontaktFax = new TextFeld();
         mTextBoxKontaktTelefon = new TextFeld();
         label5 = new System.Windows.Forms.Label();
         label6 = new System.Windows.Forms.Label();
         mComboBoxKontaktAnrede = new ComboBoxListenObjekt();
         mComboBoxKontaktBriefanrede = new ComboBoxListenObjekt();
         mTextBoxKontaktVorname = new TextFeld();
         mTextBoxKontaktName = new TextFeld();
         label7 = new System.Windows.Forms.Label();
         label8 = new System.Windows.Forms.Label();
         label9 = new System.Windows.Forms.Label();
         mComboBoxKontaktOrt = new ComboBoxListenObjekt();
         mComboBoxKontaktPostleitzahl = new ComboBoxListenObjekt();
         mComboBoxKontaktRechnungsstellerISOLändercode = new ComboBoxListenObjekt();
         mTextBoxKontaktLand = new TextFeld();
         mTextBoxKontaktAdresse2 = new TextFeld();
         mTextBoxKontaktAdresse1 = new TextFeld();
         label10 = new System.Windows.Forms.Label();
         label11 = new System.Windows.Forms.Label();
         label12 = new System.Windows.Forms.Label();
         label13 = new System.Windows.Forms.Label();
         mTextBoxKontaktKundenNr = new TextFeld();
         label14 = new System.Windows.Forms.Label();
         mUltraTabPageControlEnde = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         mUltraGroupBoxKontaktperson = new Infragistics.Win.Misc.UltraGroupBox();
         mLabelAdresseAnsprechperson = new Infragistics.Win.Misc.UltraLabel();
         mLabelNameAnsprechperson = new Infragistics.Win.Misc.UltraLabel();
         mUltraGroupBoxKunde = new Infragistics.Win.Misc.UltraGroupBox();
         mLabelAdresseKunde = new Infragistics.Win.Misc.UltraLabel();
         mLabelNameKunde = new Infragistics.Win.Misc.UltraLabel();
         mPictureBoxKontaktperson = new System.Windows.Forms.PictureBox();
         mPictureBoxKunde = new System.Windows.Forms.PictureBox();
         mUltraLabelKontaktpersonTitel = new Infragistics.Win.Misc.UltraLabel();
         mUltraLabelKundeTitel = new Infragistics.Win.Misc.UltraLabel();
         pictureBox4 = new System.Windows.Forms.PictureBox();
         ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
         mUltraGroupBoxVorlageWählen = new Infragistics.Win.Misc.UltraGroupBox();
         mUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
         ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
         mUltraGroupBoxKopf = new Infragistics.Win.Misc.UltraGroupBox();
         mLabelUntertitel = new Infragistics.Win.Misc.UltraLabel();
         mLabelTitel = new Infragistics.Win.Misc.UltraLabel();
         mUltraGroupBoxAktionen = new Infragistics.Win.Misc.UltraGroupBox();
         mButtonFertigstellen = new Infragistics.Win.Misc.UltraButton();
         mButtonZurück = new Infragistics.Win.Misc.UltraButton();
         mButtonWeiter = new Infragistics.Win.Misc.UltraButton();
         mButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
         mToolTip = new System.Windows.Forms.ToolTip(this.components);
         mUltraTabPageControlBestehenderKunde.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(pictureBox11)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(pictureBox8)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(pictureBox10)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(pictureBox9)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
         mUltraTabPageControlKontaktperson.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(mPictureBoxAktualisieren)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
         mUltraTabPageControlNeuerKundeOrganisation.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(pictureBox6)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(pictureBox5)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktpersonTelefon)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mBindingSourceKontaktperson)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxEMailGeschäft)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxHomepage)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mBindingSourceOrganisation)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxFax)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxTelefon)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mComboBoxAnrede)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mComboBoxBriefanrede)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxVorname)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxName)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mComboBoxOrt)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mComboBoxPostleitzahl)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mComboBoxRechnungsstellerISOLändercode)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxLand)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxAdresse2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxAdresse1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxOrganisation)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKundenNr)).BeginInit();
         mUltraTabPageControlNeuerKundeKontakt.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(pictureBox7)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktEMailGeschäft)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktWebseite)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktFax)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktTelefon)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mComboBoxKontaktAnrede)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mComboBoxKontaktBriefanrede)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktVorname)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktName)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mComboBoxKontaktOrt)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mComboBoxKontaktPostleitzahl)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mComboBoxKontaktRechnungsstellerISOLändercode)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktLand)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktAdresse2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktAdresse1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktKundenNr)).BeginInit();
         mUltraTabPageControlEnde.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(mUltraGroupBoxKontaktperson)).BeginInit();
         mUltraGroupBoxKontaktperson.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(mUltraGroupBoxKunde)).BeginInit();
         mUltraGroupBoxKunde.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(mPictureBoxKontaktperson)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mPictureBoxKunde)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(pictureBox4)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(mUltraGroupBoxVorlageWählen)).BeginInit();
         mUltraGroupBoxVorlageWählen.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(mUltraTabControl)).BeginInit();
         mUltraTabControl.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(mUltraGroupBoxKopf)).BeginInit();
         mUltraGroupBoxKopf.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(mUltraGroupBoxAktionen)).BeginInit();
         mUltraGroupBoxAktionen.SuspendLayout();
         this.SuspendLayout();
         // 
         // mUltraTabPageControlBestehenderKunde
         // 
         mUltraTabPageControlBestehenderKunde.Controls.Add(mLinkLabelKeinKunde);
         mUltraTabPageControlBestehenderKunde.Controls.Add(pictureBox11);
         mUltraTabPageControlBestehenderKunde.Controls.Add(mLinkLabelNeuerKundeKontakt);
         mUltraTabPageControlBestehenderKunde.Controls.Add(pictureBox8);
         mUltraTabPageControlBestehenderKunde.Controls.Add(pictureBox10);
         mUltraTabPageControlBestehenderKunde.Controls.Add(mLinkLabelNeuerKundeSearchCH);
         mUltraTabPageControlBestehenderKunde.Controls.Add(mLinkLabelNeuerKundeOrganisation);
         mUltraTabPageControlBestehenderKunde.Controls.Add(mKundenGridMitHeader);
         mUltraTabPageControlBestehenderKunde.Controls.Add(pictureBox9);
         mUltraTabPageControlBestehenderKunde.Controls.Add(pictureBox3);
         mUltraTabPageControlBestehenderKunde.Controls.Add(ultraLabel2);
         resources.ApplyResources(mUltraTabPageControlBestehenderKunde, "mUltraTabPageControlBestehenderKunde");
         mUltraTabPageControlBestehenderKunde.Name = "mUltraTabPageControlBestehenderKunde";
         // 
         // mLinkLabelKeinKunde
         // 
         resources.ApplyResources(mLinkLabelKeinKunde, "mLinkLabelKeinKunde");
         mLinkLabelKeinKunde.Name = "mLinkLabelKeinKunde";
         mLinkLabelKeinKunde.TabStop = true;
         mLinkLabelKeinKunde.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelKeinKunde_LinkClicked);
         // 
         // pictureBox11
         // 
         pictureBox11.BackColor = System.Drawing.Color.Transparent;
         pictureBox11.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
         resources.ApplyResources(pictureBox11, "pictureBox11");
         pictureBox11.Name = "pictureBox11";
         pictureBox11.TabStop = false;
         // 
         // mLinkLabelNeuerKundeKontakt
         // 
         resources.ApplyResources(mLinkLabelNeuerKundeKontakt, "mLinkLabelNeuerKundeKontakt");
         mLinkLabelNeuerKundeKontakt.Name = "mLinkLabelNeuerKundeKontakt";
         mLinkLabelNeuerKundeKontakt.TabStop = true;
         mLinkLabelNeuerKundeKontakt.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelNeuerKundeKontakt_LinkClicked);
         // 
         // pictureBox8
         // 
         pictureBox8.BackColor = System.Drawing.Color.Transparent;
         pictureBox8.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.search_ch_icon_neu_16;
         resources.ApplyResources(pictureBox8, "pictureBox8");
         pictureBox8.Name = "pictureBox8";
         pictureBox8.TabStop = false;
         // 
         // pictureBox10
         // 
         pictureBox10.BackColor = System.Drawing.Color.Transparent;
         pictureBox10.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.kontakt_16;
         resources.ApplyResources(pictureBox10, "pictureBox10");
         pictureBox10.Name = "pictureBox10";
         pictureBox10.TabStop = false;
         // 
         // mLinkLabelNeuerKundeSearchCH
         // 
         resources.ApplyResources(mLinkLabelNeuerKundeSearchCH, "mLinkLabelNeuerKundeSearchCH");
         mLinkLabelNeuerKundeSearchCH.Name = "mLinkLabelNeuerKundeSearchCH";
         mLinkLabelNeuerKundeSearchCH.TabStop = true;
         mLinkLabelNeuerKundeSearchCH.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelNeuerKundeSearchCH_LinkClicked);
         // 
         // mLinkLabelNeuerKundeOrganisation
         // 
         resources.ApplyResources(mLinkLabelNeuerKundeOrganisation, "mLinkLabelNeuerKundeOrganisation");
         mLinkLabelNeuerKundeOrganisation.Name = "mLinkLabelNeuerKundeOrganisation";
         mLinkLabelNeuerKundeOrganisation.TabStop = true;
         mLinkLabelNeuerKundeOrganisation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelNeuerKundeOrganisation_LinkClicked);
         // 
         // mKundenGridMitHeader
         // 
         mKundenGridMitHeader._StatusZeileSichtbar = false;
         mKundenGridMitHeader.AktiveDetailView = null;
         resources.ApplyResources(mKundenGridMitHeader, "mKundenGridMitHeader");
         mKundenGridMitHeader.Cursor = System.Windows.Forms.Cursors.Default;
         mKundenGridMitHeader.Kontext = null;
         mKundenGridMitHeader.Mauszeiger = System.Windows.Forms.Cursors.Default;
         mKundenGridMitHeader.Name = "mKundenGridMitHeader";
         mKundenGridMitHeader.OriginalObjekt = null;
         mKundenGridMitHeader.WurdeSkaliert = false;
         // 
         // pictureBox9
         // 
         pictureBox9.BackColor = System.Drawing.Color.Transparent;
         pictureBox9.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.organisation_16;
         resources.ApplyResources(pictureBox9, "pictureBox9");
         pictureBox9.Name = "pictureBox9";
         pictureBox9.TabStop = false;
         // 
         // pictureBox3
         // 
         pictureBox3.BackColor = System.Drawing.Color.Transparent;
         pictureBox3.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
         resources.ApplyResources(pictureBox3, "pictureBox3");
         pictureBox3.Name = "pictureBox3";
         pictureBox3.TabStop = false;
         // 
         // ultraLabel2
         // 
         resources.ApplyResources(ultraLabel2, "ultraLabel2");
         ultraLabel2.Name = "ultraLabel2";
         // 
         // mUltraTabPageControlKontaktperson
         // 
         mUltraTabPageControlKontaktperson.Controls.Add(mPictureBoxAktualisieren);
         mUltraTabPageControlKontaktperson.Controls.Add(mKontakteGridMitHeader);
         mUltraTabPageControlKontaktperson.Controls.Add(mRadioButtonKontaktpersonSelektieren);
         mUltraTabPageControlKontaktperson.Controls.Add(mRadioButtonKeineKontaktperson);
         mUltraTabPageControlKontaktperson.Controls.Add(pictureBox2);
         mUltraTabPageControlKontaktperson.Controls.Add(ultraLabel4);
         resources.ApplyResources(mUltraTabPageControlKontaktperson, "mUltraTabPageControlKontaktperson");
         mUltraTabPageControlKontaktperson.Name = "mUltraTabPageControlKontaktperson";
         // 
         // mPictureBoxAktualisieren
         // 
         mPictureBoxAktualisieren.BackColor = System.Drawing.Color.Transparent;
         mPictureBoxAktualisieren.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.aktualisieren_16;
         resources.ApplyResources(mPictureBoxAktualisieren, "mPictureBoxAktualisieren");
         mPictureBoxAktualisieren.Name = "mPictureBoxAktualisieren";
         mPictureBoxAktualisieren.TabStop = false;
         mToolTip.SetToolTip(mPictureBoxAktualisieren, resources.GetString("mPictureBoxAktualisieren.ToolTip"));
         mPictureBoxAktualisieren.Click += new System.EventHandler(mPictureBoxAktualisieren_Click);
         // 
         // mKontakteGridMitHeader
         // 
         mKontakteGridMitHeader.AktiveDetailView = null;
         resources.ApplyResources(mKontakteGridMitHeader, "mKontakteGridMitHeader");
         mKontakteGridMitHeader.Cursor = System.Windows.Forms.Cursors.Default;
         mKontakteGridMitHeader.IstAktiv = false;
         mKontakteGridMitHeader.Kontext = null;
         mKontakteGridMitHeader.Mauszeiger = System.Windows.Forms.Cursors.Default;
         mKontakteGridMitHeader.Name = "mKontakteGridMitHeader";
         mKontakteGridMitHeader.OriginalObjekt = null;
         mKontakteGridMitHeader.WurdeSkaliert = false;
         // 
         // mRadioButtonKontaktpersonSelektieren
         // 
         resources.ApplyResources(mRadioButtonKontaktpersonSelektieren, "mRadioButtonKontaktpersonSelektieren");
         mRadioButtonKontaktpersonSelektieren.Name = "mRadioButtonKontaktpersonSelektieren";
         mRadioButtonKontaktpersonSelektieren.UseVisualStyleBackColor = true;
         mRadioButtonKontaktpersonSelektieren.CheckedChanged += new System.EventHandler(mRadioButtonKontaktpersonSelektieren_CheckedChanged);
         // 
         // mRadioButtonKeineKontaktperson
         // 
         resources.ApplyResources(mRadioButtonKeineKontaktperson, "mRadioButtonKeineKontaktperson");
         mRadioButtonKeineKontaktperson.Checked = true;
         mRadioButtonKeineKontaktperson.Name = "mRadioButtonKeineKontaktperson";
         mRadioButtonKeineKontaktperson.TabStop = true;
         mRadioButtonKeineKontaktperson.UseVisualStyleBackColor = true;
         // 
         // pictureBox2
         // 
         pictureBox2.BackColor = System.Drawing.Color.Transparent;
         pictureBox2.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
         resources.ApplyResources(pictureBox2, "pictureBox2");
         pictureBox2.Name = "pictureBox2";
         pictureBox2.TabStop = false;
         // 
         // ultraLabel4
         // 
         resources.ApplyResources(ultraLabel4, "ultraLabel4");
         appearance1.BackColor = System.Drawing.Color.Transparent;
         appearance1.BackColor2 = System.Drawing.Color.Transparent;
         ultraLabel4.Appearance = appearance1;
         ultraLabel4.Name = "ultraLabel4";
         // 
         // mUltraTabPageControlNeuerKundeOrganisation
         // 
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(pictureBox6);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(pictureBox5);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mTextBoxKontaktpersonTelefon);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(label2);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mLabelKontaktpersonTitel);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mHorizontaleLinieFIBU);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mLabelOrganisation);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(pictureBox1);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(ultraLabel3);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mLabelEMailGeschäft);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mTextBoxEMailGeschäft);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mLabelWebseite);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mTextBoxHomepage);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mTextBoxFax);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mTextBoxTelefon);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mLabelFax);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mLabelTelefon);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mComboBoxAnrede);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mComboBoxBriefanrede);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mTextBoxVorname);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mTextBoxName);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mLabelAnrede);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mLabelVorname);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mLabelName);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mComboBoxOrt);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mComboBoxPostleitzahl);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mComboBoxRechnungsstellerISOLändercode);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mTextBoxLand);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mTextBoxAdresse2);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mTextBoxAdresse1);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mLabelLand);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mLabelPLZ);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mLabelAdresse2);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mLabelAdresse1);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mTextBoxOrganisation);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mTextBoxKundenNr);
         mUltraTabPageControlNeuerKundeOrganisation.Controls.Add(mLabelKundenNr);
         resources.ApplyResources(mUltraTabPageControlNeuerKundeOrganisation, "mUltraTabPageControlNeuerKundeOrganisation");
         mUltraTabPageControlNeuerKundeOrganisation.Name = "mUltraTabPageControlNeuerKundeOrganisation";
         // 
         // pictureBox6
         // 
         pictureBox6.BackColor = System.Drawing.Color.Transparent;
         pictureBox6.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.organisation_16;
         resources.ApplyResources(pictureBox6, "pictureBox6");
         pictureBox6.Name = "pictureBox6";
         pictureBox6.TabStop = false;
         // 
         // pictureBox5
         // 
         pictureBox5.BackColor = System.Drawing.Color.Transparent;
         pictureBox5.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.kontakt_16;
         resources.ApplyResources(pictureBox5, "pictureBox5");
         pictureBox5.Name = "pictureBox5";
         pictureBox5.TabStop = false;
         // 
         // mTextBoxKontaktpersonTelefon
         // 
         appearance2.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance2, "appearance2");
         mTextBoxKontaktpersonTelefon.Appearance = appearance2;
         mTextBoxKontaktpersonTelefon.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxKontaktpersonTelefon.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "StrPhoneDirect", true));
         resources.ApplyResources(mTextBoxKontaktpersonTelefon, "mTextBoxKontaktpersonTelefon");
         mTextBoxKontaktpersonTelefon.MaxLength = 50;
         mTextBoxKontaktpersonTelefon.Name = "mTextBoxKontaktpersonTelefon";
         mTextBoxKontaktpersonTelefon.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // mBindingSourceKontaktperson
         // 
         this.mBindingSourceKontaktperson.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TContact);
         // 
         // label2
         // 
         resources.ApplyResources(label2, "label2");
         label2.BackColor = System.Drawing.Color.Transparent;
         label2.Name = "label2";
         // 
         // mLabelKontaktpersonTitel
         // 
         resources.ApplyResources(mLabelKontaktpersonTitel, "mLabelKontaktpersonTitel");
         mLabelKontaktpersonTitel.BackColor = System.Drawing.Color.Transparent;
         mLabelKontaktpersonTitel.ForeColor = System.Drawing.Color.CornflowerBlue;
         mLabelKontaktpersonTitel.Name = "mLabelKontaktpersonTitel";
         // 
         // mHorizontaleLinieFIBU
         // 
         resources.ApplyResources(mHorizontaleLinieFIBU, "mHorizontaleLinieFIBU");
         mHorizontaleLinieFIBU.BackColor = System.Drawing.Color.CornflowerBlue;
         mHorizontaleLinieFIBU.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         mHorizontaleLinieFIBU.ForeColor = System.Drawing.Color.CornflowerBlue;
         mHorizontaleLinieFIBU.Name = "mHorizontaleLinieFIBU";
         // 
         // mLabelOrganisation
         // 
         resources.ApplyResources(mLabelOrganisation, "mLabelOrganisation");
         mLabelOrganisation.BackColor = System.Drawing.Color.Transparent;
         mLabelOrganisation.Name = "mLabelOrganisation";
         // 
         // pictureBox1
         // 
         pictureBox1.BackColor = System.Drawing.Color.Transparent;
         pictureBox1.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
         resources.ApplyResources(pictureBox1, "pictureBox1");
         pictureBox1.Name = "pictureBox1";
         pictureBox1.TabStop = false;
         // 
         // ultraLabel3
         // 
         resources.ApplyResources(ultraLabel3, "ultraLabel3");
         appearance3.BackColor = System.Drawing.Color.Transparent;
         appearance3.BackColor2 = System.Drawing.Color.Transparent;
         ultraLabel3.Appearance = appearance3;
         ultraLabel3.Name = "ultraLabel3";
         // 
         // mLabelEMailGeschäft
         // 
         resources.ApplyResources(mLabelEMailGeschäft, "mLabelEMailGeschäft");
         mLabelEMailGeschäft.BackColor = System.Drawing.Color.Transparent;
         mLabelEMailGeschäft.Name = "mLabelEMailGeschäft";
         // 
         // mTextBoxEMailGeschäft
         // 
         mTextBoxEMailGeschäft.AcceptsReturn = true;
         appearance4.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance4, "appearance4");
         mTextBoxEMailGeschäft.Appearance = appearance4;
         mTextBoxEMailGeschäft.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxEMailGeschäft.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "StrEMailOffice", true));
         resources.ApplyResources(mTextBoxEMailGeschäft, "mTextBoxEMailGeschäft");
         mTextBoxEMailGeschäft.MaxLength = 50;
         mTextBoxEMailGeschäft.Name = "mTextBoxEMailGeschäft";
         mTextBoxEMailGeschäft.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // mLabelWebseite
         // 
         resources.ApplyResources(mLabelWebseite, "mLabelWebseite");
         mLabelWebseite.BackColor = System.Drawing.Color.Transparent;
         mLabelWebseite.Name = "mLabelWebseite";
         // 
         // mTextBoxHomepage
         // 
         appearance5.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance5, "appearance5");
         mTextBoxHomepage.Appearance = appearance5;
         mTextBoxHomepage.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxHomepage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrWebPageURL", true));
         resources.ApplyResources(mTextBoxHomepage, "mTextBoxHomepage");
         mTextBoxHomepage.MaxLength = 100;
         mTextBoxHomepage.Name = "mTextBoxHomepage";
         mTextBoxHomepage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // mBindingSourceOrganisation
         // 
         this.mBindingSourceOrganisation.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TOrganization);
         // 
         // mTextBoxFax
         // 
         appearance6.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance6, "appearance6");
         mTextBoxFax.Appearance = appearance6;
         mTextBoxFax.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrFax", true));
         resources.ApplyResources(mTextBoxFax, "mTextBoxFax");
         mTextBoxFax.MaxLength = 50;
         mTextBoxFax.Name = "mTextBoxFax";
         mTextBoxFax.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // mTextBoxTelefon
         // 
         appearance7.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance7, "appearance7");
         mTextBoxTelefon.Appearance = appearance7;
         mTextBoxTelefon.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxTelefon.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrPhone", true));
         resources.ApplyResources(mTextBoxTelefon, "mTextBoxTelefon");
         mTextBoxTelefon.MaxLength = 50;
         mTextBoxTelefon.Name = "mTextBoxTelefon";
         mTextBoxTelefon.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // mLabelFax
         // 
         resources.ApplyResources(mLabelFax, "mLabelFax");
         mLabelFax.BackColor = System.Drawing.Color.Transparent;
         mLabelFax.Name = "mLabelFax";
         // 
         // mLabelTelefon
         // 
         resources.ApplyResources(mLabelTelefon, "mLabelTelefon");
         mLabelTelefon.BackColor = System.Drawing.Color.Transparent;
         mLabelTelefon.Name = "mLabelTelefon";
         // 
         // mComboBoxAnrede
         // 
         mComboBoxAnrede._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
         mComboBoxAnrede._ErlaubeFreienWert = true;
         mComboBoxAnrede._ErlaubeNullWert = true;
         resources.ApplyResources(mComboBoxAnrede, "mComboBoxAnrede");
         mComboBoxAnrede.AllowNull = Infragistics.Win.DefaultableBoolean.True;
         mComboBoxAnrede.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
         mComboBoxAnrede.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         mComboBoxAnrede.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
         mComboBoxAnrede.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "StrSalutation", true));
         mComboBoxAnredeDisplayLayout_Band0.ColHeadersVisible = false;
         mComboBoxAnredeDisplayLayout_Band0_ValueMemberCol.Header.VisiblePosition = 0;
         mComboBoxAnredeDisplayLayout_Band0_ValueMemberCol.Hidden = true;
         mComboBoxAnredeDisplayLayout_Band0_DisplayMemberCol.Header.VisiblePosition = 1;
         mComboBoxAnredeDisplayLayout_Band0_DisplayMemberCol.MinWidth = 85;
         mComboBoxAnredeDisplayLayout_Band0_DisplayMemberCol.Width = 85;
         mComboBoxAnredeDisplayLayout_Band0_InstanzCol.Header.VisiblePosition = 2;
         mComboBoxAnredeDisplayLayout_Band0_InstanzCol.Hidden = true;
         mComboBoxAnredeDisplayLayout_Band0.Columns.AddRange(new object[] {
            mComboBoxAnredeDisplayLayout_Band0_ValueMemberCol,
            mComboBoxAnredeDisplayLayout_Band0_DisplayMemberCol,
            mComboBoxAnredeDisplayLayout_Band0_InstanzCol});
         this.mComboBoxAnrede.DisplayLayout.BandsSerializer.Add(mComboBoxAnredeDisplayLayout_Band0);
         this.mComboBoxAnrede.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
         this.mComboBoxAnrede.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.mComboBoxAnrede.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
         this.mComboBoxAnrede.DisplayMember = "DisplayMember";
         mComboBoxAnrede.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
         mComboBoxAnrede.DroppedDown = false;
         mComboBoxAnrede.FormattingEnabled = false;
         mComboBoxAnrede.Name = "mComboBoxAnrede";
         mComboBoxAnrede.SelectedIndex = -1;
         mComboBoxAnrede.SelectedItem = null;
         mComboBoxAnrede.SelectedValue = null;
         this.mComboBoxAnrede.ValueMember = "ValueMember";
         mComboBoxAnrede.TextChanged += new System.EventHandler(this.mComboBoxAnrede_TextChanged);
         // 
         // mComboBoxBriefanrede
         // 
         mComboBoxBriefanrede._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
         mComboBoxBriefanrede._ErlaubeFreienWert = true;
         mComboBoxBriefanrede._ErlaubeNullWert = true;
         resources.ApplyResources(mComboBoxBriefanrede, "mComboBoxBriefanrede");
         mComboBoxBriefanrede.AllowNull = Infragistics.Win.DefaultableBoolean.True;
         mComboBoxBriefanrede.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
         mComboBoxBriefanrede.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         mComboBoxBriefanrede.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
         mComboBoxBriefanrede.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "Briefanrede", true));
         mComboBoxBriefanredeDisplayLayout_Band0.ColHeadersVisible = false;
         mComboBoxBriefanredeDisplayLayout_Band0_ValueMemberCol.Header.VisiblePosition = 0;
         mComboBoxBriefanredeDisplayLayout_Band0_ValueMemberCol.Hidden = true;
         mComboBoxBriefanredeDisplayLayout_Band0_DisplayMemberCol.Header.VisiblePosition = 1;
         mComboBoxBriefanredeDisplayLayout_Band0_DisplayMemberCol.MinWidth = 210;
         mComboBoxBriefanredeDisplayLayout_Band0_InstanzCol.Header.VisiblePosition = 2;
         mComboBoxBriefanredeDisplayLayout_Band0_InstanzCol.Hidden = true;
         mComboBoxBriefanredeDisplayLayout_Band0.Columns.AddRange(new object[] {
            mComboBoxBriefanredeDisplayLayout_Band0_ValueMemberCol,
            mComboBoxBriefanredeDisplayLayout_Band0_DisplayMemberCol,
            mComboBoxBriefanredeDisplayLayout_Band0_InstanzCol});
         this.mComboBoxBriefanrede.DisplayLayout.BandsSerializer.Add(mComboBoxBriefanredeDisplayLayout_Band0);
         this.mComboBoxBriefanrede.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
         this.mComboBoxBriefanrede.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.mComboBoxBriefanrede.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
         this.mComboBoxBriefanrede.DisplayMember = "DisplayMember";
         mComboBoxBriefanrede.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
         mComboBoxBriefanrede.DroppedDown = false;
         mComboBoxBriefanrede.FormattingEnabled = false;
         mComboBoxBriefanrede.Name = "mComboBoxBriefanrede";
         mComboBoxBriefanrede.SelectedIndex = -1;
         mComboBoxBriefanrede.SelectedItem = null;
         mComboBoxBriefanrede.SelectedValue = null;
         this.mComboBoxBriefanrede.ValueMember = "ValueMember";
         // 
         // mTextBoxVorname
         // 
         appearance8.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance8, "appearance8");
         mTextBoxVorname.Appearance = appearance8;
         mTextBoxVorname.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxVorname.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "StrFirstName", true));
         resources.ApplyResources(mTextBoxVorname, "mTextBoxVorname");
         mTextBoxVorname.MaxLength = 50;
         mTextBoxVorname.Name = "mTextBoxVorname";
         mTextBoxVorname.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // mTextBoxName
         // 
         appearance9.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance9, "appearance9");
         mTextBoxName.Appearance = appearance9;
         mTextBoxName.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "StrLastName", true));
         resources.ApplyResources(mTextBoxName, "mTextBoxName");
         mTextBoxName.MaxLength = 50;
         mTextBoxName.Name = "mTextBoxName";
         mTextBoxName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // mLabelAnrede
         // 
         resources.ApplyResources(mLabelAnrede, "mLabelAnrede");
         mLabelAnrede.BackColor = System.Drawing.Color.Transparent;
         mLabelAnrede.Name = "mLabelAnrede";
         // 
         // mLabelVorname
         // 
         resources.ApplyResources(mLabelVorname, "mLabelVorname");
         mLabelVorname.BackColor = System.Drawing.Color.Transparent;
         mLabelVorname.Name = "mLabelVorname";
         // 
         // mLabelName
         // 
         resources.ApplyResources(mLabelName, "mLabelName");
         mLabelName.BackColor = System.Drawing.Color.Transparent;
         mLabelName.Name = "mLabelName";
         // 
         // mComboBoxOrt
         // 
         mComboBoxOrt._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
         mComboBoxOrt._ErlaubeFreienWert = true;
         resources.ApplyResources(mComboBoxOrt, "mComboBoxOrt");
         mComboBoxOrt.AllowNull = Infragistics.Win.DefaultableBoolean.False;
         mComboBoxOrt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
         mComboBoxOrt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         mComboBoxOrt.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
         mComboBoxOrt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrResidence", true));
         mComboBoxOrtDisplayLayout_Band0.ColHeadersVisible = false;
         mComboBoxOrtDisplayLayout_Band0_ValueMemberCol.Header.VisiblePosition = 0;
         mComboBoxOrtDisplayLayout_Band0_ValueMemberCol.Hidden = true;
         mComboBoxOrtDisplayLayout_Band0_DisplayMemberCol.Header.VisiblePosition = 1;
         mComboBoxOrtDisplayLayout_Band0_DisplayMemberCol.MinWidth = 210;
         mComboBoxOrtDisplayLayout_Band0_InstanzCol.Header.VisiblePosition = 2;
         mComboBoxOrtDisplayLayout_Band0_InstanzCol.Hidden = true;
         mComboBoxOrtDisplayLayout_Band0.Columns.AddRange(new object[] {
            mComboBoxOrtDisplayLayout_Band0_ValueMemberCol,
            mComboBoxOrtDisplayLayout_Band0_DisplayMemberCol,
            mComboBoxOrtDisplayLayout_Band0_InstanzCol});
         this.mComboBoxOrt.DisplayLayout.BandsSerializer.Add(mComboBoxOrtDisplayLayout_Band0);
         this.mComboBoxOrt.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
         this.mComboBoxOrt.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.mComboBoxOrt.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
         this.mComboBoxOrt.DisplayMember = "DisplayMember";
         mComboBoxOrt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
         mComboBoxOrt.DroppedDown = false;
         mComboBoxOrt.FormattingEnabled = false;
         mComboBoxOrt.Name = "mComboBoxOrt";
         mComboBoxOrt.SelectedIndex = -1;
         mComboBoxOrt.SelectedItem = null;
         mComboBoxOrt.SelectedValue = null;
         this.mComboBoxOrt.ValueMember = "ValueMember";
         mComboBoxOrt.TextChanged += new System.EventHandler(this.mComboBoxOrt_TextChanged);
         mComboBoxOrt.Enter += new System.EventHandler(this.mComboBoxOrt_Enter);
         // 
         // mComboBoxPostleitzahl
         // 
         mComboBoxPostleitzahl._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
         mComboBoxPostleitzahl._ErlaubeFreienWert = true;
         resources.ApplyResources(mComboBoxPostleitzahl, "mComboBoxPostleitzahl");
         mComboBoxPostleitzahl.AllowNull = Infragistics.Win.DefaultableBoolean.False;
         mComboBoxPostleitzahl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
         mComboBoxPostleitzahl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         mComboBoxPostleitzahl.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
         mComboBoxPostleitzahl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrZipCode", true));
         mComboBoxPostleitzahlDisplayLayout_Band0.ColHeadersVisible = false;
         mComboBoxPostleitzahlDisplayLayout_Band0_ValueMemberCol.Header.VisiblePosition = 0;
         mComboBoxPostleitzahlDisplayLayout_Band0_ValueMemberCol.Hidden = true;
         mComboBoxPostleitzahlDisplayLayout_Band0_DisplayMemberCol.Header.VisiblePosition = 1;
         mComboBoxPostleitzahlDisplayLayout_Band0_DisplayMemberCol.MinWidth = 85;
         mComboBoxPostleitzahlDisplayLayout_Band0_DisplayMemberCol.Width = 85;
         mComboBoxPostleitzahlDisplayLayout_Band0_InstanzCol.Header.VisiblePosition = 2;
         mComboBoxPostleitzahlDisplayLayout_Band0_InstanzCol.Hidden = true;
         mComboBoxPostleitzahlDisplayLayout_Band0.Columns.AddRange(new object[] {
            mComboBoxPostleitzahlDisplayLayout_Band0_ValueMemberCol,
            mComboBoxPostleitzahlDisplayLayout_Band0_DisplayMemberCol,
            mComboBoxPostleitzahlDisplayLayout_Band0_InstanzCol});
         this.mComboBoxPostleitzahl.DisplayLayout.BandsSerializer.Add(mComboBoxPostleitzahlDisplayLayout_Band0);
         this.mComboBoxPostleitzahl.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
         this.mComboBoxPostleitzahl.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.mComboBoxPostleitzahl.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
         this.mComboBoxPostleitzahl.DisplayMember = "DisplayMember";
         mComboBoxPostleitzahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
         mComboBoxPostleitzahl.DroppedDown = false;
         mComboBoxPostleitzahl.FormattingEnabled = false;
         mComboBoxPostleitzahl.Name = "mComboBoxPostleitzahl";
         mComboBoxPostleitzahl.SelectedIndex = -1;
         mComboBoxPostleitzahl.SelectedItem = null;
         mComboBoxPostleitzahl.SelectedValue = null;
         this.mComboBoxPostleitzahl.ValueMember = "ValueMember";
         mComboBoxPostleitzahl.TextChanged += new System.EventHandler(this.mComboBoxPostleitzahl_TextChanged);
         // 
         // mComboBoxRechnungsstellerISOLändercode
         // 
         mComboBoxRechnungsstellerISOLändercode._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
         mComboBoxRechnungsstellerISOLändercode._ErlaubeFreienWert = true;
         mComboBoxRechnungsstellerISOLändercode._ErlaubeNullWert = true;
         resources.ApplyResources(mComboBoxRechnungsstellerISOLändercode, "mComboBoxRechnungsstellerISOLändercode");
         mComboBoxRechnungsstellerISOLändercode.AllowNull = Infragistics.Win.DefaultableBoolean.True;
         mComboBoxRechnungsstellerISOLändercode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
         mComboBoxRechnungsstellerISOLändercode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         mComboBoxRechnungsstellerISOLändercode.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
         mComboBoxRechnungsstellerISOLändercode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "ISO_Ländercode", true));
         mComboBoxRechnungsstellerISOLändercodeDisplayLayout_Band0.ColHeadersVisible = false;
         mComboBoxRechnungsstellerISOLändercodeDisplayLayout_Band0_ValueMemberCol.Header.VisiblePosition = 0;
         mComboBoxRechnungsstellerISOLändercodeDisplayLayout_Band0_ValueMemberCol.Hidden = true;
         mComboBoxRechnungsstellerISOLändercodeDisplayLayout_Band0_DisplayMemberCol.Header.VisiblePosition = 1;
         mComboBoxRechnungsstellerISOLändercodeDisplayLayout_Band0_DisplayMemberCol.MinWidth = 85;
         mComboBoxRechnungsstellerISOLändercodeDisplayLayout_Band0_DisplayMemberCol.Width = 85;
         mComboBoxRechnungsstellerISOLändercodeDisplayLayout_Band0_InstanzCol.Header.VisiblePosition = 2;
         mComboBoxRechnungsstellerISOLändercodeDisplayLayout_Band0_InstanzCol.Hidden = true;
         mComboBoxRechnungsstellerISOLändercodeDisplayLayout_Band0.Columns.AddRange(new object[] {
            mComboBoxRechnungsstellerISOLändercodeDisplayLayout_Band0_ValueMemberCol,
            mComboBoxRechnungsstellerISOLändercodeDisplayLayout_Band0_DisplayMemberCol,
            mComboBoxRechnungsstellerISOLändercodeDisplayLayout_Band0_InstanzCol});
         this.mComboBoxRechnungsstellerISOLändercode.DisplayLayout.BandsSerializer.Add(mComboBoxRechnungsstellerISOLändercodeDisplayLayout_Band0);
         this.mComboBoxRechnungsstellerISOLändercode.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
         this.mComboBoxRechnungsstellerISOLändercode.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.mComboBoxRechnungsstellerISOLändercode.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
         this.mComboBoxRechnungsstellerISOLändercode.DisplayMember = "DisplayMember";
         mComboBoxRechnungsstellerISOLändercode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
         mComboBoxRechnungsstellerISOLändercode.DroppedDown = false;
         mComboBoxRechnungsstellerISOLändercode.FormattingEnabled = false;
         mComboBoxRechnungsstellerISOLändercode.Name = "mComboBoxRechnungsstellerISOLändercode";
         mComboBoxRechnungsstellerISOLändercode.SelectedIndex = -1;
         mComboBoxRechnungsstellerISOLändercode.SelectedItem = null;
         mComboBoxRechnungsstellerISOLändercode.SelectedValue = null;
         this.mComboBoxRechnungsstellerISOLändercode.ValueMember = "ValueMember";
         // 
         // mTextBoxLand
         // 
         mTextBoxLand.AcceptsReturn = true;
         appearance10.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance10, "appearance10");
         mTextBoxLand.Appearance = appearance10;
         mTextBoxLand.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxLand.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrNation", true));
         resources.ApplyResources(mTextBoxLand, "mTextBoxLand");
         mTextBoxLand.MaxLength = 50;
         mTextBoxLand.Name = "mTextBoxLand";
         mTextBoxLand.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // mTextBoxAdresse2
         // 
         mTextBoxAdresse2.AcceptsReturn = true;
         appearance11.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance11, "appearance11");
         mTextBoxAdresse2.Appearance = appearance11;
         mTextBoxAdresse2.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxAdresse2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrAddress2", true));
         resources.ApplyResources(mTextBoxAdresse2, "mTextBoxAdresse2");
         mTextBoxAdresse2.MaxLength = 50;
         mTextBoxAdresse2.Name = "mTextBoxAdresse2";
         mTextBoxAdresse2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // mTextBoxAdresse1
         // 
         appearance12.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance12, "appearance12");
         mTextBoxAdresse1.Appearance = appearance12;
         mTextBoxAdresse1.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxAdresse1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrAddress1", true));
         resources.ApplyResources(mTextBoxAdresse1, "mTextBoxAdresse1");
         mTextBoxAdresse1.MaxLength = 50;
         mTextBoxAdresse1.Name = "mTextBoxAdresse1";
         mTextBoxAdresse1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // mLabelLand
         // 
         mLabelLand.BackColor = System.Drawing.Color.Transparent;
         resources.ApplyResources(mLabelLand, "mLabelLand");
         mLabelLand.Name = "mLabelLand";
         // 
         // mLabelPLZ
         // 
         resources.ApplyResources(mLabelPLZ, "mLabelPLZ");
         mLabelPLZ.BackColor = System.Drawing.Color.Transparent;
         mLabelPLZ.Name = "mLabelPLZ";
         // 
         // mLabelAdresse2
         // 
         resources.ApplyResources(mLabelAdresse2, "mLabelAdresse2");
         mLabelAdresse2.BackColor = System.Drawing.Color.Transparent;
         mLabelAdresse2.Name = "mLabelAdresse2";
         // 
         // mLabelAdresse1
         // 
         resources.ApplyResources(mLabelAdresse1, "mLabelAdresse1");
         mLabelAdresse1.BackColor = System.Drawing.Color.Transparent;
         mLabelAdresse1.Name = "mLabelAdresse1";
         // 
         // mTextBoxOrganisation
         // 
         appearance13.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance13, "appearance13");
         mTextBoxOrganisation.Appearance = appearance13;
         mTextBoxOrganisation.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxOrganisation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrDesignation", true));
         resources.ApplyResources(mTextBoxOrganisation, "mTextBoxOrganisation");
         mTextBoxOrganisation.MaxLength = 100;
         mTextBoxOrganisation.Name = "mTextBoxOrganisation";
         mTextBoxOrganisation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // mTextBoxKundenNr
         // 
         appearance14.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance14, "appearance14");
         mTextBoxKundenNr.Appearance = appearance14;
         mTextBoxKundenNr.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxKundenNr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceOrganisation, "StrClientNo", true));
         resources.ApplyResources(mTextBoxKundenNr, "mTextBoxKundenNr");
         mTextBoxKundenNr.MaxLength = 50;
         mTextBoxKundenNr.Name = "mTextBoxKundenNr";
         mTextBoxKundenNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // mLabelKundenNr
         // 
         resources.ApplyResources(mLabelKundenNr, "mLabelKundenNr");
         mLabelKundenNr.BackColor = System.Drawing.Color.Transparent;
         mLabelKundenNr.Name = "mLabelKundenNr";
         // 
         // mUltraTabPageControlNeuerKundeKontakt
         // 
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(pictureBox7);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(ultraLabel6);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(label3);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(mTextBoxKontaktEMailGeschäft);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(label4);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(mTextBoxKontaktWebseite);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(mTextBoxKontaktFax);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(mTextBoxKontaktTelefon);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(label5);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(label6);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(mComboBoxKontaktAnrede);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(mComboBoxKontaktBriefanrede);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(mTextBoxKontaktVorname);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(mTextBoxKontaktName);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(label7);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(label8);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(label9);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(mComboBoxKontaktOrt);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(mComboBoxKontaktPostleitzahl);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(mComboBoxKontaktRechnungsstellerISOLändercode);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(mTextBoxKontaktLand);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(mTextBoxKontaktAdresse2);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(mTextBoxKontaktAdresse1);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(label10);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(label11);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(label12);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(label13);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(mTextBoxKontaktKundenNr);
         mUltraTabPageControlNeuerKundeKontakt.Controls.Add(label14);
         resources.ApplyResources(mUltraTabPageControlNeuerKundeKontakt, "mUltraTabPageControlNeuerKundeKontakt");
         mUltraTabPageControlNeuerKundeKontakt.Name = "mUltraTabPageControlNeuerKundeKontakt";
         // 
         // pictureBox7
         // 
         pictureBox7.BackColor = System.Drawing.Color.Transparent;
         pictureBox7.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
         resources.ApplyResources(pictureBox7, "pictureBox7");
         pictureBox7.Name = "pictureBox7";
         pictureBox7.TabStop = false;
         // 
         // ultraLabel6
         // 
         resources.ApplyResources(ultraLabel6, "ultraLabel6");
         appearance15.BackColor = System.Drawing.Color.Transparent;
         appearance15.BackColor2 = System.Drawing.Color.Transparent;
         ultraLabel6.Appearance = appearance15;
         ultraLabel6.Name = "ultraLabel6";
         // 
         // label3
         // 
         resources.ApplyResources(label3, "label3");
         label3.BackColor = System.Drawing.Color.Transparent;
         label3.Name = "label3";
         // 
         // mTextBoxKontaktEMailGeschäft
         // 
         mTextBoxKontaktEMailGeschäft.AcceptsReturn = true;
         appearance16.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance16, "appearance16");
         mTextBoxKontaktEMailGeschäft.Appearance = appearance16;
         mTextBoxKontaktEMailGeschäft.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxKontaktEMailGeschäft.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "StrEMailOffice", true));
         resources.ApplyResources(mTextBoxKontaktEMailGeschäft, "mTextBoxKontaktEMailGeschäft");
         mTextBoxKontaktEMailGeschäft.MaxLength = 50;
         mTextBoxKontaktEMailGeschäft.Name = "mTextBoxKontaktEMailGeschäft";
         mTextBoxKontaktEMailGeschäft.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // label4
         // 
         resources.ApplyResources(label4, "label4");
         label4.BackColor = System.Drawing.Color.Transparent;
         label4.Name = "label4";
         // 
         // mTextBoxKontaktWebseite
         // 
         appearance17.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance17, "appearance17");
         mTextBoxKontaktWebseite.Appearance = appearance17;
         mTextBoxKontaktWebseite.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxKontaktWebseite.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "StrWebPageURL", true));
         resources.ApplyResources(mTextBoxKontaktWebseite, "mTextBoxKontaktWebseite");
         mTextBoxKontaktWebseite.MaxLength = 100;
         mTextBoxKontaktWebseite.Name = "mTextBoxKontaktWebseite";
         mTextBoxKontaktWebseite.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // mTextBoxKontaktFax
         // 
         appearance18.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance18, "appearance18");
         mTextBoxKontaktFax.Appearance = appearance18;
         mTextBoxKontaktFax.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxKontaktFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "StrFax", true));
         resources.ApplyResources(mTextBoxKontaktFax, "mTextBoxKontaktFax");
         mTextBoxKontaktFax.MaxLength = 50;
         mTextBoxKontaktFax.Name = "mTextBoxKontaktFax";
         mTextBoxKontaktFax.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // mTextBoxKontaktTelefon
         // 
         appearance19.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance19, "appearance19");
         mTextBoxKontaktTelefon.Appearance = appearance19;
         mTextBoxKontaktTelefon.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxKontaktTelefon.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "StrPhoneDirect", true));
         resources.ApplyResources(mTextBoxKontaktTelefon, "mTextBoxKontaktTelefon");
         mTextBoxKontaktTelefon.MaxLength = 50;
         mTextBoxKontaktTelefon.Name = "mTextBoxKontaktTelefon";
         mTextBoxKontaktTelefon.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // label5
         // 
         resources.ApplyResources(label5, "label5");
         label5.BackColor = System.Drawing.Color.Transparent;
         label5.Name = "label5";
         // 
         // label6
         // 
         resources.ApplyResources(label6, "label6");
         label6.BackColor = System.Drawing.Color.Transparent;
         label6.Name = "label6";
         // 
         // mComboBoxKontaktAnrede
         // 
         mComboBoxKontaktAnrede._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
         mComboBoxKontaktAnrede._ErlaubeFreienWert = true;
         mComboBoxKontaktAnrede._ErlaubeNullWert = true;
         resources.ApplyResources(mComboBoxKontaktAnrede, "mComboBoxKontaktAnrede");
         mComboBoxKontaktAnrede.AllowNull = Infragistics.Win.DefaultableBoolean.True;
         mComboBoxKontaktAnrede.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
         mComboBoxKontaktAnrede.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         mComboBoxKontaktAnrede.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
         mComboBoxKontaktAnrede.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "StrSalutation", true));
         mComboBoxKontaktAnredeDisplayLayout_Band0.ColHeadersVisible = false;
         mComboBoxKontaktAnredeDisplayLayout_Band0_ValueMemberCol.Header.VisiblePosition = 0;
         mComboBoxKontaktAnredeDisplayLayout_Band0_ValueMemberCol.Hidden = true;
         mComboBoxKontaktAnredeDisplayLayout_Band0_DisplayMemberCol.Header.VisiblePosition = 1;
         mComboBoxKontaktAnredeDisplayLayout_Band0_DisplayMemberCol.MinWidth = 85;
         mComboBoxKontaktAnredeDisplayLayout_Band0_DisplayMemberCol.Width = 85;
         mComboBoxKontaktAnredeDisplayLayout_Band0_InstanzCol.Header.VisiblePosition = 2;
         mComboBoxKontaktAnredeDisplayLayout_Band0_InstanzCol.Hidden = true;
         mComboBoxKontaktAnredeDisplayLayout_Band0.Columns.AddRange(new object[] {
            mComboBoxKontaktAnredeDisplayLayout_Band0_ValueMemberCol,
            mComboBoxKontaktAnredeDisplayLayout_Band0_DisplayMemberCol,
            mComboBoxKontaktAnredeDisplayLayout_Band0_InstanzCol});
         this.mComboBoxKontaktAnrede.DisplayLayout.BandsSerializer.Add(mComboBoxKontaktAnredeDisplayLayout_Band0);
         this.mComboBoxKontaktAnrede.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
         this.mComboBoxKontaktAnrede.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.mComboBoxKontaktAnrede.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
         this.mComboBoxKontaktAnrede.DisplayMember = "DisplayMember";
         mComboBoxKontaktAnrede.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
         mComboBoxKontaktAnrede.DroppedDown = false;
         mComboBoxKontaktAnrede.FormattingEnabled = false;
         mComboBoxKontaktAnrede.Name = "mComboBoxKontaktAnrede";
         mComboBoxKontaktAnrede.SelectedIndex = -1;
         mComboBoxKontaktAnrede.SelectedItem = null;
         mComboBoxKontaktAnrede.SelectedValue = null;
         this.mComboBoxKontaktAnrede.ValueMember = "ValueMember";
         mComboBoxKontaktAnrede.TextChanged += new System.EventHandler(this.mComboBoxKontaktAnrede_TextChanged);
         // 
         // mComboBoxKontaktBriefanrede
         // 
         mComboBoxKontaktBriefanrede._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
         mComboBoxKontaktBriefanrede._ErlaubeFreienWert = true;
         mComboBoxKontaktBriefanrede._ErlaubeNullWert = true;
         resources.ApplyResources(mComboBoxKontaktBriefanrede, "mComboBoxKontaktBriefanrede");
         mComboBoxKontaktBriefanrede.AllowNull = Infragistics.Win.DefaultableBoolean.True;
         mComboBoxKontaktBriefanrede.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
         mComboBoxKontaktBriefanrede.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         mComboBoxKontaktBriefanrede.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
         mComboBoxKontaktBriefanrede.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "Briefanrede", true));
         mComboBoxKontaktBriefanredeDisplayLayout_Band0.ColHeadersVisible = false;
         mComboBoxKontaktBriefanredeDisplayLayout_Band0_ValueMemberCol.Header.VisiblePosition = 0;
         mComboBoxKontaktBriefanredeDisplayLayout_Band0_ValueMemberCol.Hidden = true;
         mComboBoxKontaktBriefanredeDisplayLayout_Band0_DisplayMemberCol.Header.VisiblePosition = 1;
         mComboBoxKontaktBriefanredeDisplayLayout_Band0_DisplayMemberCol.MinWidth = 210;
         mComboBoxKontaktBriefanredeDisplayLayout_Band0_InstanzCol.Header.VisiblePosition = 2;
         mComboBoxKontaktBriefanredeDisplayLayout_Band0_InstanzCol.Hidden = true;
         mComboBoxKontaktBriefanredeDisplayLayout_Band0.Columns.AddRange(new object[] {
            mComboBoxKontaktBriefanredeDisplayLayout_Band0_ValueMemberCol,
            mComboBoxKontaktBriefanredeDisplayLayout_Band0_DisplayMemberCol,
            mComboBoxKontaktBriefanredeDisplayLayout_Band0_InstanzCol});
         this.mComboBoxKontaktBriefanrede.DisplayLayout.BandsSerializer.Add(mComboBoxKontaktBriefanredeDisplayLayout_Band0);
         this.mComboBoxKontaktBriefanrede.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
         this.mComboBoxKontaktBriefanrede.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.mComboBoxKontaktBriefanrede.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
         this.mComboBoxKontaktBriefanrede.DisplayMember = "DisplayMember";
         mComboBoxKontaktBriefanrede.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
         mComboBoxKontaktBriefanrede.DroppedDown = false;
         mComboBoxKontaktBriefanrede.FormattingEnabled = false;
         mComboBoxKontaktBriefanrede.Name = "mComboBoxKontaktBriefanrede";
         mComboBoxKontaktBriefanrede.SelectedIndex = -1;
         mComboBoxKontaktBriefanrede.SelectedItem = null;
         mComboBoxKontaktBriefanrede.SelectedValue = null;
         this.mComboBoxKontaktBriefanrede.ValueMember = "ValueMember";
         // 
         // mTextBoxKontaktVorname
         // 
         appearance20.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance20, "appearance20");
         mTextBoxKontaktVorname.Appearance = appearance20;
         mTextBoxKontaktVorname.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxKontaktVorname.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "StrFirstName", true));
         resources.ApplyResources(mTextBoxKontaktVorname, "mTextBoxKontaktVorname");
         mTextBoxKontaktVorname.MaxLength = 50;
         mTextBoxKontaktVorname.Name = "mTextBoxKontaktVorname";
         mTextBoxKontaktVorname.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // mTextBoxKontaktName
         // 
         appearance21.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance21, "appearance21");
         mTextBoxKontaktName.Appearance = appearance21;
         mTextBoxKontaktName.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxKontaktName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "StrLastName", true));
         resources.ApplyResources(mTextBoxKontaktName, "mTextBoxKontaktName");
         mTextBoxKontaktName.MaxLength = 50;
         mTextBoxKontaktName.Name = "mTextBoxKontaktName";
         mTextBoxKontaktName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // label7
         // 
         resources.ApplyResources(label7, "label7");
         label7.BackColor = System.Drawing.Color.Transparent;
         label7.Name = "label7";
         // 
         // label8
         // 
         resources.ApplyResources(label8, "label8");
         label8.BackColor = System.Drawing.Color.Transparent;
         label8.Name = "label8";
         // 
         // label9
         // 
         resources.ApplyResources(label9, "label9");
         label9.BackColor = System.Drawing.Color.Transparent;
         label9.Name = "label9";
         // 
         // mComboBoxKontaktOrt
         // 
         mComboBoxKontaktOrt._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
         mComboBoxKontaktOrt._ErlaubeFreienWert = true;
         resources.ApplyResources(mComboBoxKontaktOrt, "mComboBoxKontaktOrt");
         mComboBoxKontaktOrt.AllowNull = Infragistics.Win.DefaultableBoolean.False;
         mComboBoxKontaktOrt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
         mComboBoxKontaktOrt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         mComboBoxKontaktOrt.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
         mComboBoxKontaktOrt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "StrResidence", true));
         mComboBoxKontaktOrtDisplayLayout_Band0.ColHeadersVisible = false;
         mComboBoxKontaktOrtDisplayLayout_Band0_ValueMemberCol.Header.VisiblePosition = 0;
         mComboBoxKontaktOrtDisplayLayout_Band0_ValueMemberCol.Hidden = true;
         mComboBoxKontaktOrtDisplayLayout_Band0_DisplayMemberCol.Header.VisiblePosition = 1;
         mComboBoxKontaktOrtDisplayLayout_Band0_DisplayMemberCol.MinWidth = 210;
         mComboBoxKontaktOrtDisplayLayout_Band0_InstanzCol.Header.VisiblePosition = 2;
         mComboBoxKontaktOrtDisplayLayout_Band0_InstanzCol.Hidden = true;
         mComboBoxKontaktOrtDisplayLayout_Band0.Columns.AddRange(new object[] {
            mComboBoxKontaktOrtDisplayLayout_Band0_ValueMemberCol,
            mComboBoxKontaktOrtDisplayLayout_Band0_DisplayMemberCol,
            mComboBoxKontaktOrtDisplayLayout_Band0_InstanzCol});
         this.mComboBoxKontaktOrt.DisplayLayout.BandsSerializer.Add(mComboBoxKontaktOrtDisplayLayout_Band0);
         this.mComboBoxKontaktOrt.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
         this.mComboBoxKontaktOrt.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.mComboBoxKontaktOrt.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
         this.mComboBoxKontaktOrt.DisplayMember = "DisplayMember";
         mComboBoxKontaktOrt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
         mComboBoxKontaktOrt.DroppedDown = false;
         mComboBoxKontaktOrt.FormattingEnabled = false;
         mComboBoxKontaktOrt.Name = "mComboBoxKontaktOrt";
         mComboBoxKontaktOrt.SelectedIndex = -1;
         mComboBoxKontaktOrt.SelectedItem = null;
         mComboBoxKontaktOrt.SelectedValue = null;
         this.mComboBoxKontaktOrt.ValueMember = "ValueMember";
         mComboBoxKontaktOrt.TextChanged += new System.EventHandler(this.mComboBoxKontaktOrt_TextChanged);
         mComboBoxKontaktOrt.Enter += new System.EventHandler(this.mComboBoxKontaktOrt_Enter);
         // 
         // mComboBoxKontaktPostleitzahl
         // 
         mComboBoxKontaktPostleitzahl._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
         mComboBoxKontaktPostleitzahl._ErlaubeFreienWert = true;
         resources.ApplyResources(mComboBoxKontaktPostleitzahl, "mComboBoxKontaktPostleitzahl");
         mComboBoxKontaktPostleitzahl.AllowNull = Infragistics.Win.DefaultableBoolean.False;
         mComboBoxKontaktPostleitzahl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
         mComboBoxKontaktPostleitzahl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         mComboBoxKontaktPostleitzahl.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
         mComboBoxKontaktPostleitzahl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "StrZipCode", true));
         mComboBoxKontaktPostleitzahlDisplayLayout_Band0.ColHeadersVisible = false;
         mComboBoxKontaktPostleitzahlDisplayLayout_Band0_ValueMemberCol.Header.VisiblePosition = 0;
         mComboBoxKontaktPostleitzahlDisplayLayout_Band0_ValueMemberCol.Hidden = true;
         mComboBoxKontaktPostleitzahlDisplayLayout_Band0_DisplayMemberCol.Header.VisiblePosition = 1;
         mComboBoxKontaktPostleitzahlDisplayLayout_Band0_DisplayMemberCol.MinWidth = 85;
         mComboBoxKontaktPostleitzahlDisplayLayout_Band0_DisplayMemberCol.Width = 85;
         mComboBoxKontaktPostleitzahlDisplayLayout_Band0_InstanzCol.Header.VisiblePosition = 2;
         mComboBoxKontaktPostleitzahlDisplayLayout_Band0_InstanzCol.Hidden = true;
         mComboBoxKontaktPostleitzahlDisplayLayout_Band0.Columns.AddRange(new object[] {
            mComboBoxKontaktPostleitzahlDisplayLayout_Band0_ValueMemberCol,
            mComboBoxKontaktPostleitzahlDisplayLayout_Band0_DisplayMemberCol,
            mComboBoxKontaktPostleitzahlDisplayLayout_Band0_InstanzCol});
         this.mComboBoxKontaktPostleitzahl.DisplayLayout.BandsSerializer.Add(mComboBoxKontaktPostleitzahlDisplayLayout_Band0);
         this.mComboBoxKontaktPostleitzahl.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
         this.mComboBoxKontaktPostleitzahl.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.mComboBoxKontaktPostleitzahl.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
         this.mComboBoxKontaktPostleitzahl.DisplayMember = "DisplayMember";
         mComboBoxKontaktPostleitzahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
         mComboBoxKontaktPostleitzahl.DroppedDown = false;
         mComboBoxKontaktPostleitzahl.FormattingEnabled = false;
         mComboBoxKontaktPostleitzahl.Name = "mComboBoxKontaktPostleitzahl";
         mComboBoxKontaktPostleitzahl.SelectedIndex = -1;
         mComboBoxKontaktPostleitzahl.SelectedItem = null;
         mComboBoxKontaktPostleitzahl.SelectedValue = null;
         this.mComboBoxKontaktPostleitzahl.ValueMember = "ValueMember";
         mComboBoxKontaktPostleitzahl.TextChanged += new System.EventHandler(this.mComboBoxKontaktPostleitzahl_TextChanged);
         // 
         // mComboBoxKontaktRechnungsstellerISOLändercode
         // 
         mComboBoxKontaktRechnungsstellerISOLändercode._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
         mComboBoxKontaktRechnungsstellerISOLändercode._ErlaubeFreienWert = true;
         mComboBoxKontaktRechnungsstellerISOLändercode._ErlaubeNullWert = true;
         resources.ApplyResources(mComboBoxKontaktRechnungsstellerISOLändercode, "mComboBoxKontaktRechnungsstellerISOLändercode");
         mComboBoxKontaktRechnungsstellerISOLändercode.AllowNull = Infragistics.Win.DefaultableBoolean.True;
         mComboBoxKontaktRechnungsstellerISOLändercode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
         mComboBoxKontaktRechnungsstellerISOLändercode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         mComboBoxKontaktRechnungsstellerISOLändercode.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
         mComboBoxKontaktRechnungsstellerISOLändercode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "ISO_Ländercode", true));
         mComboBoxKontaktRechnungsstellerISOLändercodeDisplayLayout_Band0.ColHeadersVisible = false;
         mComboBoxKontaktRechnungsstellerISOLändercodeDisplayLayout_Band0_ValueMemberCol.Header.VisiblePosition = 0;
         mComboBoxKontaktRechnungsstellerISOLändercodeDisplayLayout_Band0_ValueMemberCol.Hidden = true;
         mComboBoxKontaktRechnungsstellerISOLändercodeDisplayLayout_Band0_DisplayMemberCol.Header.VisiblePosition = 1;
         mComboBoxKontaktRechnungsstellerISOLändercodeDisplayLayout_Band0_DisplayMemberCol.MinWidth = 85;
         mComboBoxKontaktRechnungsstellerISOLändercodeDisplayLayout_Band0_DisplayMemberCol.Width = 85;
         mComboBoxKontaktRechnungsstellerISOLändercodeDisplayLayout_Band0_InstanzCol.Header.VisiblePosition = 2;
         mComboBoxKontaktRechnungsstellerISOLändercodeDisplayLayout_Band0_InstanzCol.Hidden = true;
         mComboBoxKontaktRechnungsstellerISOLändercodeDisplayLayout_Band0.Columns.AddRange(new object[] {
            mComboBoxKontaktRechnungsstellerISOLändercodeDisplayLayout_Band0_ValueMemberCol,
            mComboBoxKontaktRechnungsstellerISOLändercodeDisplayLayout_Band0_DisplayMemberCol,
            mComboBoxKontaktRechnungsstellerISOLändercodeDisplayLayout_Band0_InstanzCol});
         this.mComboBoxKontaktRechnungsstellerISOLändercode.DisplayLayout.BandsSerializer.Add(mComboBoxKontaktRechnungsstellerISOLändercodeDisplayLayout_Band0);
         this.mComboBoxKontaktRechnungsstellerISOLändercode.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
         this.mComboBoxKontaktRechnungsstellerISOLändercode.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.mComboBoxKontaktRechnungsstellerISOLändercode.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
         this.mComboBoxKontaktRechnungsstellerISOLändercode.DisplayMember = "DisplayMember";
         mComboBoxKontaktRechnungsstellerISOLändercode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
         mComboBoxKontaktRechnungsstellerISOLändercode.DroppedDown = false;
         mComboBoxKontaktRechnungsstellerISOLändercode.FormattingEnabled = false;
         mComboBoxKontaktRechnungsstellerISOLändercode.Name = "mComboBoxKontaktRechnungsstellerISOLändercode";
         mComboBoxKontaktRechnungsstellerISOLändercode.SelectedIndex = -1;
         mComboBoxKontaktRechnungsstellerISOLändercode.SelectedItem = null;
         mComboBoxKontaktRechnungsstellerISOLändercode.SelectedValue = null;
         this.mComboBoxKontaktRechnungsstellerISOLändercode.ValueMember = "ValueMember";
         // 
         // mTextBoxKontaktLand
         // 
         mTextBoxKontaktLand.AcceptsReturn = true;
         appearance22.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance22, "appearance22");
         mTextBoxKontaktLand.Appearance = appearance22;
         mTextBoxKontaktLand.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxKontaktLand.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "StrNation", true));
         resources.ApplyResources(mTextBoxKontaktLand, "mTextBoxKontaktLand");
         mTextBoxKontaktLand.MaxLength = 50;
         mTextBoxKontaktLand.Name = "mTextBoxKontaktLand";
         mTextBoxKontaktLand.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // mTextBoxKontaktAdresse2
         // 
         mTextBoxKontaktAdresse2.AcceptsReturn = true;
         appearance23.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance23, "appearance23");
         mTextBoxKontaktAdresse2.Appearance = appearance23;
         mTextBoxKontaktAdresse2.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxKontaktAdresse2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "StrAddress2", true));
         resources.ApplyResources(mTextBoxKontaktAdresse2, "mTextBoxKontaktAdresse2");
         mTextBoxKontaktAdresse2.MaxLength = 50;
         mTextBoxKontaktAdresse2.Name = "mTextBoxKontaktAdresse2";
         mTextBoxKontaktAdresse2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // mTextBoxKontaktAdresse1
         // 
         appearance24.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance24, "appearance24");
         mTextBoxKontaktAdresse1.Appearance = appearance24;
         mTextBoxKontaktAdresse1.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxKontaktAdresse1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "StrAddress1", true));
         resources.ApplyResources(mTextBoxKontaktAdresse1, "mTextBoxKontaktAdresse1");
         mTextBoxKontaktAdresse1.MaxLength = 50;
         mTextBoxKontaktAdresse1.Name = "mTextBoxKontaktAdresse1";
         mTextBoxKontaktAdresse1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // label10
         // 
         label10.BackColor = System.Drawing.Color.Transparent;
         resources.ApplyResources(label10, "label10");
         label10.Name = "label10";
         // 
         // label11
         // 
         resources.ApplyResources(label11, "label11");
         label11.BackColor = System.Drawing.Color.Transparent;
         label11.Name = "label11";
         // 
         // label12
         // 
         resources.ApplyResources(label12, "label12");
         label12.BackColor = System.Drawing.Color.Transparent;
         label12.Name = "label12";
         // 
         // label13
         // 
         resources.ApplyResources(label13, "label13");
         label13.BackColor = System.Drawing.Color.Transparent;
         label13.Name = "label13";
         // 
         // mTextBoxKontaktKundenNr
         // 
         appearance25.Cursor = System.Windows.Forms.Cursors.Default;
         resources.ApplyResources(appearance25, "appearance25");
         mTextBoxKontaktKundenNr.Appearance = appearance25;
         mTextBoxKontaktKundenNr.Cursor = System.Windows.Forms.Cursors.Default;
         mTextBoxKontaktKundenNr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "StrClientNo", true));
         resources.ApplyResources(mTextBoxKontaktKundenNr, "mTextBoxKontaktKundenNr");
         mTextBoxKontaktKundenNr.MaxLength = 50;
         mTextBoxKontaktKundenNr.Name = "mTextBoxKontaktKundenNr";
         mTextBoxKontaktKundenNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         // 
         // label14
         // 
         resources.ApplyResources(label14, "label14");
         label14.BackColor = System.Drawing.Color.Transparent;
         label14.Name = "label14";
         // 
         // mUltraTabPageControlEnde
         // 
         mUltraTabPageControlEnde.Controls.Add(mUltraGroupBoxKontaktperson);
         mUltraTabPageControlEnde.Controls.Add(mUltraGroupBoxKunde);
         mUltraTabPageControlEnde.Controls.Add(mPictureBoxKontaktperson);
         mUltraTabPageControlEnde.Controls.Add(mPictureBoxKunde);
         mUltraTabPageControlEnde.Controls.Add(mUltraLabelKontaktpersonTitel);
         mUltraTabPageControlEnde.Controls.Add(mUltraLabelKundeTitel);
         mUltraTabPageControlEnde.Controls.Add(pictureBox4);
         mUltraTabPageControlEnde.Controls.Add(ultraLabel5);
         resources.ApplyResources(mUltraTabPageControlEnde, "mUltraTabPageControlEnde");
         mUltraTabPageControlEnde.Name = "mUltraTabPageControlEnde";
         // 
         // mUltraGroupBoxKontaktperson
         // 
         appearance26.BackColor = System.Drawing.Color.White;
         appearance26.BackColor2 = System.Drawing.Color.LightGray;
         mUltraGroupBoxKontaktperson.ContentAreaAppearance = appearance26;
         mUltraGroupBoxKontaktperson.Controls.Add(mLabelAdresseAnsprechperson);
         mUltraGroupBoxKontaktperson.Controls.Add(mLabelNameAnsprechperson);
         resources.ApplyResources(mUltraGroupBoxKontaktperson, "mUltraGroupBoxKontaktperson");
         mUltraGroupBoxKontaktperson.Name = "mUltraGroupBoxKontaktperson";
         // 
         // mLabelAdresseAnsprechperson
         // 
         appearance27.BackColor = System.Drawing.Color.Transparent;
         appearance27.BackColor2 = System.Drawing.Color.Transparent;
         mLabelAdresseAnsprechperson.Appearance = appearance27;
         resources.ApplyResources(mLabelAdresseAnsprechperson, "mLabelAdresseAnsprechperson");
         mLabelAdresseAnsprechperson.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "AdresseOhneAnredeUndName", true));
         mLabelAdresseAnsprechperson.Name = "mLabelAdresseAnsprechperson";
         mLabelAdresseAnsprechperson.UseMnemonic = false;
         // 
         // mLabelNameAnsprechperson
         // 
         appearance28.BackColor = System.Drawing.Color.Transparent;
         appearance28.BackColor2 = System.Drawing.Color.Transparent;
         mLabelNameAnsprechperson.Appearance = appearance28;
         resources.ApplyResources(mLabelNameAnsprechperson, "mLabelNameAnsprechperson");
         mLabelNameAnsprechperson.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceKontaktperson, "GanzerNameMitAnrede", true));
         mLabelNameAnsprechperson.Name = "mLabelNameAnsprechperson";
         mLabelNameAnsprechperson.UseMnemonic = false;
         // 
         // mUltraGroupBoxKunde
         // 
         appearance29.BackColor = System.Drawing.Color.White;
         appearance29.BackColor2 = System.Drawing.Color.LightGray;
         mUltraGroupBoxKunde.ContentAreaAppearance = appearance29;
         mUltraGroupBoxKunde.Controls.Add(mLabelAdresseKunde);
         mUltraGroupBoxKunde.Controls.Add(mLabelNameKunde);
         resources.ApplyResources(mUltraGroupBoxKunde, "mUltraGroupBoxKunde");
         mUltraGroupBoxKunde.Name = "mUltraGroupBoxKunde";
         // 
         // mLabelAdresseKunde
         // 
         appearance30.BackColor = System.Drawing.Color.Transparent;
         appearance30.BackColor2 = System.Drawing.Color.Transparent;
         mLabelAdresseKunde.Appearance = appearance30;
         resources.ApplyResources(mLabelAdresseKunde, "mLabelAdresseKunde");
         mLabelAdresseKunde.Name = "mLabelAdresseKunde";
         mLabelAdresseKunde.UseMnemonic = false;
         // 
         // mLabelNameKunde
         // 
         appearance31.BackColor = System.Drawing.Color.Transparent;
         appearance31.BackColor2 = System.Drawing.Color.Transparent;
         mLabelNameKunde.Appearance = appearance31;
         resources.ApplyResources(mLabelNameKunde, "mLabelNameKunde");
         mLabelNameKunde.Name = "mLabelNameKunde";
         mLabelNameKunde.UseMnemonic = false;
         // 
         // mPictureBoxKontaktperson
         // 
         mPictureBoxKontaktperson.BackColor = System.Drawing.Color.Transparent;
         mPictureBoxKontaktperson.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.kontakt_16;
         resources.ApplyResources(mPictureBoxKontaktperson, "mPictureBoxKontaktperson");
         mPictureBoxKontaktperson.Name = "mPictureBoxKontaktperson";
         mPictureBoxKontaktperson.TabStop = false;
         // 
         // mPictureBoxKunde
         // 
         mPictureBoxKunde.BackColor = System.Drawing.Color.Transparent;
         mPictureBoxKunde.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.kunde_16;
         resources.ApplyResources(mPictureBoxKunde, "mPictureBoxKunde");
         mPictureBoxKunde.Name = "mPictureBoxKunde";
         mPictureBoxKunde.TabStop = false;
         // 
         // mUltraLabelKontaktpersonTitel
         // 
         resources.ApplyResources(mUltraLabelKontaktpersonTitel, "mUltraLabelKontaktpersonTitel");
         mUltraLabelKontaktpersonTitel.Name = "mUltraLabelKontaktpersonTitel";
         // 
         // mUltraLabelKundeTitel
         // 
         resources.ApplyResources(mUltraLabelKundeTitel, "mUltraLabelKundeTitel");
         mUltraLabelKundeTitel.Name = "mUltraLabelKundeTitel";
         // 
         // pictureBox4
         // 
         pictureBox4.BackColor = System.Drawing.Color.Transparent;
         pictureBox4.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
         resources.ApplyResources(pictureBox4, "pictureBox4");
         pictureBox4.Name = "pictureBox4";
         pictureBox4.TabStop = false;
         // 
         // ultraLabel5
         // 
         resources.ApplyResources(ultraLabel5, "ultraLabel5");
         appearance32.BackColor = System.Drawing.Color.Transparent;
         appearance32.BackColor2 = System.Drawing.Color.Transparent;
         ultraLabel5.Appearance = appearance32;
         ultraLabel5.Name = "ultraLabel5";
         // 
         // mUltraGroupBoxVorlageWählen
         // 
         mUltraGroupBoxVorlageWählen.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
         mUltraGroupBoxVorlageWählen.Controls.Add(mUltraTabControl);
         resources.ApplyResources(mUltraGroupBoxVorlageWählen, "mUltraGroupBoxVorlageWählen");
         mUltraGroupBoxVorlageWählen.Name = "mUltraGroupBoxVorlageWählen";
         // 
         // mUltraTabControl
         // 
         appearance33.BackColor = System.Drawing.Color.Transparent;
         appearance33.BackColor2 = System.Drawing.Color.Transparent;
         mUltraTabControl.Appearance = appearance33;
         mUltraTabControl.Controls.Add(ultraTabSharedControlsPage1);
         mUltraTabControl.Controls.Add(mUltraTabPageControlNeuerKundeOrganisation);
         mUltraTabControl.Controls.Add(mUltraTabPageControlBestehenderKunde);
         mUltraTabControl.Controls.Add(mUltraTabPageControlKontaktperson);
         mUltraTabControl.Controls.Add(mUltraTabPageControlEnde);
         mUltraTabControl.Controls.Add(mUltraTabPageControlNeuerKundeKontakt);
         resources.ApplyResources(mUltraTabControl, "mUltraTabControl");
         mUltraTabControl.Name = "mUltraTabControl";
         mUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
         mUltraTabControl.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
         ultraTab3.TabPage = mUltraTabPageControlBestehenderKunde;
         resources.ApplyResources(ultraTab3, "ultraTab3");
         ultraTab3.ForceApplyResources = "";
         ultraTab4.TabPage = mUltraTabPageControlKontaktperson;
         resources.ApplyResources(ultraTab4, "ultraTab4");
         ultraTab4.ForceApplyResources = "";
         ultraTab2.TabPage = mUltraTabPageControlNeuerKundeOrganisation;
         resources.ApplyResources(ultraTab2, "ultraTab2");
         ultraTab2.ForceApplyResources = "";
         ultraTab6.TabPage = mUltraTabPageControlNeuerKundeKontakt;
         resources.ApplyResources(ultraTab6, "ultraTab6");
         ultraTab6.ForceApplyResources = "";
         ultraTab5.TabPage = mUltraTabPageControlEnde;
         resources.ApplyResources(ultraTab5, "ultraTab5");
         ultraTab5.ForceApplyResources = "";
         this.mUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4,
            ultraTab2,
            ultraTab6,
            ultraTab5});
         // 
         // ultraTabSharedControlsPage1
         // 
         resources.ApplyResources(ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
         this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
         // 
         // mUltraGroupBoxKopf
         // 
         appearance34.BackColor = System.Drawing.Color.White;
         appearance34.BackColor2 = System.Drawing.Color.White;
         mUltraGroupBoxKopf.Appearance = appearance34;
         mUltraGroupBoxKopf.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
         mUltraGroupBoxKopf.Controls.Add(mLabelUntertitel);
         mUltraGroupBoxKopf.Controls.Add(mLabelTitel);
         resources.ApplyResources(mUltraGroupBoxKopf, "mUltraGroupBoxKopf");
         mUltraGroupBoxKopf.Name = "mUltraGroupBoxKopf";
         mUltraGroupBoxKopf.UseAppStyling = false;
         // 
         // mLabelUntertitel
         // 
         resources.ApplyResources(mLabelUntertitel, "mLabelUntertitel");
         this.mLabelUntertitel.Name = "mLabelUntertitel";
         // 
         // mLabelTitel
         // 
         resources.ApplyResources(mLabelTitel, "mLabelTitel");
         this.mLabelTitel.Name = "mLabelTitel";
         // 
         // mUltraGroupBoxAktionen
         // 
         mUltraGroupBoxAktionen.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
         this.mUltraGroupBoxAktionen.Controls.Add(mButtonFertigstellen);
         this.mUltraGroupBoxAktionen.Controls.Add(mButtonZurück);
         this.mUltraGroupBoxAktionen.Controls.Add(mButtonWeiter);
         this.mUltraGroupBoxAktionen.Controls.Add(mButtonAbbrechen);
         resources.ApplyResources(mUltraGroupBoxAktionen, "mUltraGroupBoxAktionen");
         this.mUltraGroupBoxAktionen.Name = "mUltraGroupBoxAktionen";
         // 
         // mButtonFertigstellen
         // 
         resources.ApplyResources(mButtonFertigstellen, "mButtonFertigstellen");
         this.mButtonFertigstellen.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.mButtonFertigstellen.Name = "mButtonFertigstellen";
         this.mButtonFertigstellen.Click += new System.EventHandler(this.mButtonFertigstellen_Click);
         // 
         // mButtonZurück
         // 
         resources.ApplyResources(mButtonZurück, "mButtonZurück");
         this.mButtonZurück.Name = "mButtonZurück";
         this.mButtonZurück.Click += new System.EventHandler(this.mButtonZurück_Click);
         // 
         // mButtonWeiter
         // 
         resources.ApplyResources(mButtonWeiter, "mButtonWeiter");
         this.mButtonWeiter.Name = "mButtonWeiter";
         this.mButtonWeiter.Click += new System.EventHandler(this.mButtonWeiter_Click);
         // 
         // mButtonAbbrechen
         // 
         resources.ApplyResources(mButtonAbbrechen, "mButtonAbbrechen");
         this.mButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mButtonAbbrechen.Name = "mButtonAbbrechen";
         // 
         // mToolTip
         // 
         this.mToolTip.AutoPopDelay = 32000;
         this.mToolTip.InitialDelay = 500;
         this.mToolTip.ReshowDelay = 100;
         // 
         // $this
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
         this.Controls.Add(this.mUltraGroupBoxVorlageWählen);
         this.Controls.Add(this.mUltraGroupBoxKopf);
         this.Controls.Add(this.mUltraGroupBoxAktionen);
         this.Name = "ProjektKundenSelektion";
         mUltraTabPageControlBestehenderKunde.ResumeLayout(false);
         mUltraTabPageControlBestehenderKunde.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(pictureBox11)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(pictureBox8)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(pictureBox10)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(pictureBox9)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(pictureBox3)).EndInit();
         mUltraTabPageControlKontaktperson.ResumeLayout(false);
         mUltraTabPageControlKontaktperson.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(mPictureBoxAktualisieren)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
         mUltraTabPageControlNeuerKundeOrganisation.ResumeLayout(false);
         mUltraTabPageControlNeuerKundeOrganisation.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(pictureBox6)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(pictureBox5)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktpersonTelefon)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mBindingSourceKontaktperson)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxEMailGeschäft)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxHomepage)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mBindingSourceOrganisation)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxFax)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxTelefon)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mComboBoxAnrede)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mComboBoxBriefanrede)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxVorname)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxName)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mComboBoxOrt)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mComboBoxPostleitzahl)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mComboBoxRechnungsstellerISOLändercode)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxLand)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxAdresse2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxAdresse1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxOrganisation)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKundenNr)).EndInit();
         mUltraTabPageControlNeuerKundeKontakt.ResumeLayout(false);
         mUltraTabPageControlNeuerKundeKontakt.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(pictureBox7)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktEMailGeschäft)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktWebseite)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktFax)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktTelefon)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mComboBoxKontaktAnrede)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mComboBoxKontaktBriefanrede)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktVorname)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktName)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mComboBoxKontaktOrt)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mComboBoxKontaktPostleitzahl)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mComboBoxKontaktRechnungsstellerISOLändercode)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktLand)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktAdresse2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktAdresse1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mTextBoxKontaktKundenNr)).EndInit();
         mUltraTabPageControlEnde.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(mUltraGroupBoxKontaktperson)).EndInit();
         mUltraGroupBoxKontaktperson.ResumeLayout(false);
         mUltraGroupBoxKontaktperson.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(mUltraGroupBoxKunde)).EndInit();
         mUltraGroupBoxKunde.ResumeLayout(false);
         mUltraGroupBoxKunde.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(mPictureBoxKontaktperson)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mPictureBoxKunde)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(pictureBox4)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(mUltraGroupBoxVorlageWählen)).EndInit();
         mUltraGroupBoxVorlageWählen.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(mUltraTabControl)).EndInit();
         mUltraTabControl.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(mUltraGroupBoxKopf)).EndInit();
         mUltraGroupBoxKopf.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(mUltraGroupBoxAktionen)).EndInit();
         mUltraGroupBoxAktionen.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      
      #endregion
   }
}
