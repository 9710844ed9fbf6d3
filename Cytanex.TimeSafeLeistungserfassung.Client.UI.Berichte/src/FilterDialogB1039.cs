/*
 * Sets up a report filter dialog with three criteria in its group box: an optional date, a project
 * picker and a multi-select project status list that fills itself. Positions and texts, including
 * those of the inherited buttons, title and tooltips, come from this class's resources. None of
 * the three controls sets a _Datenquelle, unlike the single-choice combo boxes in the other
 * dialogs.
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
   /// FilterDialogB1039 stellt die Filterkriterien für den Bericht B1039 bereit.
   /// </summary>
   public class FilterDialogB1039 : FilterDialogBasis
   {
      /// <summary>
      /// Null unless the designer adds components, which is why Dispose checks it before use.
      /// </summary>
      private IContainer components;

      /// <summary>
      /// Despite its name this control is set to the DatumBis criterion and is optional, so the
      /// report can run without a date.
      /// </summary>
      private FilterControlDatum mFilterControlDatumVon;
      /// <summary>
      /// Restricted to projects the user may access, showing the customer, with no fixed customer
      /// preset.
      /// </summary>
      private FilterControlProjekt mFilterControlProjekt;
      /// <summary>
      /// DisplayMember and ValueMember stay null here, unlike the single-choice combo boxes, which
      /// bind to DisplayMember and Instanz.
      /// </summary>
      private FilterControlComboBoxMehrfachAuswahl mFilterControlMehrfachAuswahlProjektstatus;

      /// <summary>
      /// Konstruktor für FilterDialogB1039.
      /// </summary>
      public FilterDialogB1039()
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
         base.Dispose(disposing);
      }

      /// <summary>
      /// Each control gets its criterion kind before ApplyResources and its other settings, and all
      /// layout stays suspended until the end.
      /// </summary>
      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(FilterDialogB1039));
         this.mFilterControlDatumVon = new FilterControlDatum();
         this.mFilterControlProjekt = new FilterControlProjekt();
         this.mFilterControlMehrfachAuswahlProjektstatus = new FilterControlComboBoxMehrfachAuswahl();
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
         this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMehrfachAuswahlProjektstatus);
         this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekt);
         this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
         resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
         // 
         // mFilterControlDatumVon
         // 
         this.mFilterControlDatumVon._FilterkriteriumArt = FilterkriteriumArt.DatumBis;
         resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
         this.mFilterControlDatumVon._Optional = true;
         this.mFilterControlDatumVon._Schreibgeschützt = false;
         this.mFilterControlDatumVon.BackColor = Color.Transparent;
         this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
         // 
         // mFilterControlProjekt
         // 
         this.mFilterControlProjekt._FilterkriteriumArt = FilterkriteriumArt.Projekt;
         this.mFilterControlProjekt._Kunde = null;
         resources.ApplyResources(this.mFilterControlProjekt, "mFilterControlProjekt");
         this.mFilterControlProjekt._NurAbsenzenProjekte = false;
         this.mFilterControlProjekt._NurProjekteMitZugriff = true;
         this.mFilterControlProjekt._Schreibgeschützt = false;
         this.mFilterControlProjekt._ZeigeKunde = true;
         this.mFilterControlProjekt.BackColor = Color.Transparent;
         this.mFilterControlProjekt.Name = "mFilterControlProjekt";
         // 
         // mFilterControlMehrfachAuswahlProjektstatus
         // 
         this.mFilterControlMehrfachAuswahlProjektstatus._FilterkriteriumArt = FilterkriteriumArt.ProjektstatusMehrfach;
         resources.ApplyResources(this.mFilterControlMehrfachAuswahlProjektstatus, "mFilterControlMehrfachAuswahlProjektstatus");
         this.mFilterControlMehrfachAuswahlProjektstatus._OptionAutomatischFüllen = true;
         this.mFilterControlMehrfachAuswahlProjektstatus._Schreibgeschützt = false;
         this.mFilterControlMehrfachAuswahlProjektstatus.BackColor = Color.Transparent;
         this.mFilterControlMehrfachAuswahlProjektstatus.DisplayMember = null;
         this.mFilterControlMehrfachAuswahlProjektstatus.Name = "mFilterControlMehrfachAuswahlProjektstatus";
         this.mFilterControlMehrfachAuswahlProjektstatus.ValueMember = null;
         // 
         // FilterDialogB1039
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = AutoScaleMode.Dpi;
         this.Name = "FilterDialogB1039";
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
