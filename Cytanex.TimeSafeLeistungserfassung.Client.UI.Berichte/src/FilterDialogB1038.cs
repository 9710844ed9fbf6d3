/*
 * Sets up a report filter dialog with four combo boxes in its criteria group: employee, filing
 * category, year and month. Each box is bound to IListenObjekt items through DisplayMember and
 * Instanz. Positions and texts, including those of the inherited buttons, title and tooltips, come
 * from this class's resources.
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
   /// FilterDialogB1038 stellt die Filterkriterien für den Bericht B1038 bereit.
   /// </summary>
   public class FilterDialogB1038 : FilterDialogBasis
   {
      /// <summary>
      /// Null unless the designer adds components, which is why Dispose checks it first.
      /// </summary>
      private IContainer components;

      /// <summary>
      /// Without an "all" entry, the report always covers exactly one employee.
      /// </summary>
      private FilterControlComboBox mFilterControlMitarbeiter;
      /// <summary>
      /// Set read-only with an "all" entry, so the user can neither change this criterion nor
      /// narrow it.
      /// </summary>
      private FilterControlComboBox filterControlComboBox1;
      /// <summary>
      /// Year criterion with no "all" entry, filled automatically and editable.
      /// </summary>
      private FilterControlComboBox mComboJahr;
      /// <summary>
      /// The month list is not filled automatically, unlike the year list, so it gets its entries
      /// only from code outside the designer setup.
      /// </summary>
      private FilterControlComboBox filterControlComboBox2;

      /// <summary>
      /// Konstruktor für FilterDialogB1038.
      /// </summary>
      public FilterDialogB1038()
      {
         // Every control field stays null until this call creates it.
         InitializeComponent();
      }

      /// <summary>
      /// Diese Methode räumt alle verwendeten Ressourcen auf.
      /// </summary>
      /// <param name="disposing"><c>true</c>, um verwaltete Ressourcen zu verwerfen; andernfalls <c>false</c>.</param>
      protected override void Dispose(Boolean disposing)
      {
         // When disposing is false the call comes from finalization, so managed components are
         // left alone.
         if (disposing && this.components != null) components.Dispose();
         base.Dispose(disposing);
      }

      /// <summary>
      /// Layout of the form and its three group boxes stays suspended while properties are set, and
      /// ResumeLayout(false) ends that without forcing an immediate layout.
      /// </summary>
      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(FilterDialogB1038));
         this.mFilterControlMitarbeiter = new FilterControlComboBox();
         this.filterControlComboBox1 = new FilterControlComboBox();
         this.mComboJahr = new FilterControlComboBox();
         this.filterControlComboBox2 = new FilterControlComboBox();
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
         this.mGroupBoxKriterien.Controls.Add(this.filterControlComboBox2);
         this.mGroupBoxKriterien.Controls.Add(this.mComboJahr);
         this.mGroupBoxKriterien.Controls.Add(this.filterControlComboBox1);
         this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiter);
         resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
         // 
         // mFilterControlMitarbeiter
         // 
         this.mFilterControlMitarbeiter._Datenquelle = typeof(IListenObjekt);
         this.mFilterControlMitarbeiter._FilterkriteriumArt = FilterkriteriumArt.Mitarbeiter;
         resources.ApplyResources(this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
         this.mFilterControlMitarbeiter._OptionAlle = false;
         this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
         this.mFilterControlMitarbeiter._Schreibgeschützt = false;
         this.mFilterControlMitarbeiter.BackColor = Color.Transparent;
         this.mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
         this.mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
         this.mFilterControlMitarbeiter.ValueMember = "Instanz";
         // 
         // filterControlComboBox1
         // 
         this.filterControlComboBox1._Datenquelle = typeof(IListenObjekt);
         this.filterControlComboBox1._FilterkriteriumArt = FilterkriteriumArt.AblagekategorienMaterialbestellung;
         resources.ApplyResources(this.filterControlComboBox1, "filterControlComboBox1");
         this.filterControlComboBox1._OptionAlle = true;
         this.filterControlComboBox1._OptionAutomatischFüllen = true;
         this.filterControlComboBox1._Schreibgeschützt = true;
         this.filterControlComboBox1.BackColor = Color.Transparent;
         this.filterControlComboBox1.DisplayMember = "DisplayMember";
         this.filterControlComboBox1.Name = "filterControlComboBox1";
         this.filterControlComboBox1.ValueMember = "Instanz";
         // 
         // mComboJahr
         // 
         this.mComboJahr._Datenquelle = typeof(IListenObjekt);
         this.mComboJahr._FilterkriteriumArt = FilterkriteriumArt.Filterjahr;
         resources.ApplyResources(this.mComboJahr, "mComboJahr");
         this.mComboJahr._OptionAlle = false;
         this.mComboJahr._OptionAutomatischFüllen = true;
         this.mComboJahr._Schreibgeschützt = false;
         this.mComboJahr.BackColor = Color.Transparent;
         this.mComboJahr.DisplayMember = "DisplayMember";
         this.mComboJahr.Name = "mComboJahr";
         this.mComboJahr.ValueMember = "Instanz";
         // 
         // filterControlComboBox2
         // 
         this.filterControlComboBox2._Datenquelle = typeof(IListenObjekt);
         this.filterControlComboBox2._FilterkriteriumArt = FilterkriteriumArt.Filtermonat;
         resources.ApplyResources(this.filterControlComboBox2, "filterControlComboBox2");
         this.filterControlComboBox2._OptionAlle = false;
         this.filterControlComboBox2._OptionAutomatischFüllen = false;
         this.filterControlComboBox2._Schreibgeschützt = false;
         this.filterControlComboBox2.BackColor = Color.Transparent;
         this.filterControlComboBox2.DisplayMember = "DisplayMember";
         this.filterControlComboBox2.Name = "filterControlComboBox2";
         this.filterControlComboBox2.ValueMember = "Instanz";
         // 
         // FilterDialogB1038
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = AutoScaleMode.Dpi;
         this.Name = "FilterDialogB1038";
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
