using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Project detail of the project explorer (ProjektExplorer.mDetailProjekt), beside ProjektExplorerDetailGruppe
    /// and ProjektExplorerDetailTätigkeit. Its members, as ProjektExplorer uses them:
    /// SetzeDatenquelle with a list holding the
    /// project, EntferneDatenquelle, BeendeBearbeiten and the registers of IProjektExplorerDetail.
    /// The registers are tabs; the general one shows the project's properties (PropertyGrid), a change asks for
    /// BehandleDatenänderung like the other details. Budgetierung, Zeitkontrolle and Nachkalkulation are empty tabs
    /// here (they show no figures).
    /// </summary>
    public class ProjektExplorerDetailProjekt : BasisControl, IProjektExplorerDetail
    {
        readonly TabControl mTab = new TabControl();
        readonly PropertyGrid mEigenschaften = new PropertyGrid();
        readonly Dictionary<ProjektExplorerDetailRegister, TabPage> mRegister = new Dictionary<ProjektExplorerDetailRegister, TabPage>();

        public ProjektExplorerDetailProjekt()
        {
            mTab.Dock = DockStyle.Fill;
            foreach (ProjektExplorerDetailRegister lRegister in Enum.GetValues(typeof(ProjektExplorerDetailRegister)))
            {
                TabPage lSeite = new TabPage(lRegister.ToString()) { Name = lRegister.ToString() };
                mRegister[lRegister] = lSeite;
                mTab.TabPages.Add(lSeite);
            }
            mEigenschaften.Dock = DockStyle.Fill;
            mEigenschaften.ToolbarVisible = false;
            mEigenschaften.PropertyValueChanged += Eigenschaften_PropertyValueChanged;
            mRegister[ProjektExplorerDetailRegister.Allgemeines].Controls.Add(mEigenschaften);
            Controls.Add(mTab);
        }

        /// <summary>The project shown (null without data).</summary>
        public TProject Projekt { get; private set; }

        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            mEreignisseUnterdrücken = true;
            base.SetzeDatenquelle(pDaten);
            Projekt = pDaten != null && pDaten.Count > 0 ? pDaten[0] as TProject : null;
            mEigenschaften.SelectedObject = Projekt;
            mEreignisseUnterdrücken = false;
        }

        public override void EntferneDatenquelle()
        {
            mEreignisseUnterdrücken = true;
            base.EntferneDatenquelle();
            Projekt = null;
            mEigenschaften.SelectedObject = null;
            mEreignisseUnterdrücken = false;
        }

        public override T LiefereSelektiertenEintrag<T>()
        {
            return Projekt as T;
        }

        public override void Aktualisiere()
        {
            base.Aktualisiere();
            mEigenschaften.Refresh();
        }

        public override void DeAktivieren()
        {
            EntferneDatenquelle();
            base.DeAktivieren();
        }

        void Eigenschaften_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(this, ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung, Projekt));
            // A project's new VAT key goes on to its activities and unbilled entries (GuiControllerProjekte asks first).
            if (e.ChangedItem.PropertyDescriptor.Name == nameof(TProject.LTaxKeyID))
            {
                Projekt.TMasterTaxKey = Projekt.LTaxKeyID.HasValue ? mKontext.Speicher.Liefere<TMasterTaxKey>(Projekt.LTaxKeyID.Value) : null;
                OnAktionAngefordert(new ViewAktionAngefordertEventArgs(this, ViewAktionAngefordertEventArgs.AktionWert.ÄndereMWStSchlüsselDesProjekts, Projekt));
            }
        }

        #region IProjektExplorerDetail

        public ProjektExplorerDetailRegister LiefereAktivesRegister()
        {
            foreach (KeyValuePair<ProjektExplorerDetailRegister, TabPage> lEintrag in mRegister)
            {
                if (lEintrag.Value == mTab.SelectedTab)
                {
                    return lEintrag.Key;
                }
            }
            return ProjektExplorerDetailRegister.Allgemeines;
        }

        public void SelektiereRegister(ProjektExplorerDetailRegister pRegister)
        {
            mTab.SelectedTab = mRegister[pRegister];
        }

        public void AktualisiereWährung()
        {
            mEigenschaften.Refresh();
        }

        #endregion
    }
}
