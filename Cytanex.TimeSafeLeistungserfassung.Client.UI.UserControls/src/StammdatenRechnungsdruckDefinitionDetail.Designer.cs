using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Infragistics.Win.UltraWinGrid;
using Cytanex4.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.ComponentModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// UserControl, welches sich um die Darstellung des Rechnungsdefinition-Objekts kümmert.
    /// </summary>
    public partial class StammdatenRechnungsdruckDefinitionDetail : BasisControl
    {
        #region " Initialize Component "
        /// <summary>
        ///   Initialisiert die Steuerelemente des UserControls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenRechnungsdruckDefinitionDetail));
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand31 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand32 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand33 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand34 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand35 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand36 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand37 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            this.ultraPanelLeft = new Infragistics.Win.Misc.UltraPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.mPositionPauschalen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZahlFeld();
            this.mBindingSourceRechnungsdruckDefinition = new System.Windows.Forms.BindingSource(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.mPositionZeitleistungen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZahlFeld();
            this.label9 = new System.Windows.Forms.Label();
            this.mPositionDeckblatt = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZahlFeld();
            this.mPictureBoxPauschalenDruckerdefinition = new System.Windows.Forms.PictureBox();
            this.mPictureBoxPauschalenBerichtsdefinition = new System.Windows.Forms.PictureBox();
            this.mPictureBoxZeitleistungenDruckerdefinition = new System.Windows.Forms.PictureBox();
            this.mPictureBoxZeitleistungenBerichtsdefinition = new System.Windows.Forms.PictureBox();
            this.mPictureBoxRechnungsdeckblattDruckerdefinition = new System.Windows.Forms.PictureBox();
            this.mPictureBoxRechnungsdeckblattBerichtsdefinition = new System.Windows.Forms.PictureBox();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.mComboPauschalenDruckerdefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mComboPauschalenBerichtsdefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.horizontaleLinie7 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.mComboZeitleistungenDruckerdefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.mComboZeitleistungenBerichtsdefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.label2 = new System.Windows.Forms.Label();
            this.horizontaleLinie3 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.mComboDeckblattDruckerdefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.mComboDeckblattBerichtsdefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mLabelBezeichnungen = new System.Windows.Forms.Label();
            this.horizontaleLinie1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanelRight = new Infragistics.Win.Misc.UltraPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.mPositionHonorare = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZahlFeld();
            this.label13 = new System.Windows.Forms.Label();
            this.mPositionSpesen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZahlFeld();
            this.label10 = new System.Windows.Forms.Label();
            this.mPositionQRRechnung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZahlFeld();
            this.mPictureBoxHonorareDruckerdefinition = new System.Windows.Forms.PictureBox();
            this.mPictureBoxHonorareBerichtsdefinition = new System.Windows.Forms.PictureBox();
            this.mPictureBoxSpesenDruckerdefinition = new System.Windows.Forms.PictureBox();
            this.mPictureBoxSpesenBerichtsdefinition = new System.Windows.Forms.PictureBox();
            this.mPictureBoxEinzahlungsscheinDruckerdefinition = new System.Windows.Forms.PictureBox();
            this.mPictureBoxEinzahlungsscheinBerichtsdefinition = new System.Windows.Forms.PictureBox();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.mComboHonorareDruckerdefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mComboHonorareBerichtsdefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.horizontaleLinie8 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.mComboSpesenDruckerdefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mComboSpesenBerichtsdefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.horizontaleLinie5 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.mComboEinzahlungsscheinDruckerdefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mComboEinzahlungsscheinBerichtsdefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.horizontaleLinie2 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.label17 = new System.Windows.Forms.Label();
            this.mPositionAkonto = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZahlFeld();
            this.label14 = new System.Windows.Forms.Label();
            this.mPositionMaterial = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZahlFeld();
            this.label11 = new System.Windows.Forms.Label();
            this.mPositionZusatzblatt = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ZahlFeld();
            this.mPictureBoxAkontoDruckerdefinition = new System.Windows.Forms.PictureBox();
            this.mPictureBoxAkontoBerichtsdefinition = new System.Windows.Forms.PictureBox();
            this.mPictureBoxMaterialDruckerdefinition = new System.Windows.Forms.PictureBox();
            this.mPictureBoxMaterialBerichtsdefinition = new System.Windows.Forms.PictureBox();
            this.mPictureBoxZusatzblattDruckerdefinition = new System.Windows.Forms.PictureBox();
            this.mPictureBoxZusatzblattBerichtsdefinition = new System.Windows.Forms.PictureBox();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.mComboAkontoDruckerdefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mComboAkontoBerichtsdefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.horizontaleLinie9 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.mComboMaterialDruckerdefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mComboMaterialBerichtsdefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.horizontaleLinie6 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.mComboZusatzblattDruckerdefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.mComboZusatzblattBerichtsdefinition = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.label3 = new System.Windows.Forms.Label();
            this.horizontaleLinie4 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTilePanel1 = new Infragistics.Win.Misc.UltraTilePanel();
            this.ultraTile1 = new Infragistics.Win.Misc.UltraTile();
            this.ultraTile3 = new Infragistics.Win.Misc.UltraTile();
            this.ultraTile2 = new Infragistics.Win.Misc.UltraTile();
            this.mTextBezeichnung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mLabelBezeichnung = new Infragistics.Win.Misc.UltraLabel();
            this.mToolTipButton = new System.Windows.Forms.ToolTip(this.components);
            this.mCheckEditorQRRechnungValidieren = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraGroupBoxBezeichnung = new Infragistics.Win.Misc.UltraGroupBox();
            this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraPanelLeft.ClientArea.SuspendLayout();
            this.ultraPanelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPositionPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceRechnungsdruckDefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPositionZeitleistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPositionDeckblatt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxPauschalenDruckerdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxPauschalenBerichtsdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxZeitleistungenDruckerdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxZeitleistungenBerichtsdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxRechnungsdeckblattDruckerdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxRechnungsdeckblattBerichtsdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboPauschalenDruckerdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboPauschalenBerichtsdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboZeitleistungenDruckerdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboZeitleistungenBerichtsdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboDeckblattDruckerdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboDeckblattBerichtsdefinition)).BeginInit();
            this.ultraPanelRight.ClientArea.SuspendLayout();
            this.ultraPanelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPositionHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPositionSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPositionQRRechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxHonorareDruckerdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxHonorareBerichtsdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxSpesenDruckerdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxSpesenBerichtsdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxEinzahlungsscheinDruckerdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxEinzahlungsscheinBerichtsdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboHonorareDruckerdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboHonorareBerichtsdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboSpesenDruckerdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboSpesenBerichtsdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboEinzahlungsscheinDruckerdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboEinzahlungsscheinBerichtsdefinition)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPositionAkonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPositionMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPositionZusatzblatt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxAkontoDruckerdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxAkontoBerichtsdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxMaterialDruckerdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxMaterialBerichtsdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxZusatzblattDruckerdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxZusatzblattBerichtsdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboAkontoDruckerdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboAkontoBerichtsdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboMaterialDruckerdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboMaterialBerichtsdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboZusatzblattDruckerdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboZusatzblattBerichtsdefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTilePanel1)).BeginInit();
            this.ultraTilePanel1.SuspendLayout();
            this.ultraTile1.SuspendLayout();
            this.ultraTile3.SuspendLayout();
            this.ultraTile2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorQRRechnungValidieren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxBezeichnung)).BeginInit();
            this.mUltraGroupBoxBezeichnung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanelLeft.ClientArea
            // 
            this.ultraPanelLeft.ClientArea.Controls.Add(this.label15);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mPositionPauschalen);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.label12);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mPositionZeitleistungen);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.label9);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mPositionDeckblatt);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mPictureBoxPauschalenDruckerdefinition);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mPictureBoxPauschalenBerichtsdefinition);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mPictureBoxZeitleistungenDruckerdefinition);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mPictureBoxZeitleistungenBerichtsdefinition);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mPictureBoxRechnungsdeckblattDruckerdefinition);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mPictureBoxRechnungsdeckblattBerichtsdefinition);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.ultraLabel13);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.label6);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mComboPauschalenDruckerdefinition);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mComboPauschalenBerichtsdefinition);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.horizontaleLinie7);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.ultraLabel14);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mComboZeitleistungenDruckerdefinition);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mComboZeitleistungenBerichtsdefinition);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.label2);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.horizontaleLinie3);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mComboDeckblattDruckerdefinition);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mComboDeckblattBerichtsdefinition);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.mLabelBezeichnungen);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.horizontaleLinie1);
            this.ultraPanelLeft.ClientArea.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraPanelLeft, "ultraPanelLeft");
            this.ultraPanelLeft.Name = "ultraPanelLeft";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Name = "label15";
            // 
            // mPositionPauschalen
            // 
            this.mPositionPauschalen.AnzahlStellen = 0;
            this.mPositionPauschalen.DataBindings.Add(new System.Windows.Forms.Binding("Zahl", this.mBindingSourceRechnungsdruckDefinition, "PositionPauschalen", true));
            this.mPositionPauschalen.FormatString = "0";
            resources.ApplyResources(this.mPositionPauschalen, "mPositionPauschalen");
            this.mPositionPauschalen.MaskInput = "nnnnnnnnnn";
            this.mPositionPauschalen.Name = "mPositionPauschalen";
            this.mPositionPauschalen.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mPositionPauschalen.PromptChar = ' ';
            this.mPositionPauschalen.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.mToolTipButton.SetToolTip(this.mPositionPauschalen, resources.GetString("mPositionPauschalen.ToolTip"));
            this.mPositionPauschalen.Zahl = 0D;
            // 
            // mBindingSourceRechnungsdruckDefinition
            // 
            this.mBindingSourceRechnungsdruckDefinition.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TInvoiceRptDefinition);
            this.mBindingSourceRechnungsdruckDefinition.CurrentItemChanged += new System.EventHandler(this.mBindingSourceRechnungsdruckDefinition_CurrentItemChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Name = "label12";
            // 
            // mPositionZeitleistungen
            // 
            this.mPositionZeitleistungen.AnzahlStellen = 0;
            this.mPositionZeitleistungen.DataBindings.Add(new System.Windows.Forms.Binding("Zahl", this.mBindingSourceRechnungsdruckDefinition, "PositionZeitleistungen", true));
            this.mPositionZeitleistungen.FormatString = "0";
            resources.ApplyResources(this.mPositionZeitleistungen, "mPositionZeitleistungen");
            this.mPositionZeitleistungen.MaskInput = "nnnnnnnnnn";
            this.mPositionZeitleistungen.Name = "mPositionZeitleistungen";
            this.mPositionZeitleistungen.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mPositionZeitleistungen.PromptChar = ' ';
            this.mPositionZeitleistungen.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.mToolTipButton.SetToolTip(this.mPositionZeitleistungen, resources.GetString("mPositionZeitleistungen.ToolTip"));
            this.mPositionZeitleistungen.Zahl = 0D;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Name = "label9";
            // 
            // mPositionDeckblatt
            // 
            this.mPositionDeckblatt.AnzahlStellen = 0;
            this.mPositionDeckblatt.DataBindings.Add(new System.Windows.Forms.Binding("Zahl", this.mBindingSourceRechnungsdruckDefinition, "PositionDeckblatt", true));
            this.mPositionDeckblatt.FormatString = "0";
            resources.ApplyResources(this.mPositionDeckblatt, "mPositionDeckblatt");
            this.mPositionDeckblatt.MaskInput = "nnnnnnnnnn";
            this.mPositionDeckblatt.Name = "mPositionDeckblatt";
            this.mPositionDeckblatt.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mPositionDeckblatt.PromptChar = ' ';
            this.mPositionDeckblatt.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.mToolTipButton.SetToolTip(this.mPositionDeckblatt, resources.GetString("mPositionDeckblatt.ToolTip"));
            this.mPositionDeckblatt.Zahl = 0D;
            // 
            // mPictureBoxPauschalenDruckerdefinition
            // 
            this.mPictureBoxPauschalenDruckerdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxPauschalenDruckerdefinition.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            resources.ApplyResources(this.mPictureBoxPauschalenDruckerdefinition, "mPictureBoxPauschalenDruckerdefinition");
            this.mPictureBoxPauschalenDruckerdefinition.Name = "mPictureBoxPauschalenDruckerdefinition";
            this.mPictureBoxPauschalenDruckerdefinition.TabStop = false;
            // 
            // mPictureBoxPauschalenBerichtsdefinition
            // 
            this.mPictureBoxPauschalenBerichtsdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxPauschalenBerichtsdefinition.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxPauschalenBerichtsdefinition, "mPictureBoxPauschalenBerichtsdefinition");
            this.mPictureBoxPauschalenBerichtsdefinition.Name = "mPictureBoxPauschalenBerichtsdefinition";
            this.mPictureBoxPauschalenBerichtsdefinition.TabStop = false;
            // 
            // mPictureBoxZeitleistungenDruckerdefinition
            // 
            this.mPictureBoxZeitleistungenDruckerdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxZeitleistungenDruckerdefinition.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            resources.ApplyResources(this.mPictureBoxZeitleistungenDruckerdefinition, "mPictureBoxZeitleistungenDruckerdefinition");
            this.mPictureBoxZeitleistungenDruckerdefinition.Name = "mPictureBoxZeitleistungenDruckerdefinition";
            this.mPictureBoxZeitleistungenDruckerdefinition.TabStop = false;
            // 
            // mPictureBoxZeitleistungenBerichtsdefinition
            // 
            this.mPictureBoxZeitleistungenBerichtsdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxZeitleistungenBerichtsdefinition.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxZeitleistungenBerichtsdefinition, "mPictureBoxZeitleistungenBerichtsdefinition");
            this.mPictureBoxZeitleistungenBerichtsdefinition.Name = "mPictureBoxZeitleistungenBerichtsdefinition";
            this.mPictureBoxZeitleistungenBerichtsdefinition.TabStop = false;
            // 
            // mPictureBoxRechnungsdeckblattDruckerdefinition
            // 
            this.mPictureBoxRechnungsdeckblattDruckerdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxRechnungsdeckblattDruckerdefinition.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            resources.ApplyResources(this.mPictureBoxRechnungsdeckblattDruckerdefinition, "mPictureBoxRechnungsdeckblattDruckerdefinition");
            this.mPictureBoxRechnungsdeckblattDruckerdefinition.Name = "mPictureBoxRechnungsdeckblattDruckerdefinition";
            this.mPictureBoxRechnungsdeckblattDruckerdefinition.TabStop = false;
            // 
            // mPictureBoxRechnungsdeckblattBerichtsdefinition
            // 
            this.mPictureBoxRechnungsdeckblattBerichtsdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxRechnungsdeckblattBerichtsdefinition.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxRechnungsdeckblattBerichtsdefinition, "mPictureBoxRechnungsdeckblattBerichtsdefinition");
            this.mPictureBoxRechnungsdeckblattBerichtsdefinition.Name = "mPictureBoxRechnungsdeckblattBerichtsdefinition";
            this.mPictureBoxRechnungsdeckblattBerichtsdefinition.TabStop = false;
            // 
            // ultraLabel13
            // 
            appearance69.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel13.Appearance = appearance69;
            resources.ApplyResources(this.ultraLabel13, "ultraLabel13");
            this.ultraLabel13.Name = "ultraLabel13";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label6.Name = "label6";
            // 
            // mComboPauschalenDruckerdefinition
            // 
            this.mComboPauschalenDruckerdefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboPauschalenDruckerdefinition._ErlaubeFreienWert = true;
            this.mComboPauschalenDruckerdefinition._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboPauschalenDruckerdefinition, "mComboPauschalenDruckerdefinition");
            this.mComboPauschalenDruckerdefinition.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboPauschalenDruckerdefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboPauschalenDruckerdefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboPauschalenDruckerdefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboPauschalenDruckerdefinition.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceRechnungsdruckDefinition, "DruckerdefinitionPauschalen", true));
            ultraGridColumn138.Header.VisiblePosition = 0;
            ultraGridColumn138.Hidden = true;
            ultraGridColumn139.Header.VisiblePosition = 1;
            ultraGridColumn139.MinWidth = 262;
            ultraGridColumn139.Width = 262;
            ultraGridColumn140.Header.VisiblePosition = 2;
            ultraGridColumn140.Hidden = true;
            ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140});
            ultraGridBand20.ColHeadersVisible = false;
            this.mComboPauschalenDruckerdefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.mComboPauschalenDruckerdefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboPauschalenDruckerdefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboPauschalenDruckerdefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboPauschalenDruckerdefinition.DisplayMember = "DisplayMember";
            this.mComboPauschalenDruckerdefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboPauschalenDruckerdefinition.DroppedDown = false;
            this.mComboPauschalenDruckerdefinition.FormattingEnabled = false;
            this.mComboPauschalenDruckerdefinition.Name = "mComboPauschalenDruckerdefinition";
            this.mComboPauschalenDruckerdefinition.SelectedIndex = -1;
            this.mComboPauschalenDruckerdefinition.SelectedItem = null;
            this.mComboPauschalenDruckerdefinition.SelectedValue = null;
            this.mComboPauschalenDruckerdefinition.ValueMember = "Instanz";
            this.mComboPauschalenDruckerdefinition.SelectedIndexChanged += new System.EventHandler(this.mComboDruckerdefinition_SelectedIndexChanged);
            // 
            // mComboPauschalenBerichtsdefinition
            // 
            this.mComboPauschalenBerichtsdefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboPauschalenBerichtsdefinition._ErlaubeFreienWert = true;
            this.mComboPauschalenBerichtsdefinition._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboPauschalenBerichtsdefinition, "mComboPauschalenBerichtsdefinition");
            this.mComboPauschalenBerichtsdefinition.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboPauschalenBerichtsdefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboPauschalenBerichtsdefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboPauschalenBerichtsdefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboPauschalenBerichtsdefinition.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceRechnungsdruckDefinition, "BerichtsDefinitionPauschalen", true));
            ultraGridColumn141.Header.VisiblePosition = 0;
            ultraGridColumn141.Hidden = true;
            ultraGridColumn142.Header.VisiblePosition = 1;
            ultraGridColumn142.MinWidth = 262;
            ultraGridColumn142.Width = 262;
            ultraGridColumn143.Header.VisiblePosition = 2;
            ultraGridColumn143.Hidden = true;
            ultraGridBand21.Columns.AddRange(new object[] {
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143});
            ultraGridBand21.ColHeadersVisible = false;
            this.mComboPauschalenBerichtsdefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            this.mComboPauschalenBerichtsdefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboPauschalenBerichtsdefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboPauschalenBerichtsdefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboPauschalenBerichtsdefinition.DisplayMember = "DisplayMember";
            this.mComboPauschalenBerichtsdefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboPauschalenBerichtsdefinition.DroppedDown = false;
            this.mComboPauschalenBerichtsdefinition.FormattingEnabled = false;
            this.mComboPauschalenBerichtsdefinition.Name = "mComboPauschalenBerichtsdefinition";
            this.mComboPauschalenBerichtsdefinition.SelectedIndex = -1;
            this.mComboPauschalenBerichtsdefinition.SelectedItem = null;
            this.mComboPauschalenBerichtsdefinition.SelectedValue = null;
            this.mComboPauschalenBerichtsdefinition.ValueMember = "Instanz";
            this.mComboPauschalenBerichtsdefinition.SelectedIndexChanged += new System.EventHandler(this.mComboBerichtsdefinition_SelectedIndexChanged);
            this.mComboPauschalenBerichtsdefinition.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.mComboBerichtsdefinition_BeforeDropDown);
            // 
            // horizontaleLinie7
            // 
            resources.ApplyResources(this.horizontaleLinie7, "horizontaleLinie7");
            this.horizontaleLinie7.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie7.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie7.Name = "horizontaleLinie7";
            // 
            // ultraLabel14
            // 
            appearance80.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel14.Appearance = appearance80;
            resources.ApplyResources(this.ultraLabel14, "ultraLabel14");
            this.ultraLabel14.Name = "ultraLabel14";
            // 
            // mComboZeitleistungenDruckerdefinition
            // 
            this.mComboZeitleistungenDruckerdefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboZeitleistungenDruckerdefinition._ErlaubeFreienWert = true;
            this.mComboZeitleistungenDruckerdefinition._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboZeitleistungenDruckerdefinition, "mComboZeitleistungenDruckerdefinition");
            this.mComboZeitleistungenDruckerdefinition.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboZeitleistungenDruckerdefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboZeitleistungenDruckerdefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboZeitleistungenDruckerdefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboZeitleistungenDruckerdefinition.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceRechnungsdruckDefinition, "DruckerdefinitionZeitleistungen", true));
            ultraGridColumn144.Header.VisiblePosition = 0;
            ultraGridColumn144.Hidden = true;
            ultraGridColumn145.Header.VisiblePosition = 1;
            ultraGridColumn145.MinWidth = 262;
            ultraGridColumn145.Width = 262;
            ultraGridColumn146.Header.VisiblePosition = 2;
            ultraGridColumn146.Hidden = true;
            ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146});
            ultraGridBand22.ColHeadersVisible = false;
            this.mComboZeitleistungenDruckerdefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.mComboZeitleistungenDruckerdefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboZeitleistungenDruckerdefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboZeitleistungenDruckerdefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboZeitleistungenDruckerdefinition.DisplayMember = "DisplayMember";
            this.mComboZeitleistungenDruckerdefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboZeitleistungenDruckerdefinition.DroppedDown = false;
            this.mComboZeitleistungenDruckerdefinition.FormattingEnabled = false;
            this.mComboZeitleistungenDruckerdefinition.Name = "mComboZeitleistungenDruckerdefinition";
            this.mComboZeitleistungenDruckerdefinition.SelectedIndex = -1;
            this.mComboZeitleistungenDruckerdefinition.SelectedItem = null;
            this.mComboZeitleistungenDruckerdefinition.SelectedValue = null;
            this.mComboZeitleistungenDruckerdefinition.ValueMember = "Instanz";
            this.mComboZeitleistungenDruckerdefinition.SelectedIndexChanged += new System.EventHandler(this.mComboDruckerdefinition_SelectedIndexChanged);
            // 
            // ultraLabel5
            // 
            appearance81.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel5.Appearance = appearance81;
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // mComboZeitleistungenBerichtsdefinition
            // 
            this.mComboZeitleistungenBerichtsdefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboZeitleistungenBerichtsdefinition._ErlaubeFreienWert = true;
            this.mComboZeitleistungenBerichtsdefinition._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboZeitleistungenBerichtsdefinition, "mComboZeitleistungenBerichtsdefinition");
            this.mComboZeitleistungenBerichtsdefinition.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboZeitleistungenBerichtsdefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboZeitleistungenBerichtsdefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboZeitleistungenBerichtsdefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboZeitleistungenBerichtsdefinition.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceRechnungsdruckDefinition, "BerichtsDefinitionZeitleistungen", true));
            ultraGridColumn147.Header.VisiblePosition = 0;
            ultraGridColumn147.Hidden = true;
            ultraGridColumn148.Header.VisiblePosition = 1;
            ultraGridColumn148.MinWidth = 262;
            ultraGridColumn148.Width = 262;
            ultraGridColumn149.Header.VisiblePosition = 2;
            ultraGridColumn149.Hidden = true;
            ultraGridBand23.Columns.AddRange(new object[] {
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149});
            ultraGridBand23.ColHeadersVisible = false;
            this.mComboZeitleistungenBerichtsdefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            this.mComboZeitleistungenBerichtsdefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboZeitleistungenBerichtsdefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboZeitleistungenBerichtsdefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboZeitleistungenBerichtsdefinition.DisplayMember = "DisplayMember";
            this.mComboZeitleistungenBerichtsdefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboZeitleistungenBerichtsdefinition.DroppedDown = false;
            this.mComboZeitleistungenBerichtsdefinition.FormattingEnabled = false;
            this.mComboZeitleistungenBerichtsdefinition.Name = "mComboZeitleistungenBerichtsdefinition";
            this.mComboZeitleistungenBerichtsdefinition.SelectedIndex = -1;
            this.mComboZeitleistungenBerichtsdefinition.SelectedItem = null;
            this.mComboZeitleistungenBerichtsdefinition.SelectedValue = null;
            this.mComboZeitleistungenBerichtsdefinition.ValueMember = "Instanz";
            this.mComboZeitleistungenBerichtsdefinition.SelectedIndexChanged += new System.EventHandler(this.mComboBerichtsdefinition_SelectedIndexChanged);
            this.mComboZeitleistungenBerichtsdefinition.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.mComboBerichtsdefinition_BeforeDropDown);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label2.Name = "label2";
            // 
            // horizontaleLinie3
            // 
            resources.ApplyResources(this.horizontaleLinie3, "horizontaleLinie3");
            this.horizontaleLinie3.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie3.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie3.Name = "horizontaleLinie3";
            // 
            // ultraLabel6
            // 
            appearance82.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel6.Appearance = appearance82;
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.ultraLabel6.Name = "ultraLabel6";
            // 
            // mComboDeckblattDruckerdefinition
            // 
            this.mComboDeckblattDruckerdefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboDeckblattDruckerdefinition._ErlaubeFreienWert = true;
            this.mComboDeckblattDruckerdefinition._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboDeckblattDruckerdefinition, "mComboDeckblattDruckerdefinition");
            this.mComboDeckblattDruckerdefinition.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboDeckblattDruckerdefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboDeckblattDruckerdefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboDeckblattDruckerdefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboDeckblattDruckerdefinition.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceRechnungsdruckDefinition, "DruckerdefinitionDeckblatt", true));
            ultraGridColumn150.Header.VisiblePosition = 0;
            ultraGridColumn150.Hidden = true;
            ultraGridColumn151.Header.VisiblePosition = 1;
            ultraGridColumn151.MinWidth = 262;
            ultraGridColumn151.Width = 262;
            ultraGridColumn152.Header.VisiblePosition = 2;
            ultraGridColumn152.Hidden = true;
            ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152});
            ultraGridBand24.ColHeadersVisible = false;
            this.mComboDeckblattDruckerdefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.mComboDeckblattDruckerdefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboDeckblattDruckerdefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboDeckblattDruckerdefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboDeckblattDruckerdefinition.DisplayMember = "DisplayMember";
            this.mComboDeckblattDruckerdefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboDeckblattDruckerdefinition.DroppedDown = false;
            this.mComboDeckblattDruckerdefinition.FormattingEnabled = false;
            this.mComboDeckblattDruckerdefinition.Name = "mComboDeckblattDruckerdefinition";
            this.mComboDeckblattDruckerdefinition.SelectedIndex = -1;
            this.mComboDeckblattDruckerdefinition.SelectedItem = null;
            this.mComboDeckblattDruckerdefinition.SelectedValue = null;
            this.mComboDeckblattDruckerdefinition.ValueMember = "Instanz";
            this.mComboDeckblattDruckerdefinition.SelectedIndexChanged += new System.EventHandler(this.mComboDruckerdefinition_SelectedIndexChanged);
            // 
            // ultraLabel2
            // 
            appearance83.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel2.Appearance = appearance83;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // mComboDeckblattBerichtsdefinition
            // 
            this.mComboDeckblattBerichtsdefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboDeckblattBerichtsdefinition._ErlaubeFreienWert = true;
            this.mComboDeckblattBerichtsdefinition._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboDeckblattBerichtsdefinition, "mComboDeckblattBerichtsdefinition");
            this.mComboDeckblattBerichtsdefinition.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboDeckblattBerichtsdefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboDeckblattBerichtsdefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboDeckblattBerichtsdefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboDeckblattBerichtsdefinition.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceRechnungsdruckDefinition, "BerichtsDefinitionDeckblatt", true));
            ultraGridColumn153.Header.VisiblePosition = 0;
            ultraGridColumn153.Hidden = true;
            ultraGridColumn154.Header.VisiblePosition = 1;
            ultraGridColumn154.MinWidth = 262;
            ultraGridColumn154.Width = 262;
            ultraGridColumn155.Header.VisiblePosition = 2;
            ultraGridColumn155.Hidden = true;
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155});
            ultraGridBand25.ColHeadersVisible = false;
            this.mComboDeckblattBerichtsdefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            this.mComboDeckblattBerichtsdefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboDeckblattBerichtsdefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboDeckblattBerichtsdefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboDeckblattBerichtsdefinition.DisplayMember = "DisplayMember";
            this.mComboDeckblattBerichtsdefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboDeckblattBerichtsdefinition.DroppedDown = false;
            this.mComboDeckblattBerichtsdefinition.FormattingEnabled = false;
            this.mComboDeckblattBerichtsdefinition.Name = "mComboDeckblattBerichtsdefinition";
            this.mComboDeckblattBerichtsdefinition.SelectedIndex = -1;
            this.mComboDeckblattBerichtsdefinition.SelectedItem = null;
            this.mComboDeckblattBerichtsdefinition.SelectedValue = null;
            this.mComboDeckblattBerichtsdefinition.ValueMember = "Instanz";
            this.mComboDeckblattBerichtsdefinition.SelectedIndexChanged += new System.EventHandler(this.mComboBerichtsdefinition_SelectedIndexChanged);
            this.mComboDeckblattBerichtsdefinition.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.mComboBerichtsdefinition_BeforeDropDown);
            // 
            // mLabelBezeichnungen
            // 
            resources.ApplyResources(this.mLabelBezeichnungen, "mLabelBezeichnungen");
            this.mLabelBezeichnungen.BackColor = System.Drawing.Color.Transparent;
            this.mLabelBezeichnungen.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.mLabelBezeichnungen.Name = "mLabelBezeichnungen";
            // 
            // horizontaleLinie1
            // 
            resources.ApplyResources(this.horizontaleLinie1, "horizontaleLinie1");
            this.horizontaleLinie1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie1.Name = "horizontaleLinie1";
            // 
            // ultraLabel1
            // 
            appearance84.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel1.Appearance = appearance84;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultraPanelRight.ClientArea
            // 
            this.ultraPanelRight.ClientArea.Controls.Add(this.label16);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mPositionHonorare);
            this.ultraPanelRight.ClientArea.Controls.Add(this.label13);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mPositionSpesen);
            this.ultraPanelRight.ClientArea.Controls.Add(this.label10);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mPositionQRRechnung);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mPictureBoxHonorareDruckerdefinition);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mPictureBoxHonorareBerichtsdefinition);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mPictureBoxSpesenDruckerdefinition);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mPictureBoxSpesenBerichtsdefinition);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mPictureBoxEinzahlungsscheinDruckerdefinition);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mPictureBoxEinzahlungsscheinBerichtsdefinition);
            this.ultraPanelRight.ClientArea.Controls.Add(this.ultraLabel15);
            this.ultraPanelRight.ClientArea.Controls.Add(this.label7);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mComboHonorareDruckerdefinition);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mComboHonorareBerichtsdefinition);
            this.ultraPanelRight.ClientArea.Controls.Add(this.horizontaleLinie8);
            this.ultraPanelRight.ClientArea.Controls.Add(this.ultraLabel16);
            this.ultraPanelRight.ClientArea.Controls.Add(this.ultraLabel9);
            this.ultraPanelRight.ClientArea.Controls.Add(this.label4);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mComboSpesenDruckerdefinition);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mComboSpesenBerichtsdefinition);
            this.ultraPanelRight.ClientArea.Controls.Add(this.horizontaleLinie5);
            this.ultraPanelRight.ClientArea.Controls.Add(this.ultraLabel10);
            this.ultraPanelRight.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanelRight.ClientArea.Controls.Add(this.label1);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mComboEinzahlungsscheinDruckerdefinition);
            this.ultraPanelRight.ClientArea.Controls.Add(this.mComboEinzahlungsscheinBerichtsdefinition);
            this.ultraPanelRight.ClientArea.Controls.Add(this.horizontaleLinie2);
            this.ultraPanelRight.ClientArea.Controls.Add(this.ultraLabel4);
            resources.ApplyResources(this.ultraPanelRight, "ultraPanelRight");
            this.ultraPanelRight.Name = "ultraPanelRight";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Name = "label16";
            // 
            // mPositionHonorare
            // 
            this.mPositionHonorare.AnzahlStellen = 0;
            this.mPositionHonorare.DataBindings.Add(new System.Windows.Forms.Binding("Zahl", this.mBindingSourceRechnungsdruckDefinition, "PositionHonorare", true));
            this.mPositionHonorare.FormatString = "0";
            resources.ApplyResources(this.mPositionHonorare, "mPositionHonorare");
            this.mPositionHonorare.MaskInput = "nnnnnnnnnn";
            this.mPositionHonorare.Name = "mPositionHonorare";
            this.mPositionHonorare.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mPositionHonorare.PromptChar = ' ';
            this.mPositionHonorare.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.mToolTipButton.SetToolTip(this.mPositionHonorare, resources.GetString("mPositionHonorare.ToolTip"));
            this.mPositionHonorare.Zahl = 0D;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Name = "label13";
            // 
            // mPositionSpesen
            // 
            this.mPositionSpesen.AnzahlStellen = 0;
            this.mPositionSpesen.DataBindings.Add(new System.Windows.Forms.Binding("Zahl", this.mBindingSourceRechnungsdruckDefinition, "PositionSpesenleistungen", true));
            this.mPositionSpesen.FormatString = "0";
            resources.ApplyResources(this.mPositionSpesen, "mPositionSpesen");
            this.mPositionSpesen.MaskInput = "nnnnnnnnnn";
            this.mPositionSpesen.Name = "mPositionSpesen";
            this.mPositionSpesen.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mPositionSpesen.PromptChar = ' ';
            this.mPositionSpesen.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.mToolTipButton.SetToolTip(this.mPositionSpesen, resources.GetString("mPositionSpesen.ToolTip"));
            this.mPositionSpesen.Zahl = 0D;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Name = "label10";
            // 
            // mPositionQRRechnung
            // 
            this.mPositionQRRechnung.AnzahlStellen = 0;
            this.mPositionQRRechnung.DataBindings.Add(new System.Windows.Forms.Binding("Zahl", this.mBindingSourceRechnungsdruckDefinition, "PositionQRRechnung", true));
            this.mPositionQRRechnung.FormatString = "0";
            resources.ApplyResources(this.mPositionQRRechnung, "mPositionQRRechnung");
            this.mPositionQRRechnung.MaskInput = "nnnnnnnnnn";
            this.mPositionQRRechnung.Name = "mPositionQRRechnung";
            this.mPositionQRRechnung.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mPositionQRRechnung.PromptChar = ' ';
            this.mPositionQRRechnung.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.mToolTipButton.SetToolTip(this.mPositionQRRechnung, resources.GetString("mPositionQRRechnung.ToolTip"));
            this.mPositionQRRechnung.Zahl = 0D;
            // 
            // mPictureBoxHonorareDruckerdefinition
            // 
            this.mPictureBoxHonorareDruckerdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxHonorareDruckerdefinition.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            resources.ApplyResources(this.mPictureBoxHonorareDruckerdefinition, "mPictureBoxHonorareDruckerdefinition");
            this.mPictureBoxHonorareDruckerdefinition.Name = "mPictureBoxHonorareDruckerdefinition";
            this.mPictureBoxHonorareDruckerdefinition.TabStop = false;
            // 
            // mPictureBoxHonorareBerichtsdefinition
            // 
            this.mPictureBoxHonorareBerichtsdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxHonorareBerichtsdefinition.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxHonorareBerichtsdefinition, "mPictureBoxHonorareBerichtsdefinition");
            this.mPictureBoxHonorareBerichtsdefinition.Name = "mPictureBoxHonorareBerichtsdefinition";
            this.mPictureBoxHonorareBerichtsdefinition.TabStop = false;
            // 
            // mPictureBoxSpesenDruckerdefinition
            // 
            this.mPictureBoxSpesenDruckerdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxSpesenDruckerdefinition.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            resources.ApplyResources(this.mPictureBoxSpesenDruckerdefinition, "mPictureBoxSpesenDruckerdefinition");
            this.mPictureBoxSpesenDruckerdefinition.Name = "mPictureBoxSpesenDruckerdefinition";
            this.mPictureBoxSpesenDruckerdefinition.TabStop = false;
            // 
            // mPictureBoxSpesenBerichtsdefinition
            // 
            this.mPictureBoxSpesenBerichtsdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxSpesenBerichtsdefinition.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxSpesenBerichtsdefinition, "mPictureBoxSpesenBerichtsdefinition");
            this.mPictureBoxSpesenBerichtsdefinition.Name = "mPictureBoxSpesenBerichtsdefinition";
            this.mPictureBoxSpesenBerichtsdefinition.TabStop = false;
            // 
            // mPictureBoxEinzahlungsscheinDruckerdefinition
            // 
            this.mPictureBoxEinzahlungsscheinDruckerdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxEinzahlungsscheinDruckerdefinition.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            resources.ApplyResources(this.mPictureBoxEinzahlungsscheinDruckerdefinition, "mPictureBoxEinzahlungsscheinDruckerdefinition");
            this.mPictureBoxEinzahlungsscheinDruckerdefinition.Name = "mPictureBoxEinzahlungsscheinDruckerdefinition";
            this.mPictureBoxEinzahlungsscheinDruckerdefinition.TabStop = false;
            // 
            // mPictureBoxEinzahlungsscheinBerichtsdefinition
            // 
            this.mPictureBoxEinzahlungsscheinBerichtsdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxEinzahlungsscheinBerichtsdefinition.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxEinzahlungsscheinBerichtsdefinition, "mPictureBoxEinzahlungsscheinBerichtsdefinition");
            this.mPictureBoxEinzahlungsscheinBerichtsdefinition.Name = "mPictureBoxEinzahlungsscheinBerichtsdefinition";
            this.mPictureBoxEinzahlungsscheinBerichtsdefinition.TabStop = false;
            // 
            // ultraLabel15
            // 
            appearance91.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel15.Appearance = appearance91;
            resources.ApplyResources(this.ultraLabel15, "ultraLabel15");
            this.ultraLabel15.Name = "ultraLabel15";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label7.Name = "label7";
            // 
            // mComboHonorareDruckerdefinition
            // 
            this.mComboHonorareDruckerdefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboHonorareDruckerdefinition._ErlaubeFreienWert = true;
            this.mComboHonorareDruckerdefinition._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboHonorareDruckerdefinition, "mComboHonorareDruckerdefinition");
            this.mComboHonorareDruckerdefinition.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboHonorareDruckerdefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboHonorareDruckerdefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboHonorareDruckerdefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboHonorareDruckerdefinition.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceRechnungsdruckDefinition, "DruckerdefinitionHonorare", true));
            ultraGridColumn156.Header.VisiblePosition = 0;
            ultraGridColumn156.Hidden = true;
            ultraGridColumn157.Header.VisiblePosition = 1;
            ultraGridColumn157.MinWidth = 262;
            ultraGridColumn157.Width = 262;
            ultraGridColumn158.Header.VisiblePosition = 2;
            ultraGridColumn158.Hidden = true;
            ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158});
            ultraGridBand26.ColHeadersVisible = false;
            this.mComboHonorareDruckerdefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            this.mComboHonorareDruckerdefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboHonorareDruckerdefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboHonorareDruckerdefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboHonorareDruckerdefinition.DisplayMember = "DisplayMember";
            this.mComboHonorareDruckerdefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboHonorareDruckerdefinition.DroppedDown = false;
            this.mComboHonorareDruckerdefinition.FormattingEnabled = false;
            this.mComboHonorareDruckerdefinition.Name = "mComboHonorareDruckerdefinition";
            this.mComboHonorareDruckerdefinition.SelectedIndex = -1;
            this.mComboHonorareDruckerdefinition.SelectedItem = null;
            this.mComboHonorareDruckerdefinition.SelectedValue = null;
            this.mComboHonorareDruckerdefinition.ValueMember = "Instanz";
            this.mComboHonorareDruckerdefinition.SelectedIndexChanged += new System.EventHandler(this.mComboDruckerdefinition_SelectedIndexChanged);
            // 
            // mComboHonorareBerichtsdefinition
            // 
            this.mComboHonorareBerichtsdefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboHonorareBerichtsdefinition._ErlaubeFreienWert = true;
            this.mComboHonorareBerichtsdefinition._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboHonorareBerichtsdefinition, "mComboHonorareBerichtsdefinition");
            this.mComboHonorareBerichtsdefinition.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboHonorareBerichtsdefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboHonorareBerichtsdefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboHonorareBerichtsdefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboHonorareBerichtsdefinition.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceRechnungsdruckDefinition, "BerichtsDefinitionHonorare", true));
            ultraGridColumn159.Header.VisiblePosition = 0;
            ultraGridColumn159.Hidden = true;
            ultraGridColumn160.Header.VisiblePosition = 1;
            ultraGridColumn160.MinWidth = 262;
            ultraGridColumn160.Width = 262;
            ultraGridColumn161.Header.VisiblePosition = 2;
            ultraGridColumn161.Hidden = true;
            ultraGridBand27.Columns.AddRange(new object[] {
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161});
            ultraGridBand27.ColHeadersVisible = false;
            this.mComboHonorareBerichtsdefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            this.mComboHonorareBerichtsdefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboHonorareBerichtsdefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboHonorareBerichtsdefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboHonorareBerichtsdefinition.DisplayMember = "DisplayMember";
            this.mComboHonorareBerichtsdefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboHonorareBerichtsdefinition.DroppedDown = false;
            this.mComboHonorareBerichtsdefinition.FormattingEnabled = false;
            this.mComboHonorareBerichtsdefinition.Name = "mComboHonorareBerichtsdefinition";
            this.mComboHonorareBerichtsdefinition.SelectedIndex = -1;
            this.mComboHonorareBerichtsdefinition.SelectedItem = null;
            this.mComboHonorareBerichtsdefinition.SelectedValue = null;
            this.mComboHonorareBerichtsdefinition.ValueMember = "Instanz";
            this.mComboHonorareBerichtsdefinition.SelectedIndexChanged += new System.EventHandler(this.mComboBerichtsdefinition_SelectedIndexChanged);
            this.mComboHonorareBerichtsdefinition.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.mComboBerichtsdefinition_BeforeDropDown);
            // 
            // horizontaleLinie8
            // 
            resources.ApplyResources(this.horizontaleLinie8, "horizontaleLinie8");
            this.horizontaleLinie8.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie8.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie8.Name = "horizontaleLinie8";
            // 
            // ultraLabel16
            // 
            appearance92.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel16.Appearance = appearance92;
            resources.ApplyResources(this.ultraLabel16, "ultraLabel16");
            this.ultraLabel16.Name = "ultraLabel16";
            // 
            // ultraLabel9
            // 
            appearance93.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel9.Appearance = appearance93;
            resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
            this.ultraLabel9.Name = "ultraLabel9";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label4.Name = "label4";
            // 
            // mComboSpesenDruckerdefinition
            // 
            this.mComboSpesenDruckerdefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboSpesenDruckerdefinition._ErlaubeFreienWert = true;
            this.mComboSpesenDruckerdefinition._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboSpesenDruckerdefinition, "mComboSpesenDruckerdefinition");
            this.mComboSpesenDruckerdefinition.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboSpesenDruckerdefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboSpesenDruckerdefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboSpesenDruckerdefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboSpesenDruckerdefinition.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceRechnungsdruckDefinition, "DruckerdefinitionSpesenleistungen", true));
            ultraGridColumn162.Header.VisiblePosition = 0;
            ultraGridColumn162.Hidden = true;
            ultraGridColumn163.Header.VisiblePosition = 1;
            ultraGridColumn163.MinWidth = 262;
            ultraGridColumn163.Width = 262;
            ultraGridColumn164.Header.VisiblePosition = 2;
            ultraGridColumn164.Hidden = true;
            ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164});
            ultraGridBand28.ColHeadersVisible = false;
            this.mComboSpesenDruckerdefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            this.mComboSpesenDruckerdefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboSpesenDruckerdefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboSpesenDruckerdefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboSpesenDruckerdefinition.DisplayMember = "DisplayMember";
            this.mComboSpesenDruckerdefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboSpesenDruckerdefinition.DroppedDown = false;
            this.mComboSpesenDruckerdefinition.FormattingEnabled = false;
            this.mComboSpesenDruckerdefinition.Name = "mComboSpesenDruckerdefinition";
            this.mComboSpesenDruckerdefinition.SelectedIndex = -1;
            this.mComboSpesenDruckerdefinition.SelectedItem = null;
            this.mComboSpesenDruckerdefinition.SelectedValue = null;
            this.mComboSpesenDruckerdefinition.ValueMember = "Instanz";
            this.mComboSpesenDruckerdefinition.SelectedIndexChanged += new System.EventHandler(this.mComboDruckerdefinition_SelectedIndexChanged);
            // 
            // mComboSpesenBerichtsdefinition
            // 
            this.mComboSpesenBerichtsdefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboSpesenBerichtsdefinition._ErlaubeFreienWert = true;
            this.mComboSpesenBerichtsdefinition._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboSpesenBerichtsdefinition, "mComboSpesenBerichtsdefinition");
            this.mComboSpesenBerichtsdefinition.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboSpesenBerichtsdefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboSpesenBerichtsdefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboSpesenBerichtsdefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboSpesenBerichtsdefinition.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceRechnungsdruckDefinition, "BerichtsDefinitionSpesenleistungen", true));
            ultraGridColumn165.Header.VisiblePosition = 0;
            ultraGridColumn165.Hidden = true;
            ultraGridColumn166.Header.VisiblePosition = 1;
            ultraGridColumn166.MinWidth = 262;
            ultraGridColumn166.Width = 262;
            ultraGridColumn167.Header.VisiblePosition = 2;
            ultraGridColumn167.Hidden = true;
            ultraGridBand29.Columns.AddRange(new object[] {
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167});
            ultraGridBand29.ColHeadersVisible = false;
            this.mComboSpesenBerichtsdefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            this.mComboSpesenBerichtsdefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboSpesenBerichtsdefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboSpesenBerichtsdefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboSpesenBerichtsdefinition.DisplayMember = "DisplayMember";
            this.mComboSpesenBerichtsdefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboSpesenBerichtsdefinition.DroppedDown = false;
            this.mComboSpesenBerichtsdefinition.FormattingEnabled = false;
            this.mComboSpesenBerichtsdefinition.Name = "mComboSpesenBerichtsdefinition";
            this.mComboSpesenBerichtsdefinition.SelectedIndex = -1;
            this.mComboSpesenBerichtsdefinition.SelectedItem = null;
            this.mComboSpesenBerichtsdefinition.SelectedValue = null;
            this.mComboSpesenBerichtsdefinition.ValueMember = "Instanz";
            this.mComboSpesenBerichtsdefinition.SelectedIndexChanged += new System.EventHandler(this.mComboBerichtsdefinition_SelectedIndexChanged);
            this.mComboSpesenBerichtsdefinition.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.mComboBerichtsdefinition_BeforeDropDown);
            // 
            // horizontaleLinie5
            // 
            resources.ApplyResources(this.horizontaleLinie5, "horizontaleLinie5");
            this.horizontaleLinie5.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie5.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie5.Name = "horizontaleLinie5";
            // 
            // ultraLabel10
            // 
            appearance94.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel10.Appearance = appearance94;
            resources.ApplyResources(this.ultraLabel10, "ultraLabel10");
            this.ultraLabel10.Name = "ultraLabel10";
            // 
            // ultraLabel3
            // 
            appearance100.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel3.Appearance = appearance100;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label1.Name = "label1";
            // 
            // mComboEinzahlungsscheinDruckerdefinition
            // 
            this.mComboEinzahlungsscheinDruckerdefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboEinzahlungsscheinDruckerdefinition._ErlaubeFreienWert = true;
            this.mComboEinzahlungsscheinDruckerdefinition._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboEinzahlungsscheinDruckerdefinition, "mComboEinzahlungsscheinDruckerdefinition");
            this.mComboEinzahlungsscheinDruckerdefinition.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboEinzahlungsscheinDruckerdefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboEinzahlungsscheinDruckerdefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboEinzahlungsscheinDruckerdefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboEinzahlungsscheinDruckerdefinition.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceRechnungsdruckDefinition, "DruckerdefinitionEinzahlungsschein", true));
            ultraGridColumn168.Header.VisiblePosition = 0;
            ultraGridColumn168.Hidden = true;
            ultraGridColumn169.Header.VisiblePosition = 1;
            ultraGridColumn169.MinWidth = 262;
            ultraGridColumn169.Width = 262;
            ultraGridColumn170.Header.VisiblePosition = 2;
            ultraGridColumn170.Hidden = true;
            ultraGridBand30.Columns.AddRange(new object[] {
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170});
            ultraGridBand30.ColHeadersVisible = false;
            this.mComboEinzahlungsscheinDruckerdefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand30);
            this.mComboEinzahlungsscheinDruckerdefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboEinzahlungsscheinDruckerdefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboEinzahlungsscheinDruckerdefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboEinzahlungsscheinDruckerdefinition.DisplayMember = "DisplayMember";
            this.mComboEinzahlungsscheinDruckerdefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboEinzahlungsscheinDruckerdefinition.DroppedDown = false;
            this.mComboEinzahlungsscheinDruckerdefinition.FormattingEnabled = false;
            this.mComboEinzahlungsscheinDruckerdefinition.Name = "mComboEinzahlungsscheinDruckerdefinition";
            this.mComboEinzahlungsscheinDruckerdefinition.SelectedIndex = -1;
            this.mComboEinzahlungsscheinDruckerdefinition.SelectedItem = null;
            this.mComboEinzahlungsscheinDruckerdefinition.SelectedValue = null;
            this.mComboEinzahlungsscheinDruckerdefinition.ValueMember = "Instanz";
            this.mComboEinzahlungsscheinDruckerdefinition.SelectedIndexChanged += new System.EventHandler(this.mComboDruckerdefinition_SelectedIndexChanged);
            // 
            // mComboEinzahlungsscheinBerichtsdefinition
            // 
            this.mComboEinzahlungsscheinBerichtsdefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboEinzahlungsscheinBerichtsdefinition._ErlaubeFreienWert = true;
            this.mComboEinzahlungsscheinBerichtsdefinition._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboEinzahlungsscheinBerichtsdefinition, "mComboEinzahlungsscheinBerichtsdefinition");
            this.mComboEinzahlungsscheinBerichtsdefinition.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboEinzahlungsscheinBerichtsdefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboEinzahlungsscheinBerichtsdefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboEinzahlungsscheinBerichtsdefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboEinzahlungsscheinBerichtsdefinition.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceRechnungsdruckDefinition, "BerichtsDefinitionEinzahlungsschein", true));
            ultraGridColumn171.Header.VisiblePosition = 0;
            ultraGridColumn171.Hidden = true;
            ultraGridColumn172.Header.VisiblePosition = 1;
            ultraGridColumn172.MinWidth = 262;
            ultraGridColumn172.Width = 262;
            ultraGridColumn173.Header.VisiblePosition = 2;
            ultraGridColumn173.Hidden = true;
            ultraGridBand31.Columns.AddRange(new object[] {
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173});
            ultraGridBand31.ColHeadersVisible = false;
            this.mComboEinzahlungsscheinBerichtsdefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand31);
            this.mComboEinzahlungsscheinBerichtsdefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboEinzahlungsscheinBerichtsdefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboEinzahlungsscheinBerichtsdefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboEinzahlungsscheinBerichtsdefinition.DisplayMember = "DisplayMember";
            this.mComboEinzahlungsscheinBerichtsdefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboEinzahlungsscheinBerichtsdefinition.DroppedDown = false;
            this.mComboEinzahlungsscheinBerichtsdefinition.FormattingEnabled = false;
            this.mComboEinzahlungsscheinBerichtsdefinition.Name = "mComboEinzahlungsscheinBerichtsdefinition";
            this.mComboEinzahlungsscheinBerichtsdefinition.SelectedIndex = -1;
            this.mComboEinzahlungsscheinBerichtsdefinition.SelectedItem = null;
            this.mComboEinzahlungsscheinBerichtsdefinition.SelectedValue = null;
            this.mComboEinzahlungsscheinBerichtsdefinition.ValueMember = "Instanz";
            this.mComboEinzahlungsscheinBerichtsdefinition.SelectedIndexChanged += new System.EventHandler(this.mComboBerichtsdefinition_SelectedIndexChanged);
            this.mComboEinzahlungsscheinBerichtsdefinition.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.mComboBerichtsdefinition_BeforeDropDown);
            // 
            // horizontaleLinie2
            // 
            resources.ApplyResources(this.horizontaleLinie2, "horizontaleLinie2");
            this.horizontaleLinie2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie2.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie2.Name = "horizontaleLinie2";
            // 
            // ultraLabel4
            // 
            appearance101.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel4.Appearance = appearance101;
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.label17);
            this.ultraPanel1.ClientArea.Controls.Add(this.mPositionAkonto);
            this.ultraPanel1.ClientArea.Controls.Add(this.label14);
            this.ultraPanel1.ClientArea.Controls.Add(this.mPositionMaterial);
            this.ultraPanel1.ClientArea.Controls.Add(this.label11);
            this.ultraPanel1.ClientArea.Controls.Add(this.mPositionZusatzblatt);
            this.ultraPanel1.ClientArea.Controls.Add(this.mPictureBoxAkontoDruckerdefinition);
            this.ultraPanel1.ClientArea.Controls.Add(this.mPictureBoxAkontoBerichtsdefinition);
            this.ultraPanel1.ClientArea.Controls.Add(this.mPictureBoxMaterialDruckerdefinition);
            this.ultraPanel1.ClientArea.Controls.Add(this.mPictureBoxMaterialBerichtsdefinition);
            this.ultraPanel1.ClientArea.Controls.Add(this.mPictureBoxZusatzblattDruckerdefinition);
            this.ultraPanel1.ClientArea.Controls.Add(this.mPictureBoxZusatzblattBerichtsdefinition);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel17);
            this.ultraPanel1.ClientArea.Controls.Add(this.label8);
            this.ultraPanel1.ClientArea.Controls.Add(this.mComboAkontoDruckerdefinition);
            this.ultraPanel1.ClientArea.Controls.Add(this.mComboAkontoBerichtsdefinition);
            this.ultraPanel1.ClientArea.Controls.Add(this.horizontaleLinie9);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel18);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel11);
            this.ultraPanel1.ClientArea.Controls.Add(this.label5);
            this.ultraPanel1.ClientArea.Controls.Add(this.mComboMaterialDruckerdefinition);
            this.ultraPanel1.ClientArea.Controls.Add(this.mComboMaterialBerichtsdefinition);
            this.ultraPanel1.ClientArea.Controls.Add(this.horizontaleLinie6);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel12);
            this.ultraPanel1.ClientArea.Controls.Add(this.mComboZusatzblattDruckerdefinition);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel1.ClientArea.Controls.Add(this.mComboZusatzblattBerichtsdefinition);
            this.ultraPanel1.ClientArea.Controls.Add(this.label3);
            this.ultraPanel1.ClientArea.Controls.Add(this.horizontaleLinie4);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel8);
            resources.ApplyResources(this.ultraPanel1, "ultraPanel1");
            this.ultraPanel1.Name = "ultraPanel1";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Name = "label17";
            // 
            // mPositionAkonto
            // 
            this.mPositionAkonto.AnzahlStellen = 0;
            this.mPositionAkonto.DataBindings.Add(new System.Windows.Forms.Binding("Zahl", this.mBindingSourceRechnungsdruckDefinition, "PositionAkonto", true));
            this.mPositionAkonto.FormatString = "0";
            resources.ApplyResources(this.mPositionAkonto, "mPositionAkonto");
            this.mPositionAkonto.MaskInput = "nnnnnnnnnn";
            this.mPositionAkonto.Name = "mPositionAkonto";
            this.mPositionAkonto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mPositionAkonto.PromptChar = ' ';
            this.mPositionAkonto.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.mToolTipButton.SetToolTip(this.mPositionAkonto, resources.GetString("mPositionAkonto.ToolTip"));
            this.mPositionAkonto.Zahl = 0D;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Name = "label14";
            // 
            // mPositionMaterial
            // 
            this.mPositionMaterial.AnzahlStellen = 0;
            this.mPositionMaterial.DataBindings.Add(new System.Windows.Forms.Binding("Zahl", this.mBindingSourceRechnungsdruckDefinition, "PositionMaterialleistungen", true));
            this.mPositionMaterial.FormatString = "0";
            resources.ApplyResources(this.mPositionMaterial, "mPositionMaterial");
            this.mPositionMaterial.MaskInput = "nnnnnnnnnn";
            this.mPositionMaterial.Name = "mPositionMaterial";
            this.mPositionMaterial.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mPositionMaterial.PromptChar = ' ';
            this.mPositionMaterial.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.mToolTipButton.SetToolTip(this.mPositionMaterial, resources.GetString("mPositionMaterial.ToolTip"));
            this.mPositionMaterial.Zahl = 0D;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Name = "label11";
            // 
            // mPositionZusatzblatt
            // 
            this.mPositionZusatzblatt.AnzahlStellen = 0;
            this.mPositionZusatzblatt.DataBindings.Add(new System.Windows.Forms.Binding("Zahl", this.mBindingSourceRechnungsdruckDefinition, "PositionZusatzblatt", true));
            this.mPositionZusatzblatt.FormatString = "0";
            resources.ApplyResources(this.mPositionZusatzblatt, "mPositionZusatzblatt");
            this.mPositionZusatzblatt.MaskInput = "nnnnnnnnnn";
            this.mPositionZusatzblatt.Name = "mPositionZusatzblatt";
            this.mPositionZusatzblatt.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mPositionZusatzblatt.PromptChar = ' ';
            this.mPositionZusatzblatt.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.mToolTipButton.SetToolTip(this.mPositionZusatzblatt, resources.GetString("mPositionZusatzblatt.ToolTip"));
            this.mPositionZusatzblatt.Zahl = 0D;
            // 
            // mPictureBoxAkontoDruckerdefinition
            // 
            this.mPictureBoxAkontoDruckerdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxAkontoDruckerdefinition.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            resources.ApplyResources(this.mPictureBoxAkontoDruckerdefinition, "mPictureBoxAkontoDruckerdefinition");
            this.mPictureBoxAkontoDruckerdefinition.Name = "mPictureBoxAkontoDruckerdefinition";
            this.mPictureBoxAkontoDruckerdefinition.TabStop = false;
            // 
            // mPictureBoxAkontoBerichtsdefinition
            // 
            this.mPictureBoxAkontoBerichtsdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxAkontoBerichtsdefinition.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxAkontoBerichtsdefinition, "mPictureBoxAkontoBerichtsdefinition");
            this.mPictureBoxAkontoBerichtsdefinition.Name = "mPictureBoxAkontoBerichtsdefinition";
            this.mPictureBoxAkontoBerichtsdefinition.TabStop = false;
            // 
            // mPictureBoxMaterialDruckerdefinition
            // 
            this.mPictureBoxMaterialDruckerdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxMaterialDruckerdefinition.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            resources.ApplyResources(this.mPictureBoxMaterialDruckerdefinition, "mPictureBoxMaterialDruckerdefinition");
            this.mPictureBoxMaterialDruckerdefinition.Name = "mPictureBoxMaterialDruckerdefinition";
            this.mPictureBoxMaterialDruckerdefinition.TabStop = false;
            // 
            // mPictureBoxMaterialBerichtsdefinition
            // 
            this.mPictureBoxMaterialBerichtsdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxMaterialBerichtsdefinition.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxMaterialBerichtsdefinition, "mPictureBoxMaterialBerichtsdefinition");
            this.mPictureBoxMaterialBerichtsdefinition.Name = "mPictureBoxMaterialBerichtsdefinition";
            this.mPictureBoxMaterialBerichtsdefinition.TabStop = false;
            // 
            // mPictureBoxZusatzblattDruckerdefinition
            // 
            this.mPictureBoxZusatzblattDruckerdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxZusatzblattDruckerdefinition.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            resources.ApplyResources(this.mPictureBoxZusatzblattDruckerdefinition, "mPictureBoxZusatzblattDruckerdefinition");
            this.mPictureBoxZusatzblattDruckerdefinition.Name = "mPictureBoxZusatzblattDruckerdefinition";
            this.mPictureBoxZusatzblattDruckerdefinition.TabStop = false;
            // 
            // mPictureBoxZusatzblattBerichtsdefinition
            // 
            this.mPictureBoxZusatzblattBerichtsdefinition.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxZusatzblattBerichtsdefinition.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.mPictureBoxZusatzblattBerichtsdefinition, "mPictureBoxZusatzblattBerichtsdefinition");
            this.mPictureBoxZusatzblattBerichtsdefinition.Name = "mPictureBoxZusatzblattBerichtsdefinition";
            this.mPictureBoxZusatzblattBerichtsdefinition.TabStop = false;
            // 
            // ultraLabel17
            // 
            appearance102.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel17.Appearance = appearance102;
            resources.ApplyResources(this.ultraLabel17, "ultraLabel17");
            this.ultraLabel17.Name = "ultraLabel17";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label8.Name = "label8";
            // 
            // mComboAkontoDruckerdefinition
            // 
            this.mComboAkontoDruckerdefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboAkontoDruckerdefinition._ErlaubeFreienWert = true;
            this.mComboAkontoDruckerdefinition._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboAkontoDruckerdefinition, "mComboAkontoDruckerdefinition");
            this.mComboAkontoDruckerdefinition.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboAkontoDruckerdefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboAkontoDruckerdefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboAkontoDruckerdefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboAkontoDruckerdefinition.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceRechnungsdruckDefinition, "DruckerdefinitionAkonto", true));
            ultraGridColumn174.Header.VisiblePosition = 0;
            ultraGridColumn174.Hidden = true;
            ultraGridColumn175.Header.VisiblePosition = 1;
            ultraGridColumn175.MinWidth = 262;
            ultraGridColumn175.Width = 262;
            ultraGridColumn176.Header.VisiblePosition = 2;
            ultraGridColumn176.Hidden = true;
            ultraGridBand32.Columns.AddRange(new object[] {
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176});
            ultraGridBand32.ColHeadersVisible = false;
            this.mComboAkontoDruckerdefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand32);
            this.mComboAkontoDruckerdefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboAkontoDruckerdefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboAkontoDruckerdefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboAkontoDruckerdefinition.DisplayMember = "DisplayMember";
            this.mComboAkontoDruckerdefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboAkontoDruckerdefinition.DroppedDown = false;
            this.mComboAkontoDruckerdefinition.FormattingEnabled = false;
            this.mComboAkontoDruckerdefinition.Name = "mComboAkontoDruckerdefinition";
            this.mComboAkontoDruckerdefinition.SelectedIndex = -1;
            this.mComboAkontoDruckerdefinition.SelectedItem = null;
            this.mComboAkontoDruckerdefinition.SelectedValue = null;
            this.mComboAkontoDruckerdefinition.ValueMember = "Instanz";
            this.mComboAkontoDruckerdefinition.SelectedIndexChanged += new System.EventHandler(this.mComboDruckerdefinition_SelectedIndexChanged);
            // 
            // mComboAkontoBerichtsdefinition
            // 
            this.mComboAkontoBerichtsdefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboAkontoBerichtsdefinition._ErlaubeFreienWert = true;
            this.mComboAkontoBerichtsdefinition._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboAkontoBerichtsdefinition, "mComboAkontoBerichtsdefinition");
            this.mComboAkontoBerichtsdefinition.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboAkontoBerichtsdefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboAkontoBerichtsdefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboAkontoBerichtsdefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboAkontoBerichtsdefinition.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceRechnungsdruckDefinition, "BerichtsDefinitionAkonto", true));
            ultraGridColumn177.Header.VisiblePosition = 0;
            ultraGridColumn177.Hidden = true;
            ultraGridColumn178.Header.VisiblePosition = 1;
            ultraGridColumn178.MinWidth = 262;
            ultraGridColumn178.Width = 262;
            ultraGridColumn179.Header.VisiblePosition = 2;
            ultraGridColumn179.Hidden = true;
            ultraGridBand33.Columns.AddRange(new object[] {
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179});
            ultraGridBand33.ColHeadersVisible = false;
            this.mComboAkontoBerichtsdefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand33);
            this.mComboAkontoBerichtsdefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboAkontoBerichtsdefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboAkontoBerichtsdefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboAkontoBerichtsdefinition.DisplayMember = "DisplayMember";
            this.mComboAkontoBerichtsdefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboAkontoBerichtsdefinition.DroppedDown = false;
            this.mComboAkontoBerichtsdefinition.FormattingEnabled = false;
            this.mComboAkontoBerichtsdefinition.Name = "mComboAkontoBerichtsdefinition";
            this.mComboAkontoBerichtsdefinition.SelectedIndex = -1;
            this.mComboAkontoBerichtsdefinition.SelectedItem = null;
            this.mComboAkontoBerichtsdefinition.SelectedValue = null;
            this.mComboAkontoBerichtsdefinition.ValueMember = "Instanz";
            this.mComboAkontoBerichtsdefinition.SelectedIndexChanged += new System.EventHandler(this.mComboBerichtsdefinition_SelectedIndexChanged);
            this.mComboAkontoBerichtsdefinition.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.mComboBerichtsdefinition_BeforeDropDown);
            // 
            // horizontaleLinie9
            // 
            resources.ApplyResources(this.horizontaleLinie9, "horizontaleLinie9");
            this.horizontaleLinie9.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie9.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie9.Name = "horizontaleLinie9";
            // 
            // ultraLabel18
            // 
            appearance103.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel18.Appearance = appearance103;
            resources.ApplyResources(this.ultraLabel18, "ultraLabel18");
            this.ultraLabel18.Name = "ultraLabel18";
            // 
            // ultraLabel11
            // 
            appearance104.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel11.Appearance = appearance104;
            resources.ApplyResources(this.ultraLabel11, "ultraLabel11");
            this.ultraLabel11.Name = "ultraLabel11";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label5.Name = "label5";
            // 
            // mComboMaterialDruckerdefinition
            // 
            this.mComboMaterialDruckerdefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboMaterialDruckerdefinition._ErlaubeFreienWert = true;
            this.mComboMaterialDruckerdefinition._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboMaterialDruckerdefinition, "mComboMaterialDruckerdefinition");
            this.mComboMaterialDruckerdefinition.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboMaterialDruckerdefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboMaterialDruckerdefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboMaterialDruckerdefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboMaterialDruckerdefinition.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceRechnungsdruckDefinition, "DruckerdefinitionMaterialleistungen", true));
            ultraGridColumn180.Header.VisiblePosition = 0;
            ultraGridColumn180.Hidden = true;
            ultraGridColumn181.Header.VisiblePosition = 1;
            ultraGridColumn181.MinWidth = 262;
            ultraGridColumn181.Width = 262;
            ultraGridColumn182.Header.VisiblePosition = 2;
            ultraGridColumn182.Hidden = true;
            ultraGridBand34.Columns.AddRange(new object[] {
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182});
            ultraGridBand34.ColHeadersVisible = false;
            this.mComboMaterialDruckerdefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand34);
            this.mComboMaterialDruckerdefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboMaterialDruckerdefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboMaterialDruckerdefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboMaterialDruckerdefinition.DisplayMember = "DisplayMember";
            this.mComboMaterialDruckerdefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboMaterialDruckerdefinition.DroppedDown = false;
            this.mComboMaterialDruckerdefinition.FormattingEnabled = false;
            this.mComboMaterialDruckerdefinition.Name = "mComboMaterialDruckerdefinition";
            this.mComboMaterialDruckerdefinition.SelectedIndex = -1;
            this.mComboMaterialDruckerdefinition.SelectedItem = null;
            this.mComboMaterialDruckerdefinition.SelectedValue = null;
            this.mComboMaterialDruckerdefinition.ValueMember = "Instanz";
            this.mComboMaterialDruckerdefinition.SelectedIndexChanged += new System.EventHandler(this.mComboDruckerdefinition_SelectedIndexChanged);
            // 
            // mComboMaterialBerichtsdefinition
            // 
            this.mComboMaterialBerichtsdefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboMaterialBerichtsdefinition._ErlaubeFreienWert = true;
            this.mComboMaterialBerichtsdefinition._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboMaterialBerichtsdefinition, "mComboMaterialBerichtsdefinition");
            this.mComboMaterialBerichtsdefinition.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboMaterialBerichtsdefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboMaterialBerichtsdefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboMaterialBerichtsdefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboMaterialBerichtsdefinition.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceRechnungsdruckDefinition, "BerichtsDefinitionMaterialleistungen", true));
            ultraGridColumn183.Header.VisiblePosition = 0;
            ultraGridColumn183.Hidden = true;
            ultraGridColumn184.Header.VisiblePosition = 1;
            ultraGridColumn184.MinWidth = 262;
            ultraGridColumn184.Width = 262;
            ultraGridColumn185.Header.VisiblePosition = 2;
            ultraGridColumn185.Hidden = true;
            ultraGridBand35.Columns.AddRange(new object[] {
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185});
            ultraGridBand35.ColHeadersVisible = false;
            this.mComboMaterialBerichtsdefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand35);
            this.mComboMaterialBerichtsdefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboMaterialBerichtsdefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboMaterialBerichtsdefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboMaterialBerichtsdefinition.DisplayMember = "DisplayMember";
            this.mComboMaterialBerichtsdefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboMaterialBerichtsdefinition.DroppedDown = false;
            this.mComboMaterialBerichtsdefinition.FormattingEnabled = false;
            this.mComboMaterialBerichtsdefinition.Name = "mComboMaterialBerichtsdefinition";
            this.mComboMaterialBerichtsdefinition.SelectedIndex = -1;
            this.mComboMaterialBerichtsdefinition.SelectedItem = null;
            this.mComboMaterialBerichtsdefinition.SelectedValue = null;
            this.mComboMaterialBerichtsdefinition.ValueMember = "Instanz";
            this.mComboMaterialBerichtsdefinition.SelectedIndexChanged += new System.EventHandler(this.mComboBerichtsdefinition_SelectedIndexChanged);
            this.mComboMaterialBerichtsdefinition.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.mComboBerichtsdefinition_BeforeDropDown);
            // 
            // horizontaleLinie6
            // 
            resources.ApplyResources(this.horizontaleLinie6, "horizontaleLinie6");
            this.horizontaleLinie6.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie6.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie6.Name = "horizontaleLinie6";
            // 
            // ultraLabel12
            // 
            appearance105.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel12.Appearance = appearance105;
            resources.ApplyResources(this.ultraLabel12, "ultraLabel12");
            this.ultraLabel12.Name = "ultraLabel12";
            // 
            // mComboZusatzblattDruckerdefinition
            // 
            this.mComboZusatzblattDruckerdefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboZusatzblattDruckerdefinition._ErlaubeFreienWert = true;
            this.mComboZusatzblattDruckerdefinition._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboZusatzblattDruckerdefinition, "mComboZusatzblattDruckerdefinition");
            this.mComboZusatzblattDruckerdefinition.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboZusatzblattDruckerdefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboZusatzblattDruckerdefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboZusatzblattDruckerdefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboZusatzblattDruckerdefinition.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceRechnungsdruckDefinition, "DruckerdefinitionZusatzblatt", true));
            ultraGridColumn186.Header.VisiblePosition = 0;
            ultraGridColumn186.Hidden = true;
            ultraGridColumn187.Header.VisiblePosition = 1;
            ultraGridColumn187.MinWidth = 262;
            ultraGridColumn187.Width = 262;
            ultraGridColumn188.Header.VisiblePosition = 2;
            ultraGridColumn188.Hidden = true;
            ultraGridBand36.Columns.AddRange(new object[] {
            ultraGridColumn186,
            ultraGridColumn187,
            ultraGridColumn188});
            ultraGridBand36.ColHeadersVisible = false;
            this.mComboZusatzblattDruckerdefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand36);
            this.mComboZusatzblattDruckerdefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboZusatzblattDruckerdefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboZusatzblattDruckerdefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboZusatzblattDruckerdefinition.DisplayMember = "DisplayMember";
            this.mComboZusatzblattDruckerdefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboZusatzblattDruckerdefinition.DroppedDown = false;
            this.mComboZusatzblattDruckerdefinition.FormattingEnabled = false;
            this.mComboZusatzblattDruckerdefinition.Name = "mComboZusatzblattDruckerdefinition";
            this.mComboZusatzblattDruckerdefinition.SelectedIndex = -1;
            this.mComboZusatzblattDruckerdefinition.SelectedItem = null;
            this.mComboZusatzblattDruckerdefinition.SelectedValue = null;
            this.mComboZusatzblattDruckerdefinition.ValueMember = "Instanz";
            this.mComboZusatzblattDruckerdefinition.SelectedIndexChanged += new System.EventHandler(this.mComboDruckerdefinition_SelectedIndexChanged);
            // 
            // ultraLabel7
            // 
            appearance106.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel7.Appearance = appearance106;
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.ultraLabel7.Name = "ultraLabel7";
            // 
            // mComboZusatzblattBerichtsdefinition
            // 
            this.mComboZusatzblattBerichtsdefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboZusatzblattBerichtsdefinition._ErlaubeFreienWert = true;
            this.mComboZusatzblattBerichtsdefinition._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboZusatzblattBerichtsdefinition, "mComboZusatzblattBerichtsdefinition");
            this.mComboZusatzblattBerichtsdefinition.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboZusatzblattBerichtsdefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboZusatzblattBerichtsdefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboZusatzblattBerichtsdefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboZusatzblattBerichtsdefinition.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.mBindingSourceRechnungsdruckDefinition, "BerichtsDefinitionZusatzblatt", true));
            ultraGridColumn189.Header.VisiblePosition = 0;
            ultraGridColumn189.Hidden = true;
            ultraGridColumn190.Header.VisiblePosition = 1;
            ultraGridColumn190.MinWidth = 262;
            ultraGridColumn190.Width = 262;
            ultraGridColumn191.Header.VisiblePosition = 2;
            ultraGridColumn191.Hidden = true;
            ultraGridBand37.Columns.AddRange(new object[] {
            ultraGridColumn189,
            ultraGridColumn190,
            ultraGridColumn191});
            ultraGridBand37.ColHeadersVisible = false;
            this.mComboZusatzblattBerichtsdefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand37);
            this.mComboZusatzblattBerichtsdefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboZusatzblattBerichtsdefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboZusatzblattBerichtsdefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboZusatzblattBerichtsdefinition.DisplayMember = "DisplayMember";
            this.mComboZusatzblattBerichtsdefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboZusatzblattBerichtsdefinition.DroppedDown = false;
            this.mComboZusatzblattBerichtsdefinition.FormattingEnabled = false;
            this.mComboZusatzblattBerichtsdefinition.Name = "mComboZusatzblattBerichtsdefinition";
            this.mComboZusatzblattBerichtsdefinition.SelectedIndex = -1;
            this.mComboZusatzblattBerichtsdefinition.SelectedItem = null;
            this.mComboZusatzblattBerichtsdefinition.SelectedValue = null;
            this.mComboZusatzblattBerichtsdefinition.ValueMember = "Instanz";
            this.mComboZusatzblattBerichtsdefinition.SelectedIndexChanged += new System.EventHandler(this.mComboBerichtsdefinition_SelectedIndexChanged);
            this.mComboZusatzblattBerichtsdefinition.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.mComboBerichtsdefinition_BeforeDropDown);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label3.Name = "label3";
            // 
            // horizontaleLinie4
            // 
            resources.ApplyResources(this.horizontaleLinie4, "horizontaleLinie4");
            this.horizontaleLinie4.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie4.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie4.Name = "horizontaleLinie4";
            // 
            // ultraLabel8
            // 
            appearance107.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel8.Appearance = appearance107;
            resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
            this.ultraLabel8.Name = "ultraLabel8";
            // 
            // ultraTilePanel1
            //
            appearance108.BackColor = System.Drawing.Color.Transparent;
            appearance108.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraTilePanel1.Appearance = appearance108;
            this.ultraTilePanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            resources.ApplyResources(this.ultraTilePanel1, "ultraTilePanel1");
            this.ultraTilePanel1.MaximumColumns = 3;
            this.ultraTilePanel1.MaximumRows = 1;
            this.ultraTilePanel1.MaximumVisibleLargeTiles = 3;
            this.ultraTilePanel1.MinimumColumns = 3;
            this.ultraTilePanel1.MinimumRows = 1;
            this.ultraTilePanel1.Name = "ultraTilePanel1";
            this.ultraTilePanel1.NormalModeDimensions = new System.Drawing.Size(3, 1);
            this.ultraTilePanel1.Tiles.Add(this.ultraTile1);
            this.ultraTilePanel1.Tiles.Add(this.ultraTile3);
            this.ultraTilePanel1.Tiles.Add(this.ultraTile2);
            this.ultraTilePanel1.TileSettings.HeaderPosition = Infragistics.Win.Misc.TileHeaderPosition.Top;
            this.ultraTilePanel1.TileSettings.ShowCloseButton = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTilePanel1.TileSettings.ShowStateChangeButton = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTilePanel1.TileSettings.ShowTileShadow = Infragistics.Win.DefaultableBoolean.False;
            appearance109.BackColor = System.Drawing.Color.Transparent;
            appearance109.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraTilePanel1.TileSettings.Appearance = appearance109;
            this.ultraTilePanel1.TileSettings.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            // 
            // ultraTile1
            // 
            resources.ApplyResources(this.ultraTile1, "ultraTile1");
            this.ultraTile1.Control = this.ultraPanelLeft;
            this.ultraTile1.Controls.Add(this.ultraPanelLeft);
            this.ultraTile1.Name = "ultraTile1";
            this.ultraTile1.PositionInNormalMode = new System.Drawing.Point(0, 0);
            // 
            // ultraTile3
            // 
            resources.ApplyResources(this.ultraTile3, "ultraTile3");
            this.ultraTile3.Control = this.ultraPanelRight;
            this.ultraTile3.Controls.Add(this.ultraPanelRight);
            this.ultraTile3.Name = "ultraTile3";
            this.ultraTile3.PositionInNormalMode = new System.Drawing.Point(1, 0);
            // 
            // ultraTile2
            // 
            resources.ApplyResources(this.ultraTile2, "ultraTile2");
            this.ultraTile2.Control = this.ultraPanel1;
            this.ultraTile2.Controls.Add(this.ultraPanel1);
            this.ultraTile2.Name = "ultraTile2";
            this.ultraTile2.PositionInNormalMode = new System.Drawing.Point(2, 0);
            // 
            // mTextBezeichnung
            // 
            resources.ApplyResources(this.mTextBezeichnung, "mTextBezeichnung");
            this.mTextBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrDesignation", true));
            this.mTextBezeichnung.Name = "mTextBezeichnung";
            // 
            // mLabelBezeichnung
            // 
            appearance116.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.mLabelBezeichnung.Appearance = appearance116;
            resources.ApplyResources(this.mLabelBezeichnung, "mLabelBezeichnung");
            this.mLabelBezeichnung.Name = "mLabelBezeichnung";
            // 
            // mCheckEditorQRRechnungValidieren
            // 
            resources.ApplyResources(this.mCheckEditorQRRechnungValidieren, "mCheckEditorQRRechnungValidieren");
            this.mCheckEditorQRRechnungValidieren.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.mBindingSourceRechnungsdruckDefinition, "QRRechnungValidieren", true));
            this.mCheckEditorQRRechnungValidieren.Name = "mCheckEditorQRRechnungValidieren";
            this.mToolTipButton.SetToolTip(this.mCheckEditorQRRechnungValidieren, resources.GetString("mCheckEditorQRRechnungValidieren.ToolTip"));
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBox.Controls.Add(this.ultraTilePanel1);
            this.mUltraGroupBox.Controls.Add(this.mUltraGroupBoxBezeichnung);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mUltraGroupBoxBezeichnung
            // 
            this.mUltraGroupBoxBezeichnung.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxBezeichnung.Controls.Add(this.mCheckEditorQRRechnungValidieren);
            this.mUltraGroupBoxBezeichnung.Controls.Add(this.mTextBezeichnung);
            this.mUltraGroupBoxBezeichnung.Controls.Add(this.mLabelBezeichnung);
            resources.ApplyResources(this.mUltraGroupBoxBezeichnung, "mUltraGroupBoxBezeichnung");
            this.mUltraGroupBoxBezeichnung.Name = "mUltraGroupBoxBezeichnung";
            // 
            // mErrorProvider
            // 
            this.mErrorProvider.ContainerControl = this;
            // 
            // StammdatenRechnungsdruckDefinitionDetail
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "StammdatenRechnungsdruckDefinitionDetail";
            this.ultraPanelLeft.ClientArea.ResumeLayout(false);
            this.ultraPanelLeft.ClientArea.PerformLayout();
            this.ultraPanelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPositionPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceRechnungsdruckDefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPositionZeitleistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPositionDeckblatt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxPauschalenDruckerdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxPauschalenBerichtsdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxZeitleistungenDruckerdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxZeitleistungenBerichtsdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxRechnungsdeckblattDruckerdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxRechnungsdeckblattBerichtsdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboPauschalenDruckerdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboPauschalenBerichtsdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboZeitleistungenDruckerdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboZeitleistungenBerichtsdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboDeckblattDruckerdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboDeckblattBerichtsdefinition)).EndInit();
            this.ultraPanelRight.ClientArea.ResumeLayout(false);
            this.ultraPanelRight.ClientArea.PerformLayout();
            this.ultraPanelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPositionHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPositionSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPositionQRRechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxHonorareDruckerdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxHonorareBerichtsdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxSpesenDruckerdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxSpesenBerichtsdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxEinzahlungsscheinDruckerdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxEinzahlungsscheinBerichtsdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboHonorareDruckerdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboHonorareBerichtsdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboSpesenDruckerdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboSpesenBerichtsdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboEinzahlungsscheinDruckerdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboEinzahlungsscheinBerichtsdefinition)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPositionAkonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPositionMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPositionZusatzblatt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxAkontoDruckerdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxAkontoBerichtsdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxMaterialDruckerdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxMaterialBerichtsdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxZusatzblattDruckerdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxZusatzblattBerichtsdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboAkontoDruckerdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboAkontoBerichtsdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboMaterialDruckerdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboMaterialBerichtsdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboZusatzblattDruckerdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboZusatzblattBerichtsdefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTilePanel1)).EndInit();
            this.ultraTilePanel1.ResumeLayout(false);
            this.ultraTile1.ResumeLayout(false);
            this.ultraTile3.ResumeLayout(false);
            this.ultraTile2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mTextBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckEditorQRRechnungValidieren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxBezeichnung)).EndInit();
            this.mUltraGroupBoxBezeichnung.ResumeLayout(false);
            this.mUltraGroupBoxBezeichnung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
