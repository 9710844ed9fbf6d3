/*
 * Builds a report filter dialog on FilterDialogBasis whose criteria group holds a service
 * billing-status combo box, an optional from/to date pair, a project selector and an employee
 * combo box. InitializeComponent configures all of these with their FilterkriteriumArt and
 * resource-driven layout. Apart from construction and disposal, it declares no events, properties
 * or handlers of its own.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class FilterDialogB1018 : FilterDialogBasis
    {
        #region Enumerationen

        #endregion // Enumerationen

        #region Klassenvariablen

        /// <summary>
        /// Starts as null, so Dispose skips it unless a component is later added.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Offers an "all" entry and fills itself automatically.
        /// </summary>
        private FilterControlComboBox mFilterControlLeistungenVerrechnungsstatus;
        private FilterControlDatum mFilterControlDatumBis;
        private FilterControlDatum mFilterControlDatumVon;
        /// <summary>
        /// Set up with no preset customer, limited to projects with access, showing the customer,
        /// and not limited to absence projects.
        /// </summary>
        private FilterControlProjekt mFilterControlProjekt;
        /// <summary>
        /// Unlike the employee combo in FilterDialogB1014, this one offers an "all" entry.
        /// </summary>
        private FilterControlComboBox mFilterControlMitarbeiter;


        #endregion // Klassenvariablen

        #region Ereignisse

        #endregion // Ereignisse

        #region Konstruktoren & Destruktor

        /// <summary>
        /// Standard-Konstruktor.
        /// </summary>
        public FilterDialogB1018()
        {
            // Creates and configures all five filter controls inside the base class's criteria
            // group.
            InitializeComponent();
        } // FilterDialogB1018

        #endregion // Konstruktoren & Destruktor

        #region Eigenschaften


        #endregion // Eigenschaften

        #region Methoden

        #endregion // Methoden

        #region Ereignisbehandlungsroutinen

        #endregion // Ereignisbehandlungsroutinen

        #region Verstecke Methoden
        #region Dispose

        /// <summary> 
        /// Bereinigen aller verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
        protected override void Dispose(bool disposing)
        {
            // This runs only when disposing is true, so a finalizer call leaves managed components
            // alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class still disposes the inherited dialog parts.
            base.Dispose(disposing);
        } // Dispose

        #endregion // Dispose

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1018));
            this.mFilterControlLeistungenVerrechnungsstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlProjekt = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlProjekt();
            this.mFilterControlMitarbeiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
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
            // mFilterControlProjekt
            // 
            this.mFilterControlProjekt._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projekt;
            this.mFilterControlProjekt._Kunde = null;
            resources.ApplyResources(this.mFilterControlProjekt, "mFilterControlProjekt");
            this.mFilterControlProjekt._NurAbsenzenProjekte = false;
            this.mFilterControlProjekt._NurProjekteMitZugriff = true;
            this.mFilterControlProjekt._Schreibgeschützt = false;
            this.mFilterControlProjekt._ZeigeKunde = true;
            this.mFilterControlProjekt.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjekt.Name = "mFilterControlProjekt";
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
            // FilterDialogB1018
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1018";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ResumeLayout(false);

        } // InitializeComponent

        #endregion // Vom Komponenten-Designer generierter Code

        #endregion // Verstecke Methoden
    } // FilterDialogB1018
} // Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
