/*
 * Adds seven criteria controls to the inherited dialog: a billing-status combo, from and to dates,
 * a project picker, an employee combo, a date range and a multi-select box. Six of them, all but
 * the multi-select box, have their Leave event wired to a handler that raises AktualisiereFilter,
 * so a subscriber hears each time focus leaves one of these criteria. InitializeComponent also
 * sets _WerdenFilterEinstellungenGespeichert to true and gives the form a Name that differs from
 * its class name.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using Cytanex.TimeSafeLeistungserfassung.Common;

    /// <summary>
    /// Filter-Dialog.
    /// </summary>
    public class FilterDialogB1106 : FilterDialogBasis
    {
        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private FilterControlComboBox mFilterControlLeistungenVerrechnungsstatus;
        private FilterControlDatum mFilterControlDatumBis;
        private FilterControlDatum mFilterControlDatumVon;
        private FilterControlProjekt mFilterControlProjekt;
        private FilterControlComboBox mFilterControlMitarbeiter;
        /// <summary>
        /// Date range for the criterion LetzterAbstimmlaufZeitpunktVon, preset to VorMonat.
        /// </summary>
        private FilterControlDatumsbereich filterControlDatumsbereich1;
        /// <summary>
        /// Has _OptionAutomatischFüllen false and no Leave handler, so leaving it never raises
        /// AktualisiereFilter.
        /// </summary>
        private FilterControlComboBoxMehrfachAuswahl filterControlComboBoxMehrfachAuswahl1;

        #region Konstruktoren

        /// <summary>Initialisiert eine neue <see cref="FilterDialogB1106"/> Klasse.</summary>
        public FilterDialogB1106()
        {
            // Also subscribes the six Leave handlers below; nothing in this class detaches them.
            this.InitializeComponent();
        }

        #endregion

        #region Eventhandler

        /// <summary>
        /// handler for the AktualisiereFilter event.
        /// </summary>
        public event Action AktualisiereFilter;

        /// <summary>
        /// Projektfilter.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void mFilterControlProjekt_Leave(object sender, EventArgs e)
        {
            // The null-conditional call makes a Leave with no subscriber a no-op; the event
            // carries no data, so a subscriber must read the criteria itself.
            AktualisiereFilter?.Invoke();
        }

        /// <summary>
        /// Mitarbeiterfilter.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void mFilterControlMitarbeiter_Leave(object sender, EventArgs e)
        {
            // Leave fires on every focus exit, even when nothing changed, so subscribers can be
            // called with the same values again.
            AktualisiereFilter?.Invoke();
        }

        /// <summary>
        /// Datum Von.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void mFilterControlDatumVon_Leave(object sender, EventArgs e)
        {
            // The from and to dates are raised separately; no check here keeps the from date
            // before the to date.
            AktualisiereFilter?.Invoke();
        }

        /// <summary>
        /// Datum Bis.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void mFilterControlDatumBis_Leave(object sender, EventArgs e)
        {
            this.AktualisiereFilter?.Invoke();
        }

        /// <summary>
        /// The filter control datumsbereich1_ leave.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void filterControlDatumsbereich1_Leave(object sender, EventArgs e)
        {
            // On a composite control, Leave fires when focus leaves the control as a whole, not
            // when it moves between its inner parts.
            this.AktualisiereFilter?.Invoke();
        }

        /// <summary>
        /// Verrechnungsstatusfilter.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void mFilterControlLeistungenVerrechnungsstatus_Leave(object sender, EventArgs e)
        {
            // Same raise as the other handlers, for the billing-status combo.
            AktualisiereFilter?.Invoke();
        }

        #endregion

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Always called, so the base dialog releases its own resources in both dispose paths.
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1106));
            this.mFilterControlLeistungenVerrechnungsstatus = new FilterControlComboBox();
            this.mFilterControlDatumVon = new FilterControlDatum();
            this.mFilterControlDatumBis = new FilterControlDatum();
            this.mFilterControlProjekt = new FilterControlProjekt();
            this.mFilterControlMitarbeiter = new FilterControlComboBox();
            this.filterControlDatumsbereich1 = new FilterControlDatumsbereich();
            this.filterControlComboBoxMehrfachAuswahl1 = new FilterControlComboBoxMehrfachAuswahl();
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
            this.mGroupBoxKriterien.Controls.Add(this.filterControlComboBoxMehrfachAuswahl1);
            this.mGroupBoxKriterien.Controls.Add(this.filterControlDatumsbereich1);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiter);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekt);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlLeistungenVerrechnungsstatus);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlLeistungenVerrechnungsstatus
            // 
            this.mFilterControlLeistungenVerrechnungsstatus._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlLeistungenVerrechnungsstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.LeistungenVerrechnungsstatus;
            resources.ApplyResources(this.mFilterControlLeistungenVerrechnungsstatus, "mFilterControlLeistungenVerrechnungsstatus");
            this.mFilterControlLeistungenVerrechnungsstatus._OptionAlle = true;
            this.mFilterControlLeistungenVerrechnungsstatus._OptionAutomatischFüllen = true;
            this.mFilterControlLeistungenVerrechnungsstatus._Schreibgeschützt = false;
            this.mFilterControlLeistungenVerrechnungsstatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlLeistungenVerrechnungsstatus.DisplayMember = "DisplayMember";
            this.mFilterControlLeistungenVerrechnungsstatus.Name = "mFilterControlLeistungenVerrechnungsstatus";
            this.mFilterControlLeistungenVerrechnungsstatus.ValueMember = "Instanz";
            this.mFilterControlLeistungenVerrechnungsstatus.Leave += new System.EventHandler(this.mFilterControlLeistungenVerrechnungsstatus_Leave);
            // 
            // mFilterControlDatumVon
            // 
            this.mFilterControlDatumVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.BuchungenDatumVon;
            resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
            this.mFilterControlDatumVon._Optional = true;
            this.mFilterControlDatumVon._Schreibgeschützt = false;
            this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
            this.mFilterControlDatumVon.Leave += new System.EventHandler(this.mFilterControlDatumVon_Leave);
            // 
            // mFilterControlDatumBis
            // 
            this.mFilterControlDatumBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.BuchungenDatumBis;
            resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
            this.mFilterControlDatumBis._Optional = true;
            this.mFilterControlDatumBis._Schreibgeschützt = false;
            this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
            this.mFilterControlDatumBis.Leave += new System.EventHandler(this.mFilterControlDatumBis_Leave);
            // 
            // mFilterControlProjekt
            // 
            this.mFilterControlProjekt._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ProjektInstanz;
            this.mFilterControlProjekt._Kunde = null;
            resources.ApplyResources(this.mFilterControlProjekt, "mFilterControlProjekt");
            this.mFilterControlProjekt._NurAbsenzenProjekte = false;
            this.mFilterControlProjekt._NurProjekteMitZugriff = true;
            this.mFilterControlProjekt._Schreibgeschützt = false;
            this.mFilterControlProjekt._ZeigeKunde = true;
            this.mFilterControlProjekt.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjekt.Name = "mFilterControlProjekt";
            this.mFilterControlProjekt.Leave += new System.EventHandler(this.mFilterControlProjekt_Leave);
            // 
            // mFilterControlMitarbeiter
            // 
            this.mFilterControlMitarbeiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMitarbeiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.MitarbeiterListeWarenkorb;
            resources.ApplyResources(this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
            this.mFilterControlMitarbeiter._OptionAlle = true;
            this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiter._Schreibgeschützt = false;
            this.mFilterControlMitarbeiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
            this.mFilterControlMitarbeiter.ValueMember = "Instanz";
            this.mFilterControlMitarbeiter.Leave += new System.EventHandler(this.mFilterControlMitarbeiter_Leave);
            // 
            // filterControlDatumsbereich1
            // 
            this.filterControlDatumsbereich1._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.LetzterAbstimmlaufZeitpunktVon;
            this.filterControlDatumsbereich1._Schreibgeschützt = false;
            resources.ApplyResources(this.filterControlDatumsbereich1, "filterControlDatumsbereich1");
            this.filterControlDatumsbereich1._ZeitraumVorwählen = Cytanex.TimeSafeLeistungserfassung.Daten.ZeitraumZeitpunktAbhängig.VorMonat;
            this.filterControlDatumsbereich1.BackColor = System.Drawing.Color.Transparent;
            this.filterControlDatumsbereich1.Name = "filterControlDatumsbereich1";
            this.filterControlDatumsbereich1.Leave += new System.EventHandler(this.filterControlDatumsbereich1_Leave);
            // 
            // filterControlComboBoxMehrfachAuswahl1
            // 
            this.filterControlComboBoxMehrfachAuswahl1._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.BerichtLeistungsabstimmung;
            resources.ApplyResources(this.filterControlComboBoxMehrfachAuswahl1, "filterControlComboBoxMehrfachAuswahl1");
            this.filterControlComboBoxMehrfachAuswahl1._OptionAutomatischFüllen = false;
            this.filterControlComboBoxMehrfachAuswahl1._Schreibgeschützt = false;
            this.filterControlComboBoxMehrfachAuswahl1.BackColor = System.Drawing.Color.Transparent;
            this.filterControlComboBoxMehrfachAuswahl1.DisplayMember = null;
            this.filterControlComboBoxMehrfachAuswahl1.Name = "filterControlComboBoxMehrfachAuswahl1";
            this.filterControlComboBoxMehrfachAuswahl1.ValueMember = null;
            // 
            // _WerdenFilterEinstellungenGespeichert
            // 
            _WerdenFilterEinstellungenGespeichert = true;
            // 
            // FilterDialogProjektMitarbeiterVonBisVerrechnungsstatusZeitleistungen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogProjektMitarbeiterVonBisVerrechnungsstatusZeitleistungen";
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
