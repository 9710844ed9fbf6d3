/*
 * Stacks a text box above a project tree, loads the filtered projects into the tree, and forwards
 * selection, refresh and focus calls to it. Nothing loads until Aktivieren has set mKontext,
 * because LadeProjekte returns early without it. After the first load, mGefüllt stops later
 * activations from reloading unless the always-refill property is set. Aktualisiere reloads and
 * then restores the previous selection by object. Enter in the text box searches only the
 * top-level nodes, wrapping around from the current one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Project selection with a tree (CockpitContainer for booking, ProjektElementSelektionsDialog for choosing a
    /// project element). It holds a search box (_ErlaubeSuche), the filter criteria (FilterView, set by the
    /// dialog before Aktivieren) and a <see cref="ProjektBaum"/>. On Aktivieren it loads the projects matching the
    /// criteria (BcProjekt.Liefere) the first time, or every time with _FülleImmerAbBeimAktivieren.
    /// The tree's requests are passed on as this control's FordertAktionAn (for observers such as the dialog) and
    /// FordertExterneAktionAn (for CockpitContainer), with this control as the source.
    /// </summary>
    public class ProjektselektionMitBaum : BasisControl
    {
        /// <summary>Where the tree is used.</summary>
        public enum BaumVerwendung
        {
            Leistungserfassung,
            Selektion
        }

        readonly TextBox mSuche = new TextBox();
        readonly ProjektBaum mBaum = new ProjektBaum();
        readonly BasisFilter mFilter = new BasisFilter();
        /// <summary>
        /// Mirrors _ErlaubeSuche; SetzeFokus reads this field rather than the text box's
        /// visibility.
        /// </summary>
        bool mErlaubeSuche = true;
        /// <summary>
        /// Set by the first load and never reset here, so deactivating and reactivating does not
        /// reload by itself.
        /// </summary>
        bool mGefüllt;

        public ProjektselektionMitBaum()
        {
            mBaum.Dock = DockStyle.Fill;
            mSuche.Dock = DockStyle.Top;
            mSuche.KeyDown += Suche_KeyDown;
            // Docking runs in reverse order of adding, so the text box added last takes the top
            // strip first and the tree fills what remains.
            Controls.Add(mBaum);
            Controls.Add(mSuche);
            mBaum.FordertAktionAn += Baum_FordertAktionAn;
        }

        #region Design-Eigenschaften

        [Browsable(true), DefaultValue(BaumVerwendung.Leistungserfassung)]
        public BaumVerwendung _Baumverwendung { get; set; }

        [Browsable(true), DefaultValue(true)]
        public bool _ErlaubeSuche
        {
            get { return mErlaubeSuche; }
            set { mErlaubeSuche = value; mSuche.Visible = value; }
        }

        [Browsable(true), DefaultValue(false)]
        public bool _FülleImmerAbBeimAktivieren { get; set; }

        /// <summary>The tree stays collapsed after loading.</summary>
        [Browsable(true), DefaultValue(false)]
        public bool _NichtExpandieren { get; set; }

        /// <summary>
        /// These pass-through properties have no field of their own and read and write the tree's
        /// settings directly.
        /// </summary>
        [Browsable(true), DefaultValue(false)]
        public bool _ZeigeAktivitäten { get => mBaum._ZeigeAktivitäten; set => mBaum._ZeigeAktivitäten = value; }

        [Browsable(true), DefaultValue(true)]
        public bool _ZeigeTätigkeiten { get => mBaum._ZeigeTätigkeiten; set => mBaum._ZeigeTätigkeiten = value; }

        [Browsable(true), DefaultValue(false)]
        public bool _ZeigeFerienTätigkeiten { get => mBaum._ZeigeFerienTätigkeiten; set => mBaum._ZeigeFerienTätigkeiten = value; }

        [Browsable(true), DefaultValue(false)]
        public bool _ZeigeInaktiveElemente { get => mBaum._ZeigeInaktiveElemente; set => mBaum._ZeigeInaktiveElemente = value; }

        [Browsable(true), DefaultValue(false)]
        public bool _ZeigeVerknüpfteOrdnerUndDokumente { get => mBaum._ZeigeVerknüpfteOrdnerUndDokumente; set => mBaum._ZeigeVerknüpfteOrdnerUndDokumente = value; }

        /// <summary>The criteria the projects are loaded with.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IFilterView FilterView => mFilter;

        /// <summary>The tree.</summary>
        [Browsable(false)]
        public ProjektBaum Baum => mBaum;

        #endregion

        /// <summary>Requests of the tree for the embedding control (CockpitContainer).</summary>
        public event ViewAktionAngefordertEventHandler FordertExterneAktionAn;

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // The base call comes first so mKontext is set; filter and tree are then activated
            // before LadeProjekte uses them.
            base.Aktivieren(pKontext, pBesitzer);
            mFilter.Aktivieren(pKontext, this);
            mBaum.Aktivieren(pKontext, this);
            if (!mGefüllt || _FülleImmerAbBeimAktivieren)
            {
                LadeProjekte();
            }
        }

        public override void DeAktivieren()
        {
            // Deactivates in the reverse order of Aktivieren, ending with the base.
            mBaum.DeAktivieren();
            mFilter.DeAktivieren();
            base.DeAktivieren();
        }

        /// <summary>Loads the projects again (after the tree was configured).</summary>
        public override void Aktualisiere()
        {
            base.Aktualisiere();
            if (mKontext != null)
            {
                // The selection is read before LadeProjekte replaces the data source, then
                // selected again by object.
                IDatenObjekt lSelektiert = mBaum.LiefereSelektiertenEintrag<IDatenObjekt>();
                LadeProjekte();
                if (lSelektiert != null)
                {
                    mBaum.SelektiereEintrag(lSelektiert);
                }
            }
        }

        void LadeProjekte()
        {
            if (mKontext == null)
            {
                return;
            }
            // The filter's criteria are read on every load, so a changed FilterView takes effect
            // the next time.
            List<TProject> lProjekte = BcProjekt.Liefere(mKontext, mFilter.LiefereFilterKriterien(), IncludeTabelle.Projekt);
            mBaum.SetzeDatenquelle(lProjekte);
            mGefüllt = true;
            // Example: one matching project is expanded one level to show its children; with zero
            // or several projects the tree stays collapsed.
            if (!_NichtExpandieren && lProjekte.Count == 1)
            {
                mBaum.Expandiere(1);
            }
        }

        public override T LiefereSelektiertenEintrag<T>() => mBaum.LiefereSelektiertenEintrag<T>();

        public override List<T> LiefereSelektierteEinträge<T>() => mBaum.LiefereSelektierteEinträge<T>();

        public override void SelektiereEintrag(IDatenObjekt pObjekt) => mBaum.SelektiereEintrag(pObjekt);

        public override void AktualisiereEintrag(IDatenObjekt pObjekt) => mBaum.AktualisiereEintrag(pObjekt);

        public void Expandiere(int pTiefe) => mBaum.Expandiere(pTiefe);

        public int LiefereAnzahlKinderDesSelektiertenKnotens(bool pRekursiv) => mBaum.LiefereAnzahlKinderDesSelektiertenKnotens(pRekursiv);

        public override void SetzeFokus()
        {
            if (mErlaubeSuche)
            {
                mSuche.Focus();
            }
            else
            {
                mBaum.SetzeFokus();
            }
        }

        void Baum_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            // The same arguments go out twice, first to the base's action observers and then to
            // any external subscriber, both with this control as source.
            OnAktionAngefordert(this, pParameter);
            FordertExterneAktionAn?.Invoke(this, pParameter);
        }

        /// <summary>Enter selects the next top-level entry whose text contains the search text.</summary>
        void Suche_KeyDown(object sender, KeyEventArgs e)
        {
            // Any other key, or Enter on blank text, is left unhandled and processed normally.
            if (e.KeyCode != Keys.Enter || string.IsNullOrWhiteSpace(mSuche.Text))
            {
                return;
            }
            e.Handled = true;
            string lText = mSuche.Text.Trim();
            TreeNodeCollection lKnoten = mBaum.Baum.Nodes;
            // The search starts after the selected node only if that node is top-level; a selected
            // child node starts the search at index 0.
            int lStart = mBaum.Baum.SelectedNode != null && mBaum.Baum.SelectedNode.Parent == null ? mBaum.Baum.SelectedNode.Index + 1 : 0;
            for (int i = 0; i < lKnoten.Count; i++)
            {
                // Example: with 5 top-level nodes and node 3 selected, lStart is 4 and the order
                // is 4, 0, 1, 2, 3, so the current node is tried last. With no nodes the loop
                // never runs.
                TreeNode lKandidat = lKnoten[(lStart + i) % lKnoten.Count];
                // Case-insensitive substring match under the current culture; if nothing matches,
                // the selection stays unchanged.
                if (lKandidat.Text.IndexOf(lText, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    mBaum.Baum.SelectedNode = lKandidat;
                    lKandidat.EnsureVisible();
                    return;
                }
            }
        }
    }
}
