namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  partial class AkontoeintragDetail
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AkontoeintragDetail));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TMasterTaxKey", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterTaxKeyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LPassiveAccountID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tAccPayments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tContacts");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tExpenseServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tFeeTasks");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tLumpSums");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterExpenses");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterMaterials");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMaterialServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tProjects");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Gültigkeiten");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTimeServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZuAbschlagVorlagen");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tAccPayments", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tContacts", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tExpenseServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tFeeTasks", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tLumpSums", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterExpenses", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterMaterials", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMaterialServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tProjects", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Gültigkeiten", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tTimeServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ZuAbschlagVorlagen", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TMasterCurrency", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterCurrencyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrCurrency");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecFactor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtValidAt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDebtorAccountNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tAccPayments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tExpenseServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tFees");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tFeeTasks");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tInvCurFactors");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tInvoices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tLumpSums");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterExpenses");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterMaterials");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMaterialServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tProjects");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTimeServices");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tAccPayments", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tExpenseServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tFees", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tFeeTasks", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tInvCurFactors", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tInvoices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tLumpSums", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterExpenses", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterMaterials", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMaterialServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tProjects", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tTimeServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TMasterAccount", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KontoNrBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterAccountID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrAccountNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TinType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktiv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tAccPayments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tExpenseServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tFeeTasks");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tLumpSums");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tPayments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterExpenses");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterExpenses1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterMaterials");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterTaxKeys");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMaterialServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tProjects");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTimeServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bankverbindungen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZuAbschlagVorlagen");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand31 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tAccPayments", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand32 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand33 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tExpenseServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand34 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tFeeTasks", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand35 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tLumpSums", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand36 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tPayments", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand37 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterActivities", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand38 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterExpenses", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand39 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterExpenses1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand40 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterMaterials", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand41 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMasterTaxKeys", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand42 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tMaterialServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand43 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tProjects", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand44 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tTimeServices", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand45 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Bankverbindungen", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand46 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ZuAbschlagVorlagen", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mComboMWSTSchlüssel = new ComboBoxDynamischeDropDownBreite();
            this.mBindingSourceAkontoeintrag = new System.Windows.Forms.BindingSource(this.components);
            this.mBindungSourceMWSTSchlüssel = new System.Windows.Forms.BindingSource(this.components);
            this.mButtonLöscheMWSTSchlüssel = new ButtonLöschen();
            this.mUltraDateTimeEditorFälligAm = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mNettobetrag = new ZahlFeld();
            this.mBruttobetrag = new ZahlFeld();
            this.mLinkLabelInternerText = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.LinkLabelTextbox();
            this.mTextBoxInternerText = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxTextvorlage();
            this.mLinkLabelText = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.LinkLabelTextbox();
            this.mTextBoxText = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxTextvorlage();
            this.mPictureboxInfoKBArtikel = new System.Windows.Forms.PictureBox();
            this.mSortierung = new ZahlFeld();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mTextEditorGutgeschriebenAufRechnung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.mTextEditorBelastetAufRechnung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mLabelRechnungsNrAkontorechnung = new System.Windows.Forms.Label();
            this.mComboBoxWährung = new ComboBoxDynamischeDropDownBreite();
            this.mBindingSourceWährungen = new System.Windows.Forms.BindingSource(this.components);
            this.mLabelFälligAm = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.mComboErtragskonto = new ComboBoxDynamischeDropDownBreite();
            this.mBindingSourceErtragskonten = new System.Windows.Forms.BindingSource(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mComboMWSTSchlüssel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceAkontoeintrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindungSourceMWSTSchlüssel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mButtonLöscheMWSTSchlüssel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraDateTimeEditorFälligAm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNettobetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBruttobetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternerText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureboxInfoKBArtikel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSortierung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEditorGutgeschriebenAufRechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEditorBelastetAufRechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceWährungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboErtragskonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceErtragskonten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mToolTip
            // 
            // 
            // mComboMWSTSchlüssel
            // 
            this.mComboMWSTSchlüssel._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboMWSTSchlüssel, "mComboMWSTSchlüssel");
            this.mComboMWSTSchlüssel.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboMWSTSchlüssel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboMWSTSchlüssel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboMWSTSchlüssel.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboMWSTSchlüssel.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceAkontoeintrag, "TMasterTaxKey", true));
            this.mComboMWSTSchlüssel.DataSource = this.mBindungSourceMWSTSchlüssel;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 2;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 9;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 12;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 10;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 11;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.MinWidth = 336;
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 18;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 8;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.Hidden = true;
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
            ultraGridColumn27});
            ultraGridColumn28.Header.VisiblePosition = 0;
            ultraGridColumn29.Header.VisiblePosition = 1;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn28,
            ultraGridColumn29});
            ultraGridColumn30.Header.VisiblePosition = 0;
            ultraGridColumn31.Header.VisiblePosition = 1;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn30,
            ultraGridColumn31});
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33});
            ultraGridColumn34.Header.VisiblePosition = 0;
            ultraGridColumn35.Header.VisiblePosition = 1;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn34,
            ultraGridColumn35});
            ultraGridColumn36.Header.VisiblePosition = 0;
            ultraGridColumn37.Header.VisiblePosition = 1;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn36,
            ultraGridColumn37});
            ultraGridColumn38.Header.VisiblePosition = 0;
            ultraGridColumn39.Header.VisiblePosition = 1;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn38,
            ultraGridColumn39});
            ultraGridColumn40.Header.VisiblePosition = 0;
            ultraGridColumn41.Header.VisiblePosition = 1;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn40,
            ultraGridColumn41});
            ultraGridColumn42.Header.VisiblePosition = 0;
            ultraGridColumn43.Header.VisiblePosition = 1;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn42,
            ultraGridColumn43});
            ultraGridColumn44.Header.VisiblePosition = 0;
            ultraGridColumn45.Header.VisiblePosition = 1;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn44,
            ultraGridColumn45});
            ultraGridColumn46.Header.VisiblePosition = 0;
            ultraGridColumn47.Header.VisiblePosition = 1;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn46,
            ultraGridColumn47});
            ultraGridColumn48.Header.VisiblePosition = 0;
            ultraGridColumn49.Header.VisiblePosition = 1;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn48,
            ultraGridColumn49});
            ultraGridColumn50.Header.VisiblePosition = 0;
            ultraGridColumn51.Header.VisiblePosition = 1;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn50,
            ultraGridColumn51});
            ultraGridColumn52.Header.VisiblePosition = 0;
            ultraGridColumn53.Header.VisiblePosition = 1;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn52,
            ultraGridColumn53});
            ultraGridColumn54.Header.VisiblePosition = 0;
            ultraGridColumn55.Header.VisiblePosition = 1;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn54,
            ultraGridColumn55});
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.mComboMWSTSchlüssel.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.mComboMWSTSchlüssel.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mComboMWSTSchlüssel.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboMWSTSchlüssel.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboMWSTSchlüssel.DisplayMember = "StrDesignation";
            this.mComboMWSTSchlüssel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboMWSTSchlüssel.DroppedDown = false;
            this.mComboMWSTSchlüssel.FormattingEnabled = false;
            this.mComboMWSTSchlüssel.LimitToList = true;
            this.mComboMWSTSchlüssel.Name = "mComboMWSTSchlüssel";
            this.mComboMWSTSchlüssel.NullText = "<kein MWST-Schlüssel definiert>";
            this.mComboMWSTSchlüssel.SelectedIndex = -1;
            this.mComboMWSTSchlüssel.SelectedItem = null;
            this.mComboMWSTSchlüssel.SelectedValue = null;
            this.mToolTip.SetToolTip(this.mComboMWSTSchlüssel, resources.GetString("mComboMWSTSchlüssel.ToolTip"));
            this.mComboMWSTSchlüssel.ValueMember = "Instanz";
            this.mComboMWSTSchlüssel.Validated += new System.EventHandler(this.mComboMehrwertsteuerSchlüssel_Validated);
            // 
            // mBindingSourceAkontoeintrag
            // 
            this.mBindingSourceAkontoeintrag.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TAccPayment);
            this.mBindingSourceAkontoeintrag.CurrentItemChanged += new System.EventHandler(this.mBindingSourceAkontoeintrag_CurrentItemChanged);
            // 
            // mBindungSourceMWSTSchlüssel
            // 
            this.mBindungSourceMWSTSchlüssel.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TMasterTaxKey);
            // 
            // mButtonLöscheMWSTSchlüssel
            // 
            this.mButtonLöscheMWSTSchlüssel.BackColor = System.Drawing.Color.Transparent;
            this.mButtonLöscheMWSTSchlüssel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mButtonLöscheMWSTSchlüssel.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            resources.ApplyResources(this.mButtonLöscheMWSTSchlüssel, "mButtonLöscheMWSTSchlüssel");
            this.mButtonLöscheMWSTSchlüssel.Name = "mButtonLöscheMWSTSchlüssel";
            this.mButtonLöscheMWSTSchlüssel.TabStop = false;
            this.mToolTip.SetToolTip(this.mButtonLöscheMWSTSchlüssel, resources.GetString("mButtonLöscheMWSTSchlüssel.ToolTip"));
            this.mButtonLöscheMWSTSchlüssel.Click += new System.EventHandler(this.mButtonLöscheMWSTSchlüssel_Click);
            // 
            // mUltraDateTimeEditorFälligAm
            // 
            this.mUltraDateTimeEditorFälligAm.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceAkontoeintrag, "DtDueDate", true));
            this.mUltraDateTimeEditorFälligAm.FormatString = "ddd, dd.MM.yyyy";
            resources.ApplyResources(this.mUltraDateTimeEditorFälligAm, "mUltraDateTimeEditorFälligAm");
            this.mUltraDateTimeEditorFälligAm.Name = "mUltraDateTimeEditorFälligAm";
            this.mUltraDateTimeEditorFälligAm.Nullable = false;
            this.mToolTip.SetToolTip(this.mUltraDateTimeEditorFälligAm, resources.GetString("mUltraDateTimeEditorFälligAm.ToolTip"));
            this.mUltraDateTimeEditorFälligAm.Enter += new System.EventHandler(this.UltraDateTimeEditor_Enter);
            // 
            // mNettobetrag
            // 
            this.mNettobetrag.AnzahlStellen = 0;
            this.mNettobetrag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceAkontoeintrag, "NettoBetragGerundet", true));
            this.mNettobetrag.FormatString = "#,###,##0.00";
            resources.ApplyResources(this.mNettobetrag, "mNettobetrag");
            this.mNettobetrag.MaskInput = "{LOC}-n,nnn,nnn.nn";
            this.mNettobetrag.Name = "mNettobetrag";
            this.mNettobetrag.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mNettobetrag.PromptChar = ' ';
            this.mToolTip.SetToolTip(this.mNettobetrag, resources.GetString("mNettobetrag.ToolTip"));
            this.mNettobetrag.Zahl = 0D;
            this.mNettobetrag.ValueChanged += new System.EventHandler(this.mNettobetrag_ValueChanged);
            this.mNettobetrag.Enter += new System.EventHandler(this.UltraNumericEditor_Enter);
            this.mNettobetrag.Validated += new System.EventHandler(this.mBetragValidated);
            // 
            // mBruttobetrag
            // 
            this.mBruttobetrag.AnzahlStellen = 0;
            this.mBruttobetrag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceAkontoeintrag, "BruttoBetrag", true));
            this.mBruttobetrag.FormatString = "#,###,##0.00";
            resources.ApplyResources(this.mBruttobetrag, "mBruttobetrag");
            this.mBruttobetrag.MaskInput = "{LOC}-n,nnn,nnn.nn";
            this.mBruttobetrag.Name = "mBruttobetrag";
            this.mBruttobetrag.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mBruttobetrag.PromptChar = ' ';
            this.mToolTip.SetToolTip(this.mBruttobetrag, resources.GetString("mBruttobetrag.ToolTip"));
            this.mBruttobetrag.Zahl = 0D;
            this.mBruttobetrag.ValueChanged += new System.EventHandler(this.mBruttobetrag_ValueChanged);
            this.mBruttobetrag.Enter += new System.EventHandler(this.UltraNumericEditor_Enter);
            this.mBruttobetrag.Validated += new System.EventHandler(this.mBetragValidated);
            // 
            // mLinkLabelInternerText
            // 
            this.mLinkLabelInternerText._TextBox = this.mTextBoxInternerText;
            resources.ApplyResources(this.mLinkLabelInternerText, "mLinkLabelInternerText");
            this.mLinkLabelInternerText.BackColor = System.Drawing.Color.Transparent;
            this.mLinkLabelInternerText.Name = "mLinkLabelInternerText";
            this.mLinkLabelInternerText.TabStop = true;
            this.mToolTip.SetToolTip(this.mLinkLabelInternerText, resources.GetString("mLinkLabelInternerText.ToolTip"));
            this.mLinkLabelInternerText.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel_Click);
            // 
            // mTextBoxInternerText
            // 
            this.mTextBoxInternerText._EntitätsCode = Cytanex.TimeSafeLeistungserfassung.Daten.EntitätsCode.Akonto;
            this.mTextBoxInternerText.AcceptsTab = true;
            resources.ApplyResources(this.mTextBoxInternerText, "mTextBoxInternerText");
            appearance1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance1, "appearance1");
            this.mTextBoxInternerText.Appearance = appearance1;
            this.mTextBoxInternerText.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxInternerText.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceAkontoeintrag, "StrIntText", true));
            this.mTextBoxInternerText.MaxLength = 0;
            this.mTextBoxInternerText.Name = "mTextBoxInternerText";
            this.mTextBoxInternerText.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.mTextBoxInternerText.ShowOverflowIndicator = true;
            this.mTextBoxInternerText.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mLinkLabelText
            // 
            this.mLinkLabelText._ShortCutKeys = System.Windows.Forms.Keys.F8;
            this.mLinkLabelText._TextBox = this.mTextBoxText;
            resources.ApplyResources(this.mLinkLabelText, "mLinkLabelText");
            this.mLinkLabelText.BackColor = System.Drawing.Color.Transparent;
            this.mLinkLabelText.Name = "mLinkLabelText";
            this.mLinkLabelText.TabStop = true;
            this.mToolTip.SetToolTip(this.mLinkLabelText, resources.GetString("mLinkLabelText.ToolTip"));
            this.mLinkLabelText.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel_Click);
            // 
            // mTextBoxText
            // 
            this.mTextBoxText._EntitätsCode = Cytanex.TimeSafeLeistungserfassung.Daten.EntitätsCode.Akonto;
            this.mTextBoxText.AcceptsTab = true;
            resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
            appearance2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(appearance2, "appearance2");
            this.mTextBoxText.Appearance = appearance2;
            this.mTextBoxText.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTextBoxText.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceAkontoeintrag, "StrText", true));
            this.mTextBoxText.MaxLength = 0;
            this.mTextBoxText.Name = "mTextBoxText";
            this.mTextBoxText.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.mTextBoxText.ShowOverflowIndicator = true;
            this.mTextBoxText.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // mPictureboxInfoKBArtikel
            // 
            this.mPictureboxInfoKBArtikel.BackColor = System.Drawing.Color.Transparent;
            this.mPictureboxInfoKBArtikel.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.mPictureboxInfoKBArtikel, "mPictureboxInfoKBArtikel");
            this.mPictureboxInfoKBArtikel.Name = "mPictureboxInfoKBArtikel";
            this.mPictureboxInfoKBArtikel.TabStop = false;
            this.mToolTip.SetToolTip(this.mPictureboxInfoKBArtikel, resources.GetString("mPictureboxInfoKBArtikel.ToolTip"));
            this.mPictureboxInfoKBArtikel.Click += new System.EventHandler(this.mPictureboxInfoKBArtikel_Click);
            // 
            // mSortierung
            // 
            this.mSortierung.AnzahlStellen = 0;
            this.mSortierung.DataBindings.Add(new System.Windows.Forms.Binding("Zahl", this.mBindingSourceAkontoeintrag, "Sortierindex", true));
            this.mSortierung.FormatString = "0";
            resources.ApplyResources(this.mSortierung, "mSortierung");
            this.mSortierung.MaskInput = "nnnnnnnnnn";
            this.mSortierung.Name = "mSortierung";
            this.mSortierung.Nullable = true;
            this.mSortierung.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mSortierung.PromptChar = ' ';
            this.mSortierung.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.mToolTip.SetToolTip(this.mSortierung, resources.GetString("mSortierung.ToolTip"));
            this.mSortierung.Value = null;
            this.mSortierung.Zahl = null;
            // 
            // mUltraGroupBox
            // 
            appearance3.BackColor = System.Drawing.Color.AliceBlue;
            resources.ApplyResources(appearance3, "appearance3");
            this.mUltraGroupBox.Appearance = appearance3;
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.mUltraGroupBox.Controls.Add(this.label3);
            this.mUltraGroupBox.Controls.Add(this.mSortierung);
            this.mUltraGroupBox.Controls.Add(this.mPictureboxInfoKBArtikel);
            this.mUltraGroupBox.Controls.Add(this.mTextEditorGutgeschriebenAufRechnung);
            this.mUltraGroupBox.Controls.Add(this.label1);
            this.mUltraGroupBox.Controls.Add(this.mTextEditorBelastetAufRechnung);
            this.mUltraGroupBox.Controls.Add(this.mLabelRechnungsNrAkontorechnung);
            this.mUltraGroupBox.Controls.Add(this.mButtonLöscheMWSTSchlüssel);
            this.mUltraGroupBox.Controls.Add(this.mComboBoxWährung);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxInternerText);
            this.mUltraGroupBox.Controls.Add(this.mTextBoxText);
            this.mUltraGroupBox.Controls.Add(this.mUltraDateTimeEditorFälligAm);
            this.mUltraGroupBox.Controls.Add(this.mLinkLabelInternerText);
            this.mUltraGroupBox.Controls.Add(this.mLinkLabelText);
            this.mUltraGroupBox.Controls.Add(this.mLabelFälligAm);
            this.mUltraGroupBox.Controls.Add(this.mNettobetrag);
            this.mUltraGroupBox.Controls.Add(this.label6);
            this.mUltraGroupBox.Controls.Add(this.mBruttobetrag);
            this.mUltraGroupBox.Controls.Add(this.mComboMWSTSchlüssel);
            this.mUltraGroupBox.Controls.Add(this.label7);
            this.mUltraGroupBox.Controls.Add(this.mComboErtragskonto);
            this.mUltraGroupBox.Controls.Add(this.label5);
            this.mUltraGroupBox.Controls.Add(this.label2);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            // 
            // mTextEditorGutgeschriebenAufRechnung
            // 
            resources.ApplyResources(this.mTextEditorGutgeschriebenAufRechnung, "mTextEditorGutgeschriebenAufRechnung");
            this.mTextEditorGutgeschriebenAufRechnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceAkontoeintrag, "RechnungsNummerGutschrift", true));
            this.mTextEditorGutgeschriebenAufRechnung.Name = "mTextEditorGutgeschriebenAufRechnung";
            this.mTextEditorGutgeschriebenAufRechnung.ReadOnly = true;
            this.mTextEditorGutgeschriebenAufRechnung.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // mTextEditorBelastetAufRechnung
            // 
            resources.ApplyResources(this.mTextEditorBelastetAufRechnung, "mTextEditorBelastetAufRechnung");
            this.mTextEditorBelastetAufRechnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceAkontoeintrag, "RechnungsNummer", true));
            this.mTextEditorBelastetAufRechnung.Name = "mTextEditorBelastetAufRechnung";
            this.mTextEditorBelastetAufRechnung.ReadOnly = true;
            this.mTextEditorBelastetAufRechnung.TabStop = false;
            // 
            // mLabelRechnungsNrAkontorechnung
            // 
            resources.ApplyResources(this.mLabelRechnungsNrAkontorechnung, "mLabelRechnungsNrAkontorechnung");
            this.mLabelRechnungsNrAkontorechnung.BackColor = System.Drawing.Color.Transparent;
            this.mLabelRechnungsNrAkontorechnung.Name = "mLabelRechnungsNrAkontorechnung";
            // 
            // mComboBoxWährung
            // 
            resources.ApplyResources(this.mComboBoxWährung, "mComboBoxWährung");
            this.mComboBoxWährung.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxWährung.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxWährung.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxWährung.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboBoxWährung.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceAkontoeintrag, "TMasterCurrency", true));
            this.mComboBoxWährung.DataSource = this.mBindingSourceWährungen;
            ultraGridBand16.ColHeadersVisible = false;
            ultraGridColumn56.Header.VisiblePosition = 11;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 6;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 12;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 3;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 8;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 10;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 7;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 9;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 0;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 4;
            ultraGridColumn65.MinWidth = 72;
            ultraGridColumn65.Width = 72;
            ultraGridColumn66.Header.VisiblePosition = 1;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 2;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 5;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 13;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 14;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 15;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 16;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 17;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 18;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 19;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 20;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 21;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 22;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 23;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 24;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 25;
            ultraGridColumn81.Hidden = true;
            ultraGridBand16.Columns.AddRange(new object[] {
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
            ultraGridColumn81});
            ultraGridColumn82.Header.VisiblePosition = 0;
            ultraGridColumn83.Header.VisiblePosition = 1;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn82,
            ultraGridColumn83});
            ultraGridColumn84.Header.VisiblePosition = 0;
            ultraGridColumn85.Header.VisiblePosition = 1;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn84,
            ultraGridColumn85});
            ultraGridColumn86.Header.VisiblePosition = 0;
            ultraGridColumn87.Header.VisiblePosition = 1;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn86,
            ultraGridColumn87});
            ultraGridColumn88.Header.VisiblePosition = 0;
            ultraGridColumn89.Header.VisiblePosition = 1;
            ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn88,
            ultraGridColumn89});
            ultraGridColumn90.Header.VisiblePosition = 0;
            ultraGridColumn91.Header.VisiblePosition = 1;
            ultraGridBand21.Columns.AddRange(new object[] {
            ultraGridColumn90,
            ultraGridColumn91});
            ultraGridColumn92.Header.VisiblePosition = 0;
            ultraGridColumn93.Header.VisiblePosition = 1;
            ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn92,
            ultraGridColumn93});
            ultraGridColumn94.Header.VisiblePosition = 0;
            ultraGridColumn95.Header.VisiblePosition = 1;
            ultraGridBand23.Columns.AddRange(new object[] {
            ultraGridColumn94,
            ultraGridColumn95});
            ultraGridColumn96.Header.VisiblePosition = 0;
            ultraGridColumn97.Header.VisiblePosition = 1;
            ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn96,
            ultraGridColumn97});
            ultraGridColumn98.Header.VisiblePosition = 0;
            ultraGridColumn99.Header.VisiblePosition = 1;
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn98,
            ultraGridColumn99});
            ultraGridColumn100.Header.VisiblePosition = 0;
            ultraGridColumn101.Header.VisiblePosition = 1;
            ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn100,
            ultraGridColumn101});
            ultraGridColumn102.Header.VisiblePosition = 0;
            ultraGridColumn103.Header.VisiblePosition = 1;
            ultraGridBand27.Columns.AddRange(new object[] {
            ultraGridColumn102,
            ultraGridColumn103});
            ultraGridColumn104.Header.VisiblePosition = 0;
            ultraGridColumn105.Header.VisiblePosition = 1;
            ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn104,
            ultraGridColumn105});
            ultraGridColumn106.Header.VisiblePosition = 0;
            ultraGridColumn107.Header.VisiblePosition = 1;
            ultraGridBand29.Columns.AddRange(new object[] {
            ultraGridColumn106,
            ultraGridColumn107});
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            this.mComboBoxWährung.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            this.mComboBoxWährung.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mComboBoxWährung.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxWährung.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxWährung.DisplayMember = "StrCurrency";
            this.mComboBoxWährung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxWährung.DroppedDown = false;
            this.mComboBoxWährung.FormattingEnabled = false;
            this.mComboBoxWährung.LimitToList = true;
            this.mComboBoxWährung.Name = "mComboBoxWährung";
            this.mComboBoxWährung.SelectedIndex = -1;
            this.mComboBoxWährung.SelectedItem = null;
            this.mComboBoxWährung.SelectedValue = null;
            this.mComboBoxWährung.ValueMember = "Instanz";
            this.mComboBoxWährung.ValueChanged += new System.EventHandler(this.mComboBoxWährung_ValueChanged);
            // 
            // mBindingSourceWährungen
            // 
            this.mBindingSourceWährungen.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TMasterCurrency);
            // 
            // mLabelFälligAm
            // 
            resources.ApplyResources(this.mLabelFälligAm, "mLabelFälligAm");
            this.mLabelFälligAm.BackColor = System.Drawing.Color.Transparent;
            this.mLabelFälligAm.Name = "mLabelFälligAm";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Name = "label7";
            // 
            // mComboErtragskonto
            // 
            resources.ApplyResources(this.mComboErtragskonto, "mComboErtragskonto");
            this.mComboErtragskonto.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboErtragskonto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboErtragskonto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboErtragskonto.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.mComboErtragskonto.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceAkontoeintrag, "TMasterAccount", true));
            this.mComboErtragskonto.DataSource = this.mBindingSourceErtragskonten;
            ultraGridBand30.ColHeadersVisible = false;
            ultraGridColumn108.Header.VisiblePosition = 11;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn109.Header.VisiblePosition = 6;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn110.Header.VisiblePosition = 12;
            ultraGridColumn110.Hidden = true;
            ultraGridColumn111.Header.VisiblePosition = 3;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn112.Header.VisiblePosition = 9;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn113.Header.VisiblePosition = 10;
            ultraGridColumn113.Hidden = true;
            ultraGridColumn114.Header.VisiblePosition = 7;
            ultraGridColumn114.Hidden = true;
            ultraGridColumn115.Header.VisiblePosition = 8;
            ultraGridColumn115.Hidden = true;
            ultraGridColumn116.Header.VisiblePosition = 4;
            ultraGridColumn116.MinWidth = 336;
            ultraGridColumn117.Header.VisiblePosition = 0;
            ultraGridColumn117.Hidden = true;
            ultraGridColumn118.Header.VisiblePosition = 1;
            ultraGridColumn118.Hidden = true;
            ultraGridColumn119.Header.VisiblePosition = 2;
            ultraGridColumn119.Hidden = true;
            ultraGridColumn120.Header.VisiblePosition = 5;
            ultraGridColumn120.Hidden = true;
            ultraGridColumn121.Header.VisiblePosition = 13;
            ultraGridColumn121.Hidden = true;
            ultraGridColumn122.Header.VisiblePosition = 14;
            ultraGridColumn122.Hidden = true;
            ultraGridColumn123.Header.VisiblePosition = 15;
            ultraGridColumn123.Hidden = true;
            ultraGridColumn124.Header.VisiblePosition = 16;
            ultraGridColumn124.Hidden = true;
            ultraGridColumn125.Header.VisiblePosition = 17;
            ultraGridColumn125.Hidden = true;
            ultraGridColumn126.Header.VisiblePosition = 18;
            ultraGridColumn126.Hidden = true;
            ultraGridColumn127.Header.VisiblePosition = 19;
            ultraGridColumn127.Hidden = true;
            ultraGridColumn128.Header.VisiblePosition = 20;
            ultraGridColumn128.Hidden = true;
            ultraGridColumn129.Header.VisiblePosition = 21;
            ultraGridColumn129.Hidden = true;
            ultraGridColumn130.Header.VisiblePosition = 22;
            ultraGridColumn130.Hidden = true;
            ultraGridColumn131.Header.VisiblePosition = 23;
            ultraGridColumn131.Hidden = true;
            ultraGridColumn132.Header.VisiblePosition = 24;
            ultraGridColumn132.Hidden = true;
            ultraGridColumn133.Header.VisiblePosition = 25;
            ultraGridColumn133.Hidden = true;
            ultraGridColumn134.Header.VisiblePosition = 26;
            ultraGridColumn134.Hidden = true;
            ultraGridColumn135.Header.VisiblePosition = 27;
            ultraGridColumn135.Hidden = true;
            ultraGridColumn136.Header.VisiblePosition = 28;
            ultraGridColumn136.Hidden = true;
            ultraGridColumn137.Header.VisiblePosition = 29;
            ultraGridColumn137.Hidden = true;
            ultraGridBand30.Columns.AddRange(new object[] {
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
            ultraGridColumn137});
            ultraGridColumn138.Header.VisiblePosition = 0;
            ultraGridColumn139.Header.VisiblePosition = 1;
            ultraGridBand31.Columns.AddRange(new object[] {
            ultraGridColumn138,
            ultraGridColumn139});
            ultraGridColumn140.Header.VisiblePosition = 0;
            ultraGridColumn141.Header.VisiblePosition = 1;
            ultraGridBand32.Columns.AddRange(new object[] {
            ultraGridColumn140,
            ultraGridColumn141});
            ultraGridColumn142.Header.VisiblePosition = 0;
            ultraGridColumn143.Header.VisiblePosition = 1;
            ultraGridBand33.Columns.AddRange(new object[] {
            ultraGridColumn142,
            ultraGridColumn143});
            ultraGridColumn144.Header.VisiblePosition = 0;
            ultraGridColumn145.Header.VisiblePosition = 1;
            ultraGridBand34.Columns.AddRange(new object[] {
            ultraGridColumn144,
            ultraGridColumn145});
            ultraGridColumn146.Header.VisiblePosition = 0;
            ultraGridColumn147.Header.VisiblePosition = 1;
            ultraGridBand35.Columns.AddRange(new object[] {
            ultraGridColumn146,
            ultraGridColumn147});
            ultraGridColumn148.Header.VisiblePosition = 0;
            ultraGridColumn149.Header.VisiblePosition = 1;
            ultraGridBand36.Columns.AddRange(new object[] {
            ultraGridColumn148,
            ultraGridColumn149});
            ultraGridColumn150.Header.VisiblePosition = 0;
            ultraGridColumn151.Header.VisiblePosition = 1;
            ultraGridBand37.Columns.AddRange(new object[] {
            ultraGridColumn150,
            ultraGridColumn151});
            ultraGridColumn152.Header.VisiblePosition = 0;
            ultraGridColumn153.Header.VisiblePosition = 1;
            ultraGridBand38.Columns.AddRange(new object[] {
            ultraGridColumn152,
            ultraGridColumn153});
            ultraGridColumn154.Header.VisiblePosition = 0;
            ultraGridColumn155.Header.VisiblePosition = 1;
            ultraGridBand39.Columns.AddRange(new object[] {
            ultraGridColumn154,
            ultraGridColumn155});
            ultraGridColumn156.Header.VisiblePosition = 0;
            ultraGridColumn157.Header.VisiblePosition = 1;
            ultraGridBand40.Columns.AddRange(new object[] {
            ultraGridColumn156,
            ultraGridColumn157});
            ultraGridColumn158.Header.VisiblePosition = 0;
            ultraGridColumn159.Header.VisiblePosition = 1;
            ultraGridBand41.Columns.AddRange(new object[] {
            ultraGridColumn158,
            ultraGridColumn159});
            ultraGridColumn160.Header.VisiblePosition = 0;
            ultraGridColumn161.Header.VisiblePosition = 1;
            ultraGridBand42.Columns.AddRange(new object[] {
            ultraGridColumn160,
            ultraGridColumn161});
            ultraGridColumn162.Header.VisiblePosition = 0;
            ultraGridColumn163.Header.VisiblePosition = 1;
            ultraGridBand43.Columns.AddRange(new object[] {
            ultraGridColumn162,
            ultraGridColumn163});
            ultraGridColumn164.Header.VisiblePosition = 0;
            ultraGridColumn165.Header.VisiblePosition = 1;
            ultraGridBand44.Columns.AddRange(new object[] {
            ultraGridColumn164,
            ultraGridColumn165});
            ultraGridColumn166.Header.VisiblePosition = 0;
            ultraGridColumn167.Header.VisiblePosition = 1;
            ultraGridBand45.Columns.AddRange(new object[] {
            ultraGridColumn166,
            ultraGridColumn167});
            ultraGridColumn168.Header.VisiblePosition = 0;
            ultraGridColumn169.Header.VisiblePosition = 1;
            ultraGridBand46.Columns.AddRange(new object[] {
            ultraGridColumn168,
            ultraGridColumn169});
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand30);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand31);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand32);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand33);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand34);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand35);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand36);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand37);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand38);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand39);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand40);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand41);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand42);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand43);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand44);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand45);
            this.mComboErtragskonto.DisplayLayout.BandsSerializer.Add(ultraGridBand46);
            this.mComboErtragskonto.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mComboErtragskonto.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboErtragskonto.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboErtragskonto.DisplayMember = "_KontoNrBezeichnung";
            this.mComboErtragskonto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboErtragskonto.DroppedDown = false;
            this.mComboErtragskonto.FormattingEnabled = false;
            this.mComboErtragskonto.LimitToList = true;
            this.mComboErtragskonto.Name = "mComboErtragskonto";
            this.mComboErtragskonto.SelectedIndex = -1;
            this.mComboErtragskonto.SelectedItem = null;
            this.mComboErtragskonto.SelectedValue = null;
            this.mComboErtragskonto.ValueMember = "Instanz";
            // 
            // mBindingSourceErtragskonten
            // 
            this.mBindingSourceErtragskonten.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TMasterAccount);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Name = "label5";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // mErrorProvider
            // 
            this.mErrorProvider.ContainerControl = this;
            // 
            // AkontoeintragDetail
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "AkontoeintragDetail";
            ((System.ComponentModel.ISupportInitialize)(this.mComboMWSTSchlüssel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceAkontoeintrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindungSourceMWSTSchlüssel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mButtonLöscheMWSTSchlüssel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraDateTimeEditorFälligAm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNettobetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBruttobetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxInternerText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureboxInfoKBArtikel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSortierung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            this.mUltraGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEditorGutgeschriebenAufRechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEditorBelastetAufRechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceWährungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboErtragskonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceErtragskonten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.ToolTip mToolTip;
    private System.Windows.Forms.ErrorProvider mErrorProvider;
    private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
    private System.Windows.Forms.BindingSource mBindingSourceAkontoeintrag;
    private System.Windows.Forms.BindingSource mBindungSourceMWSTSchlüssel;
    private System.Windows.Forms.BindingSource mBindingSourceErtragskonten;
    private TextBoxTextvorlage mTextBoxInternerText;
    private TextBoxTextvorlage mTextBoxText;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mUltraDateTimeEditorFälligAm;
    private LinkLabelTextbox mLinkLabelInternerText;
    private LinkLabelTextbox mLinkLabelText;
    private System.Windows.Forms.Label mLabelFälligAm;
    private ZahlFeld mNettobetrag;
    private System.Windows.Forms.Label label6;
    private ZahlFeld mBruttobetrag;
    private ComboBoxDynamischeDropDownBreite mComboMWSTSchlüssel;
    private System.Windows.Forms.Label label7;
    private ComboBoxDynamischeDropDownBreite mComboErtragskonto;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.BindingSource mBindingSourceWährungen;
    private ComboBoxDynamischeDropDownBreite mComboBoxWährung;
    private ButtonLöschen mButtonLöscheMWSTSchlüssel;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextEditorGutgeschriebenAufRechnung;
    private System.Windows.Forms.Label label1;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextEditorBelastetAufRechnung;
    private System.Windows.Forms.Label mLabelRechnungsNrAkontorechnung;
    private System.Windows.Forms.PictureBox mPictureboxInfoKBArtikel;
    private System.Windows.Forms.Label label3;
    private ZahlFeld mSortierung;
  }
}
