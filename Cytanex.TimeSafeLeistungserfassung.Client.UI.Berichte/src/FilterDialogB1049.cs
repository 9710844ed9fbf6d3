/*
 * Builds a report filter dialog for work entries. It offers billing-status and grouping combo
 * boxes that fill themselves and have an "all" choice, an optional from/to work-date pair and a
 * yes/no net-earnings switch. InitializeComponent tags each control with the FilterkriteriumArt
 * that names its criterion and adds the controls to the inherited criteria group box. It also
 * applies localized text and tooltips to the base dialog's buttons and title.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// Summary description for FilterDialogB1049.
  /// </summary>
  public class FilterDialogB1049 : FilterDialogBasis
  {
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Billing status and grouping both set _OptionAlle true, so leaving them at "all" applies no
    /// restriction.
    /// </summary>
    private FilterControlComboBox mFilterControlLeistungenVerrechnungsstatus;
    /// <summary>
    /// Both work-date bounds are optional, so either end of the range may stay open.
    /// </summary>
    private FilterControlDatum mFilterControlDatumBis;
    /// <summary>
    /// Start of the work-date range (DatumVonLeistungserfassung), paired with
    /// mFilterControlDatumBis for the end.
    /// </summary>
    private FilterControlDatum mFilterControlDatumVon;
    /// <summary>
    /// Grouping choice: items show through DisplayMember and give their value through the Instanz
    /// member, like the billing-status list.
    /// </summary>
    private FilterControlComboBox mFilterControlGruppierung;
    /// <summary>
    /// Yes/no switch bound to HR_NettoErträge; like the other controls it is left writable with
    /// _Schreibgeschützt false.
    /// </summary>
    private FilterControlJaNein mJaNeinNettoErträge;

    public FilterDialogB1049()
    {
      InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      // Base disposal comes last, after this class's own container has been released.
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code
    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1049));
      this.mFilterControlLeistungenVerrechnungsstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
      this.mFilterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
      this.mFilterControlDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
      this.mFilterControlGruppierung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
      this.mJaNeinNettoErträge = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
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
      this.mGroupBoxKriterien.Controls.Add(this.mJaNeinNettoErträge);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlGruppierung);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlLeistungenVerrechnungsstatus);
      resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
			this.mFilterControlLeistungenVerrechnungsstatus._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterControlLeistungenVerrechnungsstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.TAT_LeistungenVerrechnungsstatus;
      resources.ApplyResources(this.mFilterControlLeistungenVerrechnungsstatus, "mFilterControlLeistungenVerrechnungsstatus");
			this.mFilterControlLeistungenVerrechnungsstatus._OptionAlle = true;
			this.mFilterControlLeistungenVerrechnungsstatus._OptionAutomatischFüllen = true;
			this.mFilterControlLeistungenVerrechnungsstatus._Schreibgeschützt = false;
      this.mFilterControlLeistungenVerrechnungsstatus.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlLeistungenVerrechnungsstatus.DisplayMember = "DisplayMember";
      this.mFilterControlLeistungenVerrechnungsstatus.Name = "mFilterControlLeistungenVerrechnungsstatus";
      this.mFilterControlLeistungenVerrechnungsstatus.ValueMember = "Instanz";
			this.mFilterControlDatumVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumVonLeistungserfassung;
      resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
			this.mFilterControlDatumVon._Optional = true;
			this.mFilterControlDatumVon._Schreibgeschützt = false;
      this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
			this.mFilterControlDatumBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumBisLeistungserfassung;
      resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
			this.mFilterControlDatumBis._Optional = true;
			this.mFilterControlDatumBis._Schreibgeschützt = false;
      this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
			this.mFilterControlGruppierung._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterControlGruppierung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Gruppierung;
      resources.ApplyResources(this.mFilterControlGruppierung, "mFilterControlGruppierung");
			this.mFilterControlGruppierung._OptionAlle = true;
			this.mFilterControlGruppierung._OptionAutomatischFüllen = true;
			this.mFilterControlGruppierung._Schreibgeschützt = false;
      this.mFilterControlGruppierung.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlGruppierung.DisplayMember = "DisplayMember";
      this.mFilterControlGruppierung.Name = "mFilterControlGruppierung";
      this.mFilterControlGruppierung.ValueMember = "Instanz";
			this.mJaNeinNettoErträge._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.HR_NettoErträge;
      resources.ApplyResources(this.mJaNeinNettoErträge, "mJaNeinNettoErträge");
			this.mJaNeinNettoErträge._Schreibgeschützt = false;
      this.mJaNeinNettoErträge.BackColor = System.Drawing.Color.Transparent;
      this.mJaNeinNettoErträge.Name = "mJaNeinNettoErträge";
      // 
      // FilterDialogB1049
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Name = "FilterDialogB1049";
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
      this.mGroupBoxFuss.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
      this.mGroupBoxKopf.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
      this.mGroupBoxKriterien.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
