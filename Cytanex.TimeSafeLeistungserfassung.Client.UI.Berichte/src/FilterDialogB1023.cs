/*
 * Defines the criteria dialog for report B1023 on top of FilterDialogBasis. Its designer setup
 * creates fifteen filter controls, binds each to a FilterkriteriumArt value, applies localized
 * layout and text from the form's resources, and adds them to the inherited criteria group box.
 * While this runs, layout is suspended on the inherited group boxes and the form, and it is
 * resumed only after every control is configured.
 */
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// Kriteriendialog für Berichtsausgabe B1023.
  /// </summary>
  public class FilterDialogB1023 : FilterDialogBasis
  {
    #region Declarations

    /// <summary>
    /// Variable for designer support.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Upper bound of the date range, bound to Datum_bis and mandatory like its partner.
    /// </summary>
    private FilterControlDatum mFilterControlDatumBis;
    /// <summary>
    /// Both date fields are mandatory here (_Optional = false), unlike the optional date range in
    /// B1025.
    /// </summary>
    private FilterControlDatum mFilterControlDatumVon;
    /// <summary>
    /// Offers an "all" entry and fills itself from an IListenObjekt source, showing DisplayMember
    /// and returning Instanz as the value.
    /// </summary>
    private FilterControlComboBox mFilterControlProjekttyp;

    /// <summary>
    /// The yes/no options are bound to Logisch_Boolean_3 to _5 in this order: Materialleistungen 3,
    /// Details 4, Volltext 5.
    /// </summary>
    private FilterControlJaNein mFilterControlJaNeinInklMaterialleistungen;
    private FilterControlJaNein mFilterControlJaNeinVolltextZuLeistungen;
    private FilterControlJaNein mFilterControlJaNeinDetailsZuLeistungen;
    /// <summary>
    /// There is no "all" entry here (_OptionAlle = false), so a grouping value must always be
    /// chosen.
    /// </summary>
    private FilterControlComboBox mFilterControlGruppierung;
    /// <summary>
    /// This list is not filled automatically (_OptionAutomatischFüllen = false), unlike the other
    /// combo boxes.
    /// </summary>
    private FilterControlComboBox mFilterControlVerrechnungsstatus;
    /// <summary>
    /// Same pattern as the project type list: an "all" entry, filled automatically, DisplayMember
    /// shown, Instanz returned.
    /// </summary>
    private FilterControlComboBox mFilterControlOrganisationsEinheit;
    /// <summary>
    /// Binds to KundenName and ListenObjektInstanz instead of the DisplayMember/Instanz pair the
    /// other combo boxes use.
    /// </summary>
    private FilterControlComboBoxKunde mFilterControlKunde;
    /// <summary>
    /// Same binding as the organisation unit list, applied to the Mitarbeiter criterion.
    /// </summary>
    private FilterControlComboBox mFilterControlMitarbeiter;
    /// <summary>
    /// Offers only projects with access and hides the customer (_ZeigeKunde = false); no customer
    /// is preset, so the list is not narrowed by one.
    /// </summary>
    private FilterControlProjekt mFilterControlProjekt;
    /// <summary>
    /// Bound to Logisch_Boolean_6; its tooltip comes from the resources.
    /// </summary>
    private FilterControlJaNein mFilterControlJaNein4;
    /// <summary>
    /// Multi-select project status list that fills itself and sets no DisplayMember or ValueMember.
    /// </summary>
    private FilterControlComboBoxMehrfachAuswahl mFilterControlMehrfachAuswahlProjektstatus;
    /// <summary>
    /// Bound to the Präsenzzeittyp criterion despite its yes/no control type.
    /// </summary>
    private FilterControlJaNein mFilterControlTextOderTätigkeit;

    #endregion

    #region Constructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public FilterDialogB1023()
      : base()
    {
      // Must run after the base constructor, because it configures the group boxes, buttons and
      // tooltip inherited from FilterDialogBasis.
      this.InitializeComponent();
    }
    #endregion

    #region Private Methoden

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Container components are released only on Dispose(true); the null check covers a form
      // whose container was never created.
      if( disposing && components != null )
        components.Dispose();
      // The same flag is passed on, so the inherited group boxes and buttons are released under
      // the same rule, after this form's own components.
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1023));
            this.mFilterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlProjekttyp = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlJaNeinInklMaterialleistungen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.mFilterControlJaNeinDetailsZuLeistungen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.mFilterControlJaNeinVolltextZuLeistungen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.mFilterControlGruppierung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlVerrechnungsstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlOrganisationsEinheit = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlKunde = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxKunde();
            this.mFilterControlMitarbeiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlProjekt = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlProjekt();
            this.mFilterControlJaNein4 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.mFilterControlMehrfachAuswahlProjektstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxMehrfachAuswahl();
            this.mFilterControlTextOderTätigkeit = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
            this.mGroupBoxFuss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).BeginInit();
            this.mGroupBoxKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).BeginInit();
            this.mGroupBoxKriterien.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGroupBoxFuss
            // 
            resources.ApplyResources(this.mGroupBoxFuss, "mGroupBoxFuss");
            // 
            // mGroupBoxKopf
            // 
            resources.ApplyResources(this.mGroupBoxKopf, "mGroupBoxKopf");
            // 
            // mButtonSchliessen
            // 
            resources.ApplyResources(this.mButtonSchliessen, "mButtonSchliessen");
            this.toolTip1.SetToolTip(this.mButtonSchliessen, resources.GetString("mButtonSchliessen.ToolTip"));
            // 
            // mButtonVorschau
            // 
            resources.ApplyResources(this.mButtonVorschau, "mButtonVorschau");
            this.toolTip1.SetToolTip(this.mButtonVorschau, resources.GetString("mButtonVorschau.ToolTip"));
            // 
            // mButtonDrucken
            // 
            resources.ApplyResources(this.mButtonDrucken, "mButtonDrucken");
            this.toolTip1.SetToolTip(this.mButtonDrucken, resources.GetString("mButtonDrucken.ToolTip"));
            // 
            // mLabelTitel
            // 
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            // 
            // mGroupBoxKriterien
            // 
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlTextOderTätigkeit);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMehrfachAuswahlProjektstatus);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNein4);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekt);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiter);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlKunde);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlOrganisationsEinheit);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlVerrechnungsstatus);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlGruppierung);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinVolltextZuLeistungen);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinDetailsZuLeistungen);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinInklMaterialleistungen);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekttyp);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlDatumVon
            // 
            this.mFilterControlDatumVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Datum_von;
            resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
            this.mFilterControlDatumVon._Optional = false;
            this.mFilterControlDatumVon._Schreibgeschützt = false;
            this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
            // 
            // mFilterControlDatumBis
            // 
            this.mFilterControlDatumBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Datum_bis;
            resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
            this.mFilterControlDatumBis._Optional = false;
            this.mFilterControlDatumBis._Schreibgeschützt = false;
            this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
            // 
            // mFilterControlProjekttyp
            // 
            this.mFilterControlProjekttyp._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlProjekttyp._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projekttyp;
            resources.ApplyResources(this.mFilterControlProjekttyp, "mFilterControlProjekttyp");
            this.mFilterControlProjekttyp._OptionAlle = true;
            this.mFilterControlProjekttyp._OptionAutomatischFüllen = true;
            this.mFilterControlProjekttyp._Schreibgeschützt = false;
            this.mFilterControlProjekttyp.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjekttyp.DisplayMember = "DisplayMember";
            this.mFilterControlProjekttyp.Name = "mFilterControlProjekttyp";
            this.mFilterControlProjekttyp.ValueMember = "Instanz";
            // 
            // mFilterControlJaNeinInklMaterialleistungen
            // 
            this.mFilterControlJaNeinInklMaterialleistungen._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Logisch_Boolean_3;
            resources.ApplyResources(this.mFilterControlJaNeinInklMaterialleistungen, "mFilterControlJaNeinInklMaterialleistungen");
            this.mFilterControlJaNeinInklMaterialleistungen._Schreibgeschützt = false;
            this.mFilterControlJaNeinInklMaterialleistungen.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinInklMaterialleistungen.Name = "mFilterControlJaNeinInklMaterialleistungen";
            // 
            // mFilterControlJaNeinDetailsZuLeistungen
            // 
            this.mFilterControlJaNeinDetailsZuLeistungen._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Logisch_Boolean_4;
            resources.ApplyResources(this.mFilterControlJaNeinDetailsZuLeistungen, "mFilterControlJaNeinDetailsZuLeistungen");
            this.mFilterControlJaNeinDetailsZuLeistungen._Schreibgeschützt = false;
            this.mFilterControlJaNeinDetailsZuLeistungen.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinDetailsZuLeistungen.Name = "mFilterControlJaNeinDetailsZuLeistungen";
            // 
            // mFilterControlJaNeinVolltextZuLeistungen
            // 
            this.mFilterControlJaNeinVolltextZuLeistungen._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Logisch_Boolean_5;
            resources.ApplyResources(this.mFilterControlJaNeinVolltextZuLeistungen, "mFilterControlJaNeinVolltextZuLeistungen");
            this.mFilterControlJaNeinVolltextZuLeistungen._Schreibgeschützt = false;
            this.mFilterControlJaNeinVolltextZuLeistungen.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinVolltextZuLeistungen.Name = "mFilterControlJaNeinVolltextZuLeistungen";
            // 
            // mFilterControlGruppierung
            // 
            this.mFilterControlGruppierung._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlGruppierung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Auswahlgruppe;
            resources.ApplyResources(this.mFilterControlGruppierung, "mFilterControlGruppierung");
            this.mFilterControlGruppierung._OptionAlle = false;
            this.mFilterControlGruppierung._OptionAutomatischFüllen = true;
            this.mFilterControlGruppierung._Schreibgeschützt = false;
            this.mFilterControlGruppierung.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlGruppierung.DisplayMember = "DisplayMember";
            this.mFilterControlGruppierung.Name = "mFilterControlGruppierung";
            this.mFilterControlGruppierung.ValueMember = "Instanz";
            // 
            // mFilterControlVerrechnungsstatus
            // 
            this.mFilterControlVerrechnungsstatus._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlVerrechnungsstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Verrechnungsstatus;
            resources.ApplyResources(this.mFilterControlVerrechnungsstatus, "mFilterControlVerrechnungsstatus");
            this.mFilterControlVerrechnungsstatus._OptionAlle = true;
            this.mFilterControlVerrechnungsstatus._OptionAutomatischFüllen = false;
            this.mFilterControlVerrechnungsstatus._Schreibgeschützt = false;
            this.mFilterControlVerrechnungsstatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlVerrechnungsstatus.DisplayMember = "DisplayMember";
            this.mFilterControlVerrechnungsstatus.Name = "mFilterControlVerrechnungsstatus";
            this.mFilterControlVerrechnungsstatus.ValueMember = "Instanz";
            // 
            // mFilterControlOrganisationsEinheit
            // 
            this.mFilterControlOrganisationsEinheit._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlOrganisationsEinheit._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.OrganisationsEinheit;
            resources.ApplyResources(this.mFilterControlOrganisationsEinheit, "mFilterControlOrganisationsEinheit");
            this.mFilterControlOrganisationsEinheit._OptionAlle = true;
            this.mFilterControlOrganisationsEinheit._OptionAutomatischFüllen = true;
            this.mFilterControlOrganisationsEinheit._Schreibgeschützt = false;
            this.mFilterControlOrganisationsEinheit.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlOrganisationsEinheit.DisplayMember = "DisplayMember";
            this.mFilterControlOrganisationsEinheit.Name = "mFilterControlOrganisationsEinheit";
            this.mFilterControlOrganisationsEinheit.ValueMember = "Instanz";
            // 
            // mFilterControlKunde
            // 
            this.mFilterControlKunde._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlKunde._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kunde;
            resources.ApplyResources(this.mFilterControlKunde, "mFilterControlKunde");
            this.mFilterControlKunde._OptionAlle = true;
            this.mFilterControlKunde._OptionAutomatischFüllen = true;
            this.mFilterControlKunde._Schreibgeschützt = false;
            this.mFilterControlKunde.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlKunde.DisplayMember = "KundenName";
            this.mFilterControlKunde.Name = "mFilterControlKunde";
            this.mFilterControlKunde.ValueMember = "ListenObjektInstanz";
            // 
            // mFilterControlMitarbeiter
            // 
            this.mFilterControlMitarbeiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMitarbeiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Mitarbeiter;
            resources.ApplyResources(this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
            this.mFilterControlMitarbeiter._OptionAlle = true;
            this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiter._Schreibgeschützt = false;
            this.mFilterControlMitarbeiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
            this.mFilterControlMitarbeiter.ValueMember = "Instanz";
            // 
            // mFilterControlProjekt
            // 
            this.mFilterControlProjekt._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projekt;
            this.mFilterControlProjekt._Kunde = null;
            resources.ApplyResources(this.mFilterControlProjekt, "mFilterControlProjekt");
            this.mFilterControlProjekt._NurAbsenzenProjekte = false;
            this.mFilterControlProjekt._NurProjekteMitZugriff = true;
            this.mFilterControlProjekt._Schreibgeschützt = false;
            this.mFilterControlProjekt._ZeigeKunde = false;
            this.mFilterControlProjekt.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjekt.Name = "mFilterControlProjekt";
            // 
            // mFilterControlJaNein4
            // 
            this.mFilterControlJaNein4._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Logisch_Boolean_6;
            resources.ApplyResources(this.mFilterControlJaNein4, "mFilterControlJaNein4");
            this.mFilterControlJaNein4._Schreibgeschützt = false;
            this.mFilterControlJaNein4.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNein4.Name = "mFilterControlJaNein4";
            this.toolTip1.SetToolTip(this.mFilterControlJaNein4, resources.GetString("mFilterControlJaNein4.ToolTip"));
            // 
            // mFilterControlMehrfachAuswahlProjektstatus
            // 
            this.mFilterControlMehrfachAuswahlProjektstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projektstatus;
            resources.ApplyResources(this.mFilterControlMehrfachAuswahlProjektstatus, "mFilterControlMehrfachAuswahlProjektstatus");
            this.mFilterControlMehrfachAuswahlProjektstatus._OptionAutomatischFüllen = true;
            this.mFilterControlMehrfachAuswahlProjektstatus._Schreibgeschützt = false;
            this.mFilterControlMehrfachAuswahlProjektstatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMehrfachAuswahlProjektstatus.DisplayMember = null;
            this.mFilterControlMehrfachAuswahlProjektstatus.Name = "mFilterControlMehrfachAuswahlProjektstatus";
            this.mFilterControlMehrfachAuswahlProjektstatus.ValueMember = null;
            // 
            // mFilterControlTextOderTätigkeit
            // 
            this.mFilterControlTextOderTätigkeit._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Präsenzzeittyp;
            resources.ApplyResources(this.mFilterControlTextOderTätigkeit, "mFilterControlTextOderTätigkeit");
            this.mFilterControlTextOderTätigkeit._Schreibgeschützt = false;
            this.mFilterControlTextOderTätigkeit.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlTextOderTätigkeit.Name = "mFilterControlTextOderTätigkeit";
            // 
            // FilterDialogB1023
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1023";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ResumeLayout(false);

    }
    #endregion
    #endregion
  }
}
