/*
 * Builds a report filter dialog on FilterDialogBasis. Its criteria group holds combo boxes for
 * employee status, employee, department and billing status, a general date range and a second date
 * range for Autokilometer, all set up in InitializeComponent with their FilterkriteriumArt and
 * resource-driven layout. A link label in the same group passes its click through
 * OnZeigeKonfiguration to the ZeigeKonfiguration event. DarfKonfigurationÄndern shows or hides
 * that link, and a click does nothing unless a handler is subscribed.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class FilterDialogB1014 : FilterDialogBasis
    {
        #region Enumerationen

        #endregion // Enumerationen

        #region Klassenvariablen

        private System.ComponentModel.IContainer components;
        private FilterControlComboBox mFilterControlMitarbeiterStatus;
        /// <summary>
        /// Set up with _OptionAlle false, unlike the other combo boxes here, so it offers no "all"
        /// entry.
        /// </summary>
        private FilterControlComboBox mFilterControlMitarbeiter;
        /// <summary>
        /// The general date pair is marked optional, while the Autokilometer pair further down is
        /// marked non-optional.
        /// </summary>
        private FilterControlDatum mFilterControlDatumBis;
        private FilterControlDatum mFilterControlDatumVon;
        private FilterControlComboBox mComboAbteilung;
        private FilterControlComboBox mComboAbrechnungsstatus;
        /// <summary>
        /// Shows the text and layout from the resources in CornflowerBlue; it has no handlers.
        /// </summary>
        private System.Windows.Forms.Label label9;
        private FilterControlDatum mFilterControlDatumAutokilometerBis;
        private FilterControlDatum mFilterControlDatumAutokilometerVon;
        /// <summary>
        /// Sits in the criteria group and is the one control here that raises ZeigeKonfiguration.
        /// </summary>
        private System.Windows.Forms.LinkLabel mLinkLabelKonfiguration;

        #endregion // Klassenvariablen

        #region Ereignisse

        /// <summary>
        /// Raised on a click of mLinkLabelKonfiguration, with this dialog as pQuelle.
        /// </summary>
        public event ZeigeKonfigurationEventHandler ZeigeKonfiguration;
        public delegate void ZeigeKonfigurationEventHandler(
            FilterDialogB1014 pQuelle,
            ZeigeKonfigurationEventArgs pArgumente);
        /// <summary>
        /// Ereignisargumente für <see cref="ZeigeKonfiguration"/>.
        /// </summary>
        public class ZeigeKonfigurationEventArgs : System.EventArgs
        {
            /// <summary>
            /// Konstruktor.
            /// </summary>
            public ZeigeKonfigurationEventArgs()
            {
            }
        } // ZeigeKonfigurationEventArgs

        /// <summary>
        /// Löst das Ereignis <see cref="ZeigeKonfiguration"/> aus.
        /// </summary>
        protected virtual void OnZeigeKonfiguration()
        {
            // Without a subscriber the click is dropped; the check avoids calling a null delegate.
            if (ZeigeKonfiguration != null)
            {
                // The arguments carry no data, so handlers work from pQuelle.
                ZeigeKonfigurationEventArgs args = new ZeigeKonfigurationEventArgs();
                ZeigeKonfiguration(this, args);
            }
        } // OnZeigeKonfiguration
        #endregion // Ereignisse

        #region Konstruktoren & Destruktor

        /// <summary>
        /// Standard-Konstruktor.
        /// </summary>
        public FilterDialogB1014()
        {
            // Creates every control and wires LinkClicked, so the property setter and the link
            // handler can rely on mLinkLabelKonfiguration existing.
            InitializeComponent();
        } // FilterDialogB1014

        #endregion // Konstruktoren & Destruktor

        #region Eigenschaften

        /// <summary>
        /// Write-only: false hides the link, which leaves no way to raise ZeigeKonfiguration from
        /// this dialog.
        /// </summary>
        public bool DarfKonfigurationÄndern
        {
            set { mLinkLabelKonfiguration.Visible = value; }
        }

        #endregion // Eigenschaften

        #region Methoden

        #endregion // Methoden

        #region Ereignisbehandlungsroutinen
        #region Schaltflächen

        /// <summary>
        /// Attached to LinkClicked in InitializeComponent.
        /// </summary>
        private void mLinkLabelKonfiguration_LinkClicked(
            object sender,
            System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            OnZeigeKonfiguration();
        } // mLinkLabelKonfiguration_LinkClicked

        #endregion // Schaltflächen

        #endregion // Ereignisbehandlungsroutinen

        #region Verstecke Methoden
        #region Dispose

        /// <summary> 
        /// Bereinigen aller verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class still runs on both paths, so controls added to the dialog are
            // released there.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1014));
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
            // 
            // mFilterControlMitarbeiterStatus
            // 
            this.mFilterControlMitarbeiterStatus._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMitarbeiterStatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.MitarbeiterStatus;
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
            this.mFilterControlMitarbeiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Mitarbeiter;
            resources.ApplyResources(this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
            this.mFilterControlMitarbeiter._OptionAlle = false;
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
            this.mComboAbteilung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Abteilung;
            resources.ApplyResources(this.mComboAbteilung, "mComboAbteilung");
            this.mComboAbteilung._OptionAlle = true;
            this.mComboAbteilung._OptionAutomatischFüllen = true;
            this.mComboAbteilung._Schreibgeschützt = false;
            this.mComboAbteilung.BackColor = System.Drawing.Color.Transparent;
            this.mComboAbteilung.DisplayMember = "DisplayMember";
            this.mComboAbteilung.Name = "mComboAbteilung";
            this.mComboAbteilung.ValueMember = "Instanz";
            // 
            // mComboAbrechnungsstatus
            // 
            this.mComboAbrechnungsstatus._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboAbrechnungsstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Abrechnungsstatus;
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
            // 
            // mFilterControlDatumAutokilometerBis
            // 
            this.mFilterControlDatumAutokilometerBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumAutokilometerBis;
            resources.ApplyResources(this.mFilterControlDatumAutokilometerBis, "mFilterControlDatumAutokilometerBis");
            this.mFilterControlDatumAutokilometerBis._Optional = false;
            this.mFilterControlDatumAutokilometerBis._Schreibgeschützt = false;
            this.mFilterControlDatumAutokilometerBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumAutokilometerBis.Name = "mFilterControlDatumAutokilometerBis";
            // 
            // mFilterControlDatumAutokilometerVon
            // 
            this.mFilterControlDatumAutokilometerVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumAutokilometerVon;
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
            // FilterDialogB1014
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1014";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.mGroupBoxKriterien.PerformLayout();
            this.ResumeLayout(false);

        } // InitializeComponent

        #endregion // Vom Komponenten-Designer generierter Code

        #endregion // Verstecke Methoden
    } // FilterDialogB1014
} // Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
