/*
 * Builds a report filter dialog on FilterDialogBasis. The constructor runs InitializeComponent,
 * which creates six filter controls and sets each one's criterion kind, label and list binding
 * members. It places them at fixed pixel positions inside the inherited criteria group box and
 * resizes the inherited footer, header and title to match.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class FilterDialogB1021 : FilterDialogBasis
    {
        private System.ComponentModel.IContainer components = null;
        private FilterControlJaNein mFilterControlJaNeinMitDetails;
        private FilterControlComboBox mFilterComboBoxVermittler;
        /// <summary>
        /// Maps to the DatumBis criterion with _Optional set to false, unlike the two optional
        /// dates in FilterDialogB1030.
        /// </summary>
        private FilterControlDatum mFilterControlDatum;
        private FilterControlProjekt mFilterControlProjekt;
        private FilterControlComboBox mFilterControlKunde;
        private FilterControlComboBoxMehrfachAuswahl mFilterControlMehrfachAuswahlProjektstatus;

        public FilterDialogB1021()
        {
            // The base constructor runs first, so the inherited group boxes, buttons and tooltip
            // already exist when InitializeComponent repositions them.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base form always releases its own
            // resources.
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.mFilterControlJaNeinMitDetails = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
			this.mFilterComboBoxVermittler = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
			this.mFilterControlDatum = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
			this.mFilterControlProjekt = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlProjekt();
			this.mFilterControlKunde = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
			this.mFilterControlMehrfachAuswahlProjektstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxMehrfachAuswahl();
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
			this.mGroupBoxFuss.Location = new System.Drawing.Point(0, 353);
			this.mGroupBoxFuss.Size = new System.Drawing.Size(354, 58);
			// 
			// mGroupBoxKopf
			// 
			this.mGroupBoxKopf.Size = new System.Drawing.Size(354, 76);
			// 
			// mButtonSchliessen
			// 
			this.mButtonSchliessen.Location = new System.Drawing.Point(-76, 25);
			this.toolTip1.SetToolTip(this.mButtonSchliessen, "Dialog schliessen");
			// 
			// mButtonVorschau
			// 
			this.mButtonVorschau.Location = new System.Drawing.Point(23, 12);
			this.toolTip1.SetToolTip(this.mButtonVorschau, "Druckvorschau anzeigen");
			// 
			// mButtonDrucken
			// 
			this.mButtonDrucken.Location = new System.Drawing.Point(68, 12);
			this.toolTip1.SetToolTip(this.mButtonDrucken, "Bericht drucken");
			// 
			// mLabelTitel
			// 
			this.mLabelTitel.Size = new System.Drawing.Size(323, 23);
			// 
			// mGroupBoxKriterien
			// 
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMehrfachAuswahlProjektstatus);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlKunde);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekt);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatum);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterComboBoxVermittler);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinMitDetails);
			this.mGroupBoxKriterien.Size = new System.Drawing.Size(354, 277);
			// 
			// mFilterControlJaNeinMitDetails
			// 
			this.mFilterControlJaNeinMitDetails._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DetailsAnzeigen;
			this.mFilterControlJaNeinMitDetails._LabelText = "Detailpositionen anzeigen";
			this.mFilterControlJaNeinMitDetails._Schreibgeschützt = false;
			this.mFilterControlJaNeinMitDetails._ToolTipText = "";
			this.mFilterControlJaNeinMitDetails.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlJaNeinMitDetails.Location = new System.Drawing.Point(23, 233);
			this.mFilterControlJaNeinMitDetails.Name = "mFilterControlJaNeinMitDetails";
			this.mFilterControlJaNeinMitDetails.Size = new System.Drawing.Size(254, 28);
			this.mFilterControlJaNeinMitDetails.TabIndex = 5;
			// 
			// mFilterComboBoxVermittler
			// 
			this.mFilterComboBoxVermittler._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterComboBoxVermittler._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Vermittler;
			this.mFilterComboBoxVermittler._LabelText = "Vermittler:";
			this.mFilterComboBoxVermittler._OptionAlle = true;
			this.mFilterComboBoxVermittler._OptionAutomatischFüllen = false;
			this.mFilterComboBoxVermittler._Schreibgeschützt = false;
			this.mFilterComboBoxVermittler._ToolTipText = "";
			this.mFilterComboBoxVermittler.BackColor = System.Drawing.Color.Transparent;
			this.mFilterComboBoxVermittler.DisplayMember = "DisplayMember";
			this.mFilterComboBoxVermittler.Location = new System.Drawing.Point(23, 139);
			this.mFilterComboBoxVermittler.Name = "mFilterComboBoxVermittler";
			this.mFilterComboBoxVermittler.Size = new System.Drawing.Size(312, 36);
			this.mFilterComboBoxVermittler.TabIndex = 3;
			this.mFilterComboBoxVermittler.ValueMember = "Instanz";
			// 
			// mFilterControlDatum
			// 
			this.mFilterControlDatum._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumBis;
			this.mFilterControlDatum._LabelText = "Fällig am:";
			this.mFilterControlDatum._Optional = false;
			this.mFilterControlDatum._Schreibgeschützt = false;
			this.mFilterControlDatum._ToolTipText = "";
			this.mFilterControlDatum.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlDatum.Location = new System.Drawing.Point(23, 186);
			this.mFilterControlDatum.Name = "mFilterControlDatum";
			this.mFilterControlDatum.Size = new System.Drawing.Size(119, 41);
			this.mFilterControlDatum.TabIndex = 4;
			// 
			// mFilterControlProjekt
			// 
			this.mFilterControlProjekt._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projekt;
			this.mFilterControlProjekt._Kunde = null;
			this.mFilterControlProjekt._LabelKundeText = "Kunde:";
			this.mFilterControlProjekt._LabelProjektText = "Projekt:";
			this.mFilterControlProjekt._NurAbsenzenProjekte = false;
			this.mFilterControlProjekt._NurProjekteMitZugriff = false;
			this.mFilterControlProjekt._Schreibgeschützt = false;
			this.mFilterControlProjekt._ToolTipText = "";
			this.mFilterControlProjekt._ZeigeKunde = false;
			this.mFilterControlProjekt.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlProjekt.Location = new System.Drawing.Point(23, 43);
			this.mFilterControlProjekt.Name = "mFilterControlProjekt";
			this.mFilterControlProjekt.Size = new System.Drawing.Size(312, 46);
			this.mFilterControlProjekt.TabIndex = 1;
			// 
			// mFilterControlKunde
			// 
			this.mFilterControlKunde._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterControlKunde._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kunde;
			this.mFilterControlKunde._LabelText = "Kunde:";
			this.mFilterControlKunde._OptionAlle = true;
			this.mFilterControlKunde._OptionAutomatischFüllen = true;
			this.mFilterControlKunde._Schreibgeschützt = false;
			this.mFilterControlKunde._ToolTipText = "";
			this.mFilterControlKunde.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlKunde.DisplayMember = "KundenName";
			this.mFilterControlKunde.Location = new System.Drawing.Point(23, 6);
			this.mFilterControlKunde.Name = "mFilterControlKunde";
			this.mFilterControlKunde.Size = new System.Drawing.Size(312, 36);
			this.mFilterControlKunde.TabIndex = 0;
			this.mFilterControlKunde.ValueMember = "ListenObjektInstanz";
			// 
			// mFilterControlMehrfachAuswahlProjektstatus
			// 
			this.mFilterControlMehrfachAuswahlProjektstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projektstatus;
			this.mFilterControlMehrfachAuswahlProjektstatus._LabelText = "Projektstatus:";
			this.mFilterControlMehrfachAuswahlProjektstatus._OptionAutomatischFüllen = true;
			this.mFilterControlMehrfachAuswahlProjektstatus._Schreibgeschützt = false;
			this.mFilterControlMehrfachAuswahlProjektstatus._ToolTipText = "";
			this.mFilterControlMehrfachAuswahlProjektstatus.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlMehrfachAuswahlProjektstatus.DisplayMember = null;
			this.mFilterControlMehrfachAuswahlProjektstatus.Location = new System.Drawing.Point(23, 95);
			this.mFilterControlMehrfachAuswahlProjektstatus.Name = "mFilterControlMehrfachAuswahlProjektstatus";
			this.mFilterControlMehrfachAuswahlProjektstatus.Size = new System.Drawing.Size(312, 36);
			this.mFilterControlMehrfachAuswahlProjektstatus.TabIndex = 2;
			this.mFilterControlMehrfachAuswahlProjektstatus.ValueMember = null;
			// 
			// FilterDialogB1021
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(354, 411);
			this.Name = "FilterDialogB1021";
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
