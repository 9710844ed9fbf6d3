/*
 * Collects eight criteria in one group box: project type, a required from/to date pair, cost unit,
 * sort order, revenue account, period and service type. Each combo box is bound to IListenObjekt
 * items by DisplayMember and Instanz and fills itself automatically. Positions and texts,
 * including those of the inherited buttons, title and tooltips, come from this class's resources.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
   /// <summary>
   /// FilterDialogB1041 stellt die Filterkriterien für den Bericht B1041 bereit.
   /// </summary>
   public class FilterDialogB1041 : FilterDialogBasis
   {
      /// <summary>
      /// Holds only components added by the designer; it stays null when none were added, so
      /// Dispose must check it before disposing.
      /// </summary>
      private IContainer components;

      /// <summary>
      /// Project type, cost unit and revenue account offer an "all" entry; sorting, period and
      /// service types do not, so each of these always carries one value.
      /// </summary>
      private FilterControlComboBox mFilterControlProjekttyp;
      /// <summary>
      /// End of the date range; it is required because _Optional is false.
      /// </summary>
      private FilterControlDatum mFilterControlDatumBis;
      /// <summary>
      /// Start of the date range, also required.
      /// </summary>
      private FilterControlDatum mFilterControlDatumVon;
      private FilterControlComboBox mComboBoxKostenträger;
      private FilterControlComboBox mFilterControlSortierung;
      private FilterControlComboBox mFilterControlErtragskonto;
      /// <summary>
      /// Despite its name, this combo box uses the AktuellesJahr criterion.
      /// </summary>
      private FilterControlComboBox mFilterControlZeitraum;
      private FilterControlComboBox mFilterControlLeistungsarten;

      /// <summary>
      /// Konstruktor für FilterDialogB1041.
      /// </summary>
      public FilterDialogB1041()
      {
         // Control fields are null until this call creates them.
         InitializeComponent();
      }

      /// <summary>
      /// Diese Methode räumt alle verwendeten Ressourcen auf.
      /// </summary>
      /// <param name="disposing"><c>true</c>, um verwaltete Ressourcen zu verwerfen; andernfalls <c>false</c>.</param>
      protected override void Dispose(Boolean disposing)
      {
         // With disposing false, which happens during finalization, managed components are left
         // alone.
         if (disposing && this.components != null) components.Dispose();
         // The base class then runs its own cleanup.
         base.Dispose(disposing);
      }

      /// <summary>
      /// Every criteria control is added to mGroupBoxKriterien before ApplyResources sets its
      /// position, and the group box resumes layout only after all of them are configured.
      /// </summary>
      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(FilterDialogB1041));
         this.mFilterControlProjekttyp = new FilterControlComboBox();
         this.mFilterControlDatumVon = new FilterControlDatum();
         this.mFilterControlDatumBis = new FilterControlDatum();
         this.mComboBoxKostenträger = new FilterControlComboBox();
         this.mFilterControlSortierung = new FilterControlComboBox();
         this.mFilterControlErtragskonto = new FilterControlComboBox();
         this.mFilterControlZeitraum = new FilterControlComboBox();
         this.mFilterControlLeistungsarten = new FilterControlComboBox();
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
         this.mGroupBoxKriterien.Controls.Add(this.mFilterControlLeistungsarten);
         this.mGroupBoxKriterien.Controls.Add(this.mFilterControlZeitraum);
         this.mGroupBoxKriterien.Controls.Add(this.mFilterControlErtragskonto);
         this.mGroupBoxKriterien.Controls.Add(this.mFilterControlSortierung);
         this.mGroupBoxKriterien.Controls.Add(this.mComboBoxKostenträger);
         this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
         this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
         this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekttyp);
         resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
         // 
         // mFilterControlProjekttyp
         // 
         this.mFilterControlProjekttyp._Datenquelle = typeof(IListenObjekt);
         this.mFilterControlProjekttyp._FilterkriteriumArt = FilterkriteriumArt.Projektart;
         resources.ApplyResources(this.mFilterControlProjekttyp, "mFilterControlProjekttyp");
         this.mFilterControlProjekttyp._OptionAlle = true;
         this.mFilterControlProjekttyp._OptionAutomatischFüllen = true;
         this.mFilterControlProjekttyp._Schreibgeschützt = false;
         this.mFilterControlProjekttyp.BackColor = Color.Transparent;
         this.mFilterControlProjekttyp.DisplayMember = "DisplayMember";
         this.mFilterControlProjekttyp.Name = "mFilterControlProjekttyp";
         this.mFilterControlProjekttyp.ValueMember = "Instanz";
         // 
         // mFilterControlDatumVon
         // 
         this.mFilterControlDatumVon._FilterkriteriumArt = FilterkriteriumArt.DatumVon;
         resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
         this.mFilterControlDatumVon._Optional = false;
         this.mFilterControlDatumVon._Schreibgeschützt = false;
         this.mFilterControlDatumVon.BackColor = Color.Transparent;
         this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
         // 
         // mFilterControlDatumBis
         // 
         this.mFilterControlDatumBis._FilterkriteriumArt = FilterkriteriumArt.DatumBis;
         resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
         this.mFilterControlDatumBis._Optional = false;
         this.mFilterControlDatumBis._Schreibgeschützt = false;
         this.mFilterControlDatumBis.BackColor = Color.Transparent;
         this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
         // 
         // mComboBoxKostenträger
         // 
         this.mComboBoxKostenträger._Datenquelle = typeof(IListenObjekt);
         this.mComboBoxKostenträger._FilterkriteriumArt = FilterkriteriumArt.Kostenträger;
         resources.ApplyResources(this.mComboBoxKostenträger, "mComboBoxKostenträger");
         this.mComboBoxKostenträger._OptionAlle = true;
         this.mComboBoxKostenträger._OptionAutomatischFüllen = true;
         this.mComboBoxKostenträger._Schreibgeschützt = false;
         this.mComboBoxKostenträger.BackColor = Color.Transparent;
         this.mComboBoxKostenträger.DisplayMember = "DisplayMember";
         this.mComboBoxKostenträger.Name = "mComboBoxKostenträger";
         this.mComboBoxKostenträger.ValueMember = "Instanz";
         // 
         // mFilterControlSortierung
         // 
         this.mFilterControlSortierung._Datenquelle = typeof(IListenObjekt);
         this.mFilterControlSortierung._FilterkriteriumArt = FilterkriteriumArt.ProjektSortierung;
         resources.ApplyResources(this.mFilterControlSortierung, "mFilterControlSortierung");
         this.mFilterControlSortierung._OptionAlle = false;
         this.mFilterControlSortierung._OptionAutomatischFüllen = true;
         this.mFilterControlSortierung._Schreibgeschützt = false;
         this.mFilterControlSortierung.BackColor = Color.Transparent;
         this.mFilterControlSortierung.DisplayMember = "DisplayMember";
         this.mFilterControlSortierung.Name = "mFilterControlSortierung";
         this.mFilterControlSortierung.ValueMember = "Instanz";
         // 
         // mFilterControlErtragskonto
         // 
         this.mFilterControlErtragskonto._Datenquelle = typeof(IListenObjekt);
         this.mFilterControlErtragskonto._FilterkriteriumArt = FilterkriteriumArt.Ertragskonto;
         resources.ApplyResources(this.mFilterControlErtragskonto, "mFilterControlErtragskonto");
         this.mFilterControlErtragskonto._OptionAlle = true;
         this.mFilterControlErtragskonto._OptionAutomatischFüllen = true;
         this.mFilterControlErtragskonto._Schreibgeschützt = false;
         this.mFilterControlErtragskonto.BackColor = Color.Transparent;
         this.mFilterControlErtragskonto.DisplayMember = "DisplayMember";
         this.mFilterControlErtragskonto.Name = "mFilterControlErtragskonto";
         this.mFilterControlErtragskonto.ValueMember = "Instanz";
         // 
         // mFilterControlZeitraum
         // 
         this.mFilterControlZeitraum._Datenquelle = typeof(IListenObjekt);
         this.mFilterControlZeitraum._FilterkriteriumArt = FilterkriteriumArt.AktuellesJahr;
         resources.ApplyResources(this.mFilterControlZeitraum, "mFilterControlZeitraum");
         this.mFilterControlZeitraum._OptionAlle = false;
         this.mFilterControlZeitraum._OptionAutomatischFüllen = true;
         this.mFilterControlZeitraum._Schreibgeschützt = false;
         this.mFilterControlZeitraum.BackColor = Color.Transparent;
         this.mFilterControlZeitraum.DisplayMember = "DisplayMember";
         this.mFilterControlZeitraum.Name = "mFilterControlZeitraum";
         this.mFilterControlZeitraum.ValueMember = "Instanz";
         // 
         // mFilterControlLeistungsarten
         // 
         this.mFilterControlLeistungsarten._Datenquelle = typeof(IListenObjekt);
         this.mFilterControlLeistungsarten._FilterkriteriumArt = FilterkriteriumArt.Leistungsart;
         resources.ApplyResources(this.mFilterControlLeistungsarten, "mFilterControlLeistungsarten");
         this.mFilterControlLeistungsarten._OptionAlle = false;
         this.mFilterControlLeistungsarten._OptionAutomatischFüllen = true;
         this.mFilterControlLeistungsarten._Schreibgeschützt = false;
         this.mFilterControlLeistungsarten.BackColor = Color.Transparent;
         this.mFilterControlLeistungsarten.DisplayMember = "DisplayMember";
         this.mFilterControlLeistungsarten.Name = "mFilterControlLeistungsarten";
         this.mFilterControlLeistungsarten.ValueMember = "Instanz";
         // 
         // FilterDialogB1041
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = AutoScaleMode.Dpi;
         this.Name = "FilterDialogB1041";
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
