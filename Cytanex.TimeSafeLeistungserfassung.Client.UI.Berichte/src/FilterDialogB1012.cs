/*
 * Report filter dialog whose inherited criteria group box holds a required end date, a project
 * picker that shows the customer, and two yes/no criteria, all positioned and labelled from
 * localized resources.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class FilterDialogB1012 : FilterDialogBasis
    {
        private IContainer components;
        private FilterControlDatum mFilterControlDatumBis;
        /// <summary>
        /// No customer is preset, and both project-restriction flags, _NurAbsenzenProjekte and
        /// _NurProjekteMitZugriff, start off.
        /// </summary>
        private FilterControlProjekt filterControlProjekt1;
        private FilterControlJaNein mFilterControlDetaillierteAnsicht;
        private FilterControlJaNein mFilterControlKundensicht;

        public FilterDialogB1012()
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

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FilterDialogB1012));
            mFilterControlDatumBis = new FilterControlDatum();
            filterControlProjekt1 = new FilterControlProjekt();
            mFilterControlDetaillierteAnsicht = new FilterControlJaNein();
            mFilterControlKundensicht = new FilterControlJaNein();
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
            mGroupBoxKriterien.Controls.Add(mFilterControlKundensicht);
            mGroupBoxKriterien.Controls.Add(mFilterControlDetaillierteAnsicht);
            mGroupBoxKriterien.Controls.Add(filterControlProjekt1);
            mGroupBoxKriterien.Controls.Add(mFilterControlDatumBis);
            resources.ApplyResources(mGroupBoxKriterien, "mGroupBoxKriterien");
            // mFilterControlDatumBis
            mFilterControlDatumBis._FilterkriteriumArt = FilterkriteriumArt.DatumBis;
            resources.ApplyResources(mFilterControlDatumBis, "mFilterControlDatumBis");
            mFilterControlDatumBis._Optional = false;
            mFilterControlDatumBis._Schreibgeschützt = false;
            mFilterControlDatumBis.BackColor = Color.Transparent;
            mFilterControlDatumBis.Name = "mFilterControlDatumBis";
            // filterControlProjekt1
            filterControlProjekt1._FilterkriteriumArt = FilterkriteriumArt.Projekt;
            filterControlProjekt1._Kunde = null;
            resources.ApplyResources(filterControlProjekt1, "filterControlProjekt1");
            filterControlProjekt1._NurAbsenzenProjekte = false;
            filterControlProjekt1._NurProjekteMitZugriff = false;
            filterControlProjekt1._Schreibgeschützt = false;
            filterControlProjekt1._ZeigeKunde = true;
            filterControlProjekt1.BackColor = Color.Transparent;
            filterControlProjekt1.Name = "filterControlProjekt1";
            // mFilterControlDetaillierteAnsicht
            mFilterControlDetaillierteAnsicht._FilterkriteriumArt = FilterkriteriumArt.JaNein1;
            resources.ApplyResources(mFilterControlDetaillierteAnsicht, "mFilterControlDetaillierteAnsicht");
            mFilterControlDetaillierteAnsicht._Schreibgeschützt = false;
            mFilterControlDetaillierteAnsicht.BackColor = Color.Transparent;
            mFilterControlDetaillierteAnsicht.Name = "mFilterControlDetaillierteAnsicht";
            // mFilterControlKundensicht
            mFilterControlKundensicht._FilterkriteriumArt = FilterkriteriumArt.JaNein2;
            resources.ApplyResources(mFilterControlKundensicht, "mFilterControlKundensicht");
            mFilterControlKundensicht._Schreibgeschützt = false;
            mFilterControlKundensicht.BackColor = Color.Transparent;
            mFilterControlKundensicht.Name = "mFilterControlKundensicht";
            // FilterDialogB1012
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            Name = "FilterDialogB1012";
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
