/*
 * Builds a report filter form with one project criterion, a FilterControlProjekt placed in the
 * inherited mGroupBoxKriterien. The constructor runs the base constructor and then
 * InitializeComponent. That method sets localized resources and tooltips on the inherited controls
 * and configures the project control. Dispose frees the component container and then the base
 * form.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Filter dialog with a single project criterion; buttons, title and group boxes come from
	/// FilterDialogBasis and are only given resources here.
	/// </summary>
	public class FilterDialogB1046 : FilterDialogBasis
	{
		#region Membervariablen
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Unlike a FilterControlComboBox, it is set up without a data source or display and value
        /// members. It starts with _Kunde null, _ZeigeKunde on and both _Nur flags off.
        /// </summary>
        private FilterControlProjekt mFiltercontrolProjekt;
        #endregion
        #region Konstruktoren
        public FilterDialogB1046()
			: base()
		{
			this.InitializeComponent();
		}
        #endregion

        #region Dispose
        /// <summary>
        /// The finally block makes sure the base form is disposed even if disposing the component
        /// container throws.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #endregion

        /// <summary>
        /// Resources are applied while layout is suspended, so size and position come from the
        /// resource file rather than from code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1046));
            mFiltercontrolProjekt = new FilterControlProjekt();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFiltercontrolProjekt);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFiltercontrolProjekt
            // 
            this.mFiltercontrolProjekt._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projekt;
            this.mFiltercontrolProjekt._Kunde = null;
            resources.ApplyResources(this.mFiltercontrolProjekt, "mFiltercontrolProjekt");
            this.mFiltercontrolProjekt._NurAbsenzenProjekte = false;
            this.mFiltercontrolProjekt._NurProjekteMitZugriff = false;
            this.mFiltercontrolProjekt._Schreibgeschützt = false;
            this.mFiltercontrolProjekt._ZeigeKunde = true;
            this.mFiltercontrolProjekt.BackColor = System.Drawing.Color.Transparent;
            this.mFiltercontrolProjekt.Name = "mFiltercontrolProjekt";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1046";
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
