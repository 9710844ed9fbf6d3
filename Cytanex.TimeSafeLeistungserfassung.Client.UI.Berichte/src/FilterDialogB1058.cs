/*
 * Builds a report filter dialog for employee data. It combines employee-status, employee,
 * department and billing-status combo boxes with an optional work-date range and a required
 * mileage-date range. A configuration link raises ZeigeKonfiguration: LinkClicked calls
 * mLinkLabelKonfiguration_LinkClicked, which calls OnZeigeKonfiguration, which passes this dialog
 * and an empty argument object to subscribers. DarfKonfigurationÄndern controls whether the link
 * is shown. That setter works only after InitializeComponent has created the link.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Summary description for FilterDialogB1058.
	/// </summary>
	public class FilterDialogB1058 : FilterDialogBasis
	{
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Status offers an "all" entry, while the employee list below sets _OptionAlle false and so
    /// always needs a concrete employee.
    /// </summary>
    private FilterControlComboBox mFilterControlMitarbeiterStatus;
    /// <summary>
    /// Employee choice (HR_Mitarbeiter), filled automatically like the other combo boxes.
    /// </summary>
    private FilterControlComboBox mFilterControlMitarbeiter;
    private FilterControlDatum mFilterControlDatumBis;
    private FilterControlDatum mFilterControlDatumVon;
    /// <summary>
    /// Department filter with an "all" entry; items show through DisplayMember and give their value
    /// through the Instanz member.
    /// </summary>
    private FilterControlComboBox mComboAbteilung;
    private FilterControlComboBox mComboAbrechnungsstatus;
    /// <summary>
    /// Designer label drawn in cornflower blue; it carries no filter criterion of its own.
    /// </summary>
    private System.Windows.Forms.Label label9;

    /// <summary>
    /// Unlike the work-date range above, both mileage dates are set with _Optional false, so the
    /// mileage period cannot be left open.
    /// </summary>
    private FilterControlDatum mFilterControlDatumAutokilometerBis;
    private FilterControlDatum mFilterControlDatumAutokilometerVon;

    /// <summary>
    /// Created in InitializeComponent and wired there to mLinkLabelKonfiguration_LinkClicked; its
    /// visibility changes only through DarfKonfigurationÄndern.
    /// </summary>
    private System.Windows.Forms.LinkLabel mLinkLabelKonfiguration;

    public FilterDialogB1058()
		{
			// Dieser Aufruf ist für den Designer erforderlich.
			InitializeComponent();
		}

    /// <summary>
    /// Write-only: only toggles the visibility of the configuration link, so callers grant the
    /// right but cannot read it back. Until set, the link keeps its designer default.
    /// </summary>
    public bool DarfKonfigurationÄndern
    {
      set { mLinkLabelKonfiguration.Visible = value; }
    }

    /// <summary>
    /// Has no members, so handlers receive an instance with nothing to read.
    /// </summary>
    public class ZeigeKonfigurationEventArgs : EventArgs
    {
    }

    /// <summary>
    /// The sender is typed as this dialog rather than object, so handlers reach its members without
    /// a cast.
    /// </summary>
    public delegate void ZeigeKonfigurationEventHandler(FilterDialogB1058 pQuelle, ZeigeKonfigurationEventArgs pArgumente);
    public event ZeigeKonfigurationEventHandler ZeigeKonfiguration;

    /// <summary>
    /// Protected and virtual, so a derived dialog can override how the request is raised, for
    /// example to act before subscribers run.
    /// </summary>
    protected virtual void OnZeigeKonfiguration()
    {
      // Without a subscriber, clicking the link does nothing; the null check avoids invoking an
      // empty event.
      if (ZeigeKonfiguration != null)
      {
        // The arguments carry no data; handlers learn only that configuration was requested.
        ZeigeKonfigurationEventArgs e = new ZeigeKonfigurationEventArgs();

        ZeigeKonfiguration(this, e);
      }
    }

    /// <summary>
    /// Ignores which link was clicked and its arguments; every click is forwarded to
    /// OnZeigeKonfiguration.
    /// </summary>
    private void mLinkLabelKonfiguration_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      OnZeigeKonfiguration();
    }

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the managed path releases the designer container; the base call below runs in
			// both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1058));
      this.mFilterControlMitarbeiterStatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
      this.mFilterControlMitarbeiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
      this.mFilterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
      this.mFilterControlDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
      this.mComboAbteilung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
      this.mComboAbrechnungsstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
      this.label9 = new System.Windows.Forms.Label();
      this.mFilterControlDatumAutokilometerBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
      this.mFilterControlDatumAutokilometerVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
      this.mLinkLabelKonfiguration = new System.Windows.Forms.LinkLabel();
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
      this.mGroupBoxKriterien.Controls.Add(this.mLinkLabelKonfiguration);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumAutokilometerBis);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumAutokilometerVon);
      this.mGroupBoxKriterien.Controls.Add(this.label9);
      this.mGroupBoxKriterien.Controls.Add(this.mComboAbrechnungsstatus);
      this.mGroupBoxKriterien.Controls.Add(this.mComboAbteilung);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiter);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiterStatus);
      resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
			this.mFilterControlMitarbeiterStatus._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterControlMitarbeiterStatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.HR_AktuellInaktivAlle;
      resources.ApplyResources(this.mFilterControlMitarbeiterStatus, "mFilterControlMitarbeiterStatus");
			this.mFilterControlMitarbeiterStatus._OptionAlle = true;
			this.mFilterControlMitarbeiterStatus._OptionAutomatischFüllen = true;
			this.mFilterControlMitarbeiterStatus._Schreibgeschützt = false;
      this.mFilterControlMitarbeiterStatus.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlMitarbeiterStatus.DisplayMember = "DisplayMember";
      this.mFilterControlMitarbeiterStatus.Name = "mFilterControlMitarbeiterStatus";
      this.mFilterControlMitarbeiterStatus.ValueMember = "Instanz";
			this.mFilterControlMitarbeiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterControlMitarbeiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.HR_Mitarbeiter;
      resources.ApplyResources(this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
			this.mFilterControlMitarbeiter._OptionAlle = false;
			this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
			this.mFilterControlMitarbeiter._Schreibgeschützt = false;
      this.mFilterControlMitarbeiter.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
      this.mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
      this.mFilterControlMitarbeiter.ValueMember = "Instanz";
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
			this.mComboAbteilung._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mComboAbteilung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.HR_Abteilung;
      resources.ApplyResources(this.mComboAbteilung, "mComboAbteilung");
			this.mComboAbteilung._OptionAlle = true;
			this.mComboAbteilung._OptionAutomatischFüllen = true;
			this.mComboAbteilung._Schreibgeschützt = false;
      this.mComboAbteilung.BackColor = System.Drawing.Color.Transparent;
      this.mComboAbteilung.DisplayMember = "DisplayMember";
      this.mComboAbteilung.Name = "mComboAbteilung";
      this.mComboAbteilung.ValueMember = "Instanz";
			this.mComboAbrechnungsstatus._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mComboAbrechnungsstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.AbrechnungsStatus;
      resources.ApplyResources(this.mComboAbrechnungsstatus, "mComboAbrechnungsstatus");
			this.mComboAbrechnungsstatus._OptionAlle = true;
			this.mComboAbrechnungsstatus._OptionAutomatischFüllen = true;
			this.mComboAbrechnungsstatus._Schreibgeschützt = false;
      this.mComboAbrechnungsstatus.BackColor = System.Drawing.Color.Transparent;
      this.mComboAbrechnungsstatus.DisplayMember = "DisplayMember";
      this.mComboAbrechnungsstatus.Name = "mComboAbrechnungsstatus";
      this.mComboAbrechnungsstatus.ValueMember = "Instanz";
      // 
      // label9
      // 
      resources.ApplyResources(this.label9, "label9");
      this.label9.BackColor = System.Drawing.Color.Transparent;
      this.label9.ForeColor = System.Drawing.Color.CornflowerBlue;
      this.label9.Name = "label9";
			this.mFilterControlDatumAutokilometerBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumBisAutokilometer;
      resources.ApplyResources(this.mFilterControlDatumAutokilometerBis, "mFilterControlDatumAutokilometerBis");
			this.mFilterControlDatumAutokilometerBis._Optional = false;
			this.mFilterControlDatumAutokilometerBis._Schreibgeschützt = false;
      this.mFilterControlDatumAutokilometerBis.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlDatumAutokilometerBis.Name = "mFilterControlDatumAutokilometerBis";
			this.mFilterControlDatumAutokilometerVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumVonAutokilometer;
      resources.ApplyResources(this.mFilterControlDatumAutokilometerVon, "mFilterControlDatumAutokilometerVon");
			this.mFilterControlDatumAutokilometerVon._Optional = false;
			this.mFilterControlDatumAutokilometerVon._Schreibgeschützt = false;
      this.mFilterControlDatumAutokilometerVon.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlDatumAutokilometerVon.Name = "mFilterControlDatumAutokilometerVon";
      // 
      // mLinkLabelKonfiguration
      // 
      resources.ApplyResources(this.mLinkLabelKonfiguration, "mLinkLabelKonfiguration");
      this.mLinkLabelKonfiguration.Name = "mLinkLabelKonfiguration";
      this.mLinkLabelKonfiguration.TabStop = true;
      this.mLinkLabelKonfiguration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelKonfiguration_LinkClicked);
      // 
      // FilterDialogB1058
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Name = "FilterDialogB1058";
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
      this.mGroupBoxFuss.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
      this.mGroupBoxKopf.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
      this.mGroupBoxKriterien.ResumeLayout(false);
      this.mGroupBoxKriterien.PerformLayout();
      this.ResumeLayout(false);

    }
		#endregion
	}
}
