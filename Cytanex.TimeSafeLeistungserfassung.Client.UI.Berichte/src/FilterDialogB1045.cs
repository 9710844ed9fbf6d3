/*
 * Builds a report filter form whose single criterion is a contact combo box placed in the
 * inherited mGroupBoxKriterien. The constructor runs the base constructor and then
 * InitializeComponent. That method applies localized resources to the inherited buttons, title and
 * group boxes while their layout is suspended, then binds the contact box to IListenObjekt items.
 * Dispose releases the component container, then the base form.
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
	/// Filter dialog with a single contact criterion filled automatically, without an "all" option,
	/// so a contact has to be chosen.
	/// </summary>
	public class FilterDialogB1045 : FilterDialogBasis
	{
        #region Membervariablen
        private System.ComponentModel.IContainer components;
        private FilterControlComboBox mFilterControlKontakt;
        #endregion

        #region Konstruktoren
        public FilterDialogB1045()
			: base()
		{
			this.InitializeComponent();
		}
        #endregion

        #region Dispose
        /// <summary>
        /// Base disposal runs in finally so the inherited controls are released even if the
        /// container fails.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            try
            {
                // The null check lets disposal go on when no component container was created.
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
        /// ValueMember "Instanz" and DisplayMember "DisplayMember" must match property names on the
        /// IListenObjekt items, or binding finds no value.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1045));
            mFilterControlKontakt = new FilterControlComboBox();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlKontakt);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlKontakt
            // 
            this.mFilterControlKontakt._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlKontakt._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kontakt;
            resources.ApplyResources(this.mFilterControlKontakt, "mFilterControlKontakt");
            this.mFilterControlKontakt._OptionAlle = false;
            this.mFilterControlKontakt._OptionAutomatischFüllen = true;
            this.mFilterControlKontakt._Schreibgeschützt = false;
            this.mFilterControlKontakt.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlKontakt.DisplayMember = "DisplayMember";
            this.mFilterControlKontakt.Name = "mFilterControlKontakt";
            this.mFilterControlKontakt.ValueMember = "Instanz";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1045";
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
