/*
 * Builds the filter dialog for report B1022 by adding seven criterion controls to the inherited
 * criteria group box: employee status, employee and department combos, an optional date range, a
 * yes/no toggle and a grouping combo. Each control is tagged with a FilterkriteriumArt value
 * naming the criterion it supplies. Its caption and placement come from the resource file through
 * ApplyResources. Layout of the inherited group boxes stays suspended until all children are
 * configured, then resumes once.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Report B1022
    /// </summary>
    public class FilterDialogB1022 : Berichte.FilterDialogBasis
    {
        /// <summary>
        /// Stays null because InitializeComponent never assigns it, so Dispose has to check before
        /// releasing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// All four combos are bound to IListenObjekt items and fill themselves through
        /// _OptionAutomatischFüllen. Each shows the DisplayMember text and yields the Instanz as
        /// its selected value.
        /// </summary>
        private Berichte.FilterControlComboBox mFilterControlMitarbeiterStatus;
        private Berichte.FilterControlComboBox mFilterControlMitarbeiter;
        /// <summary>
        /// Both date bounds are optional, so the range may be open at either end.
        /// </summary>
        private Berichte.FilterControlDatum mFilterControlDatumBis;
        private Berichte.FilterControlDatum mFilterControlDatumVon;
        private Berichte.FilterControlComboBox mComboAbteilung;
        private Berichte.FilterControlJaNein mFilterControlJaNeinVollltext;
        /// <summary>
        /// Unlike the other combos, this one is set up without an "all" entry, so the list holds
        /// only concrete groupings.
        /// </summary>
        private Berichte.FilterControlComboBox mFilterControlGruppierung;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FilterDialogB1022()
        {
            // Must run first, because every filter field is created here and is null until then.
            InitializeComponent();
        }

        /// <summary>
        /// Release the resources.
        /// </summary>
        /// <param name="disposing">Indication whether managed resources are to be released.</param>
        protected override void Dispose(bool disposing)
        {
            // Only release the container on an explicit Dispose, not from the finalizer path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Always call the base, which disposes the inherited group boxes and buttons.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Neue Methode: Initialisieren der Designer Werte.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1022));
            this.mFilterControlMitarbeiterStatus = new Berichte.FilterControlComboBox();
            this.mFilterControlMitarbeiter = new Berichte.FilterControlComboBox();
            this.mFilterControlDatumVon = new Berichte.FilterControlDatum();
            this.mFilterControlDatumBis = new Berichte.FilterControlDatum();
            this.mComboAbteilung = new Berichte.FilterControlComboBox();
            this.mFilterControlJaNeinVollltext = new Berichte.FilterControlJaNein();
            this.mFilterControlGruppierung = new Berichte.FilterControlComboBox();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlGruppierung);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinVollltext);
            this.mGroupBoxKriterien.Controls.Add(this.mComboAbteilung);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiter);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiterStatus);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlMitarbeiterStatus
            // 
            this.mFilterControlMitarbeiterStatus._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMitarbeiterStatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.MitarbeiterStatusCombo;
            resources.ApplyResources(this.mFilterControlMitarbeiterStatus, "mFilterControlMitarbeiterStatus");
            this.mFilterControlMitarbeiterStatus._OptionAlle = true;
            this.mFilterControlMitarbeiterStatus._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiterStatus._Schreibgeschützt = false;
            this.mFilterControlMitarbeiterStatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiterStatus.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiterStatus.Name = "mFilterControlMitarbeiterStatus";
            this.mFilterControlMitarbeiterStatus.ValueMember = "Instanz";
            // 
            // mFilterControlMitarbeiter
            // 
            this.mFilterControlMitarbeiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMitarbeiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.MitarbeiterCombo;
            resources.ApplyResources(this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
            this.mFilterControlMitarbeiter._OptionAlle = true;
            this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiter._Schreibgeschützt = false;
            this.mFilterControlMitarbeiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
            this.mFilterControlMitarbeiter.ValueMember = "Instanz";
            // 
            // mFilterControlDatumVon
            // 
            this.mFilterControlDatumVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumVon;
            resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
            this.mFilterControlDatumVon._Optional = true;
            this.mFilterControlDatumVon._Schreibgeschützt = false;
            this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
            // 
            // mFilterControlDatumBis
            // 
            this.mFilterControlDatumBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumBis;
            resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
            this.mFilterControlDatumBis._Optional = true;
            this.mFilterControlDatumBis._Schreibgeschützt = false;
            this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
            // 
            // mComboAbteilung
            // 
            this.mComboAbteilung._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboAbteilung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.OrgEinheitenCombo;
            resources.ApplyResources(this.mComboAbteilung, "mComboAbteilung");
            this.mComboAbteilung._OptionAlle = true;
            this.mComboAbteilung._OptionAutomatischFüllen = true;
            this.mComboAbteilung._Schreibgeschützt = false;
            this.mComboAbteilung.BackColor = System.Drawing.Color.Transparent;
            this.mComboAbteilung.DisplayMember = "DisplayMember";
            this.mComboAbteilung.Name = "mComboAbteilung";
            this.mComboAbteilung.ValueMember = "Instanz";
            // 
            // mFilterControlJaNeinVollltext
            // 
            this.mFilterControlJaNeinVollltext._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.VolltextDerLeistung;
            resources.ApplyResources(this.mFilterControlJaNeinVollltext, "mFilterControlJaNeinVollltext");
            this.mFilterControlJaNeinVollltext._Schreibgeschützt = false;
            this.mFilterControlJaNeinVollltext.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinVollltext.Name = "mFilterControlJaNeinVollltext";
            // 
            // mFilterControlGruppierung
            // 
            this.mFilterControlGruppierung._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlGruppierung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.B1022Gruppierung;
            resources.ApplyResources(this.mFilterControlGruppierung, "mFilterControlGruppierung");
            this.mFilterControlGruppierung._OptionAlle = false;
            this.mFilterControlGruppierung._OptionAutomatischFüllen = true;
            this.mFilterControlGruppierung._Schreibgeschützt = false;
            this.mFilterControlGruppierung.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlGruppierung.DisplayMember = "DisplayMember";
            this.mFilterControlGruppierung.Name = "mFilterControlGruppierung";
            this.mFilterControlGruppierung.ValueMember = "Instanz";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1022";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
