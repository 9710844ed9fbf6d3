/*
 * Report filter dialog that places two required date fields, two auto-filled combo boxes and one
 * yes/no criterion in the inherited criteria group box, built once by the constructor from
 * localized resources.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class FilterDialogB1007 : FilterDialogBasis
    {
        private IContainer components;
        private FilterControlDatum mFilterControlDatumBis;
        private FilterControlDatum mFilterControlDatumVon;
        private FilterControlComboBox mFilterControlProjekttyp;
        private FilterControlComboBox mFilterControlAktion;
        private FilterControlJaNein mFilterControlJaNeinInklMaterialleistungen;

        public FilterDialogB1007()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout of the inherited group boxes and the form stays suspended while the children are
        /// added and configured, then resumes; of the two combo boxes, only the project-type one
        /// sets _OptionAlle true.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FilterDialogB1007));
            mFilterControlDatumVon = new FilterControlDatum();
            mFilterControlDatumBis = new FilterControlDatum();
            mFilterControlProjekttyp = new FilterControlComboBox();
            mFilterControlAktion = new FilterControlComboBox();
            mFilterControlJaNeinInklMaterialleistungen = new FilterControlJaNein();
            ((ISupportInitialize)mGroupBoxFuss).BeginInit();
            mGroupBoxFuss.SuspendLayout();
            ((ISupportInitialize)mGroupBoxKopf).BeginInit();
            mGroupBoxKopf.SuspendLayout();
            ((ISupportInitialize)mGroupBoxKriterien).BeginInit();
            mGroupBoxKriterien.SuspendLayout();
            SuspendLayout();
            resources.ApplyResources(mGroupBoxFuss, "mGroupBoxFuss");
            resources.ApplyResources(mGroupBoxKopf, "mGroupBoxKopf");
            resources.ApplyResources(mButtonSchliessen, "mButtonSchliessen");
            toolTip1.SetToolTip(mButtonSchliessen, resources.GetString("mButtonSchliessen.ToolTip"));
            resources.ApplyResources(mButtonVorschau, "mButtonVorschau");
            toolTip1.SetToolTip(mButtonVorschau, resources.GetString("mButtonVorschau.ToolTip"));
            resources.ApplyResources(mButtonDrucken, "mButtonDrucken");
            toolTip1.SetToolTip(mButtonDrucken, resources.GetString("mButtonDrucken.ToolTip"));
            resources.ApplyResources(mLabelTitel, "mLabelTitel");
            mGroupBoxKriterien.Controls.Add(mFilterControlJaNeinInklMaterialleistungen);
            mGroupBoxKriterien.Controls.Add(mFilterControlAktion);
            mGroupBoxKriterien.Controls.Add(mFilterControlDatumBis);
            mGroupBoxKriterien.Controls.Add(mFilterControlDatumVon);
            mGroupBoxKriterien.Controls.Add(mFilterControlProjekttyp);
            resources.ApplyResources(mGroupBoxKriterien, "mGroupBoxKriterien");
            // mFilterControlDatumVon
            mFilterControlDatumVon._FilterkriteriumArt = FilterkriteriumArt.DatumVon;
            resources.ApplyResources(mFilterControlDatumVon, "mFilterControlDatumVon");
            mFilterControlDatumVon._Optional = false;
            mFilterControlDatumVon._Schreibgeschützt = false;
            mFilterControlDatumVon.BackColor = Color.Transparent;
            mFilterControlDatumVon.Name = "mFilterControlDatumVon";
            // mFilterControlDatumBis
            mFilterControlDatumBis._FilterkriteriumArt = FilterkriteriumArt.DatumBis;
            resources.ApplyResources(mFilterControlDatumBis, "mFilterControlDatumBis");
            mFilterControlDatumBis._Optional = false;
            mFilterControlDatumBis._Schreibgeschützt = false;
            mFilterControlDatumBis.BackColor = Color.Transparent;
            mFilterControlDatumBis.Name = "mFilterControlDatumBis";
            // mFilterControlProjekttyp
            mFilterControlProjekttyp._Datenquelle = typeof(IListenObjekt);
            mFilterControlProjekttyp._FilterkriteriumArt = FilterkriteriumArt.Projekttyp;
            resources.ApplyResources(mFilterControlProjekttyp, "mFilterControlProjekttyp");
            mFilterControlProjekttyp._OptionAlle = true;
            mFilterControlProjekttyp._OptionAutomatischFüllen = true;
            mFilterControlProjekttyp._Schreibgeschützt = false;
            mFilterControlProjekttyp.BackColor = Color.Transparent;
            mFilterControlProjekttyp.DisplayMember = "DisplayMember";
            mFilterControlProjekttyp.Name = "mFilterControlProjekttyp";
            mFilterControlProjekttyp.ValueMember = "Instanz";
            // mFilterControlAktion
            mFilterControlAktion._Datenquelle = typeof(IListenObjekt);
            mFilterControlAktion._FilterkriteriumArt = FilterkriteriumArt.Gruppierung;
            resources.ApplyResources(mFilterControlAktion, "mFilterControlAktion");
            mFilterControlAktion._OptionAlle = false;
            mFilterControlAktion._OptionAutomatischFüllen = true;
            mFilterControlAktion._Schreibgeschützt = false;
            mFilterControlAktion.BackColor = Color.Transparent;
            mFilterControlAktion.DisplayMember = "DisplayMember";
            mFilterControlAktion.Name = "mFilterControlAktion";
            mFilterControlAktion.ValueMember = "Instanz";
            // mFilterControlJaNeinInklMaterialleistungen
            mFilterControlJaNeinInklMaterialleistungen._FilterkriteriumArt = FilterkriteriumArt.JaNein1;
            resources.ApplyResources(mFilterControlJaNeinInklMaterialleistungen, "mFilterControlJaNeinInklMaterialleistungen");
            mFilterControlJaNeinInklMaterialleistungen._Schreibgeschützt = false;
            mFilterControlJaNeinInklMaterialleistungen.BackColor = Color.Transparent;
            mFilterControlJaNeinInklMaterialleistungen.Name = "mFilterControlJaNeinInklMaterialleistungen";
            // FilterDialogB1007
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            Name = "FilterDialogB1007";
            ((ISupportInitialize)mGroupBoxFuss).EndInit();
            mGroupBoxFuss.ResumeLayout(false);
            ((ISupportInitialize)mGroupBoxKopf).EndInit();
            mGroupBoxKopf.ResumeLayout(false);
            ((ISupportInitialize)mGroupBoxKriterien).EndInit();
            mGroupBoxKriterien.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
