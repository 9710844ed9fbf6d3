namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Steuert den Filter-Dialog des Berichts.
    /// </summary>
    public class FilterDialogB1100 : FilterDialogBasis
    {
        #region private FilterControl

        private System.ComponentModel.IContainer components;

        private FilterControlComboBoxKunde mFilterControlKunde;
        private FilterControlComboBox mLeadpartner;
        private FilterControlComboBox mFilterControlMandant;
        private FilterControlComboBox mComboJahr;
        #endregion
        
        #region public FilterControl

        /// <summary>
        /// Gibt die Filter-Steuerelemente zurück.
        /// </summary>
        /// <remarks>
        /// In den Filterelementen werden die Kriterien erfasst. Die hierarchische Verknüpfung der Filterelemente ist abhängig von der Reihenfolge der Elemente auf dem Gruppierungsrahmen.
        /// </remarks>
        public override System.Collections.Generic.List<FilterControlBasis> FilterControls
        {
            get
            {
                System.Collections.Generic.List<FilterControlBasis> liste = new System.Collections.Generic.List<FilterControlBasis>();
                foreach (var item in this.mGroupBoxKriterien.Controls)
                {
                    if (item is FilterControlBasis)
                    {
                        liste.Add((FilterControlBasis)item);
                    }
                }
                return liste;
            }
        }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="FilterDialogB1100"/>-Klasse.
        /// </summary>
        public FilterDialogB1100()
        {
            this.InitializeComponent();
        }

        #endregion


        #region private Standard-Verhalten und Felder des Windows Form Designers

        /// <summary>
        /// Bereinigen der verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1100));
            this.mLeadpartner = new FilterControlComboBox();
            this.mFilterControlKunde = new FilterControlComboBoxKunde();
            this.mFilterControlMandant = new FilterControlComboBox();
            this.mComboJahr = new FilterControlComboBox();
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
            this.toolTip1.SetToolTip(this.mButtonVorschau, resources.GetString("mButtonVorschau.ToolTip"));
            this.toolTip1.SetToolTip(this.mButtonDrucken, resources.GetString("mButtonDrucken.ToolTip"));
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            // 
            // mGroupBoxKriterien
            // 
            this.mGroupBoxKriterien.Controls.Add(this.mComboJahr);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMandant);
            this.mGroupBoxKriterien.Controls.Add(this.mLeadpartner);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlKunde);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mLeadpartner
            // 
            this.mLeadpartner._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mLeadpartner._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Freies_Feld_Auswahl;
            resources.ApplyResources(this.mLeadpartner, "mLeadpartner");
            this.mLeadpartner._OptionAlle = true;
            this.mLeadpartner._OptionAutomatischFüllen = true;
            this.mLeadpartner._Schreibgeschützt = false;
            this.mLeadpartner.BackColor = System.Drawing.Color.Transparent;
            this.mLeadpartner.DisplayMember = "DisplayMember";
            this.mLeadpartner.Name = "mLeadpartner";
            this.mLeadpartner.ValueMember = "Instanz";
            // 
            // mFilterControlKunde
            // 
            this.mFilterControlKunde._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlKunde._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.KundeBeim;
            resources.ApplyResources(this.mFilterControlKunde, "mFilterControlKunde");
            this.mFilterControlKunde._OptionAlle = true;
            this.mFilterControlKunde._OptionAutomatischFüllen = true;
            this.mFilterControlKunde._Schreibgeschützt = false;
            this.mFilterControlKunde.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlKunde.DisplayMember = "KundenName";
            this.mFilterControlKunde.Name = "mFilterControlKunde";
            this.mFilterControlKunde.ValueMember = "ListenObjektInstanz";
            // 
            // mFilterControlMandant
            // 
            this.mFilterControlMandant._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMandant._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Mandant;
            resources.ApplyResources(this.mFilterControlMandant, "mFilterControlMandant");
            this.mFilterControlMandant._OptionAlle = true;
            this.mFilterControlMandant._OptionAutomatischFüllen = true;
            this.mFilterControlMandant._Schreibgeschützt = false;
            this.mFilterControlMandant.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMandant.DisplayMember = "DisplayMember";
            this.mFilterControlMandant.Name = "mFilterControlMandant";
            this.mFilterControlMandant.ValueMember = "Instanz";
            // 
            // mComboJahr
            // 
            this.mComboJahr._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboJahr._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Jahr;
            resources.ApplyResources(this.mComboJahr, "mComboJahr");
            this.mComboJahr._OptionAlle = false;
            this.mComboJahr._OptionAutomatischFüllen = true;
            this.mComboJahr._Schreibgeschützt = false;
            this.mComboJahr.BackColor = System.Drawing.Color.Transparent;
            this.mComboJahr.DisplayMember = "DisplayMember";
            this.mComboJahr.Name = "mComboJahr";
            this.mComboJahr.ValueMember = "Instanz";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1100";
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
