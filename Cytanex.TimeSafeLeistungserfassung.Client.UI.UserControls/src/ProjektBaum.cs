/*
 * Shows data objects that implement IBaumknoten as a lazily filled tree, with top-level entries
 * from SetzeDatenquelle and each deeper level read only when its node is first expanded, searched
 * or counted. A node whose children are unread holds one placeholder child; LadeKinder swaps it
 * for real nodes built from LiefereKinder, filtered by the design properties and IstSichtbar.
 * Lookups from data object to node go through SucheKnoten, which compares by reference, Equals or
 * same type and ID. The data methods run with events suppressed, while TreeView selection and
 * double click raise action requests through OnAktionAngefordert.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// The project tree: projects at the top, below them their groups, tasks (Tätigkeiten), activities and linked
    /// folders/documents, each an <see cref="IBaumknoten"/>, used by ProjektExplorer, GuiControllerProjekte,
    /// ArbeitsbereichDecorator and ProjektselektionMitBaum.
    /// It is a list view (IListeView through <see cref="BasisGrid"/>) without a grid: the
    /// nodes are in a TreeView, children are read when a node is expanded.
    /// Selection raises BehandleSelektionsänderung, double click BehandleDoppelklick, keys go to ListeViewKeyDown.
    /// Not rebuilt: drag and drop (the design properties are kept), node images, editing the title in place
    /// (BeginneEditierenDesTitels asks for Eigenschaften instead), the holiday-task distinction
    /// (_ZeigeFerienTätigkeiten is kept but all active tasks are shown).
    /// </summary>
    public class ProjektBaum : BasisGrid
    {
        /// <summary>
        /// Name of the dummy child that gives a node with unread children its expand glyph;
        /// IstNurPlatzhalter recognises it by name, so real nodes must never get this name.
        /// </summary>
        const string PlatzhalterKnoten = "\u0000Platzhalter";

        /// <summary>
        /// The only view of the control; every entry lives in a node's Tag, and all lookups walk
        /// this tree.
        /// </summary>
        protected readonly TreeView mBaum = new TreeView();

        public ProjektBaum()
        {
            mBaum.Dock = DockStyle.Fill;
            mBaum.HideSelection = false;
            mBaum.BeforeExpand += Baum_BeforeExpand;
            mBaum.AfterSelect += Baum_AfterSelect;
            mBaum.NodeMouseDoubleClick += Baum_NodeMouseDoubleClick;
            // Keys are forwarded unchanged, so the list handling of the base control also works on
            // the tree.
            mBaum.KeyDown += (s, e) => OnListeViewKeyDown(e);
            // Remembers the selected node when the handle goes away, so LiefereSelektiertenEintrag
            // can still answer after the window is closed.
            mBaum.HandleDestroyed += (s, e) => mSelektiertBeimSchliessen = mBaum.SelectedNode;
            Controls.Add(mBaum);
            // The DefaultValue attribute only guides the designer, so the default true has to be
            // set here.
            _ZeigeTätigkeiten = true;
        }

        #region Design-Eigenschaften

        /// <summary>
        /// These switches are read only when a level is loaded (LiefereKinder, IstSichtbar), so
        /// changing one later affects only nodes loaded afterwards, not nodes already read.
        /// </summary>
        [Browsable(true), DefaultValue(false)]
        public bool _ZeigeAktivitäten { get; set; }

        [Browsable(true), DefaultValue(true)]
        public bool _ZeigeTätigkeiten { get; set; }

        [Browsable(true), DefaultValue(false)]
        public bool _ZeigeFerienTätigkeiten { get; set; }

        [Browsable(true), DefaultValue(false)]
        public bool _ZeigeInaktiveElemente { get; set; }

        [Browsable(true), DefaultValue(false)]
        public bool _ZeigeVerknüpfteOrdnerUndDokumente { get; set; }

        [Browsable(true), DefaultValue(false)]
        public bool _ErlaubeDragAndDrop { get; set; }

        [Browsable(false), DefaultValue(false)]
        public bool DragAndDropIstErlaubt { get; set; }

        /// <summary>The context menu of the tree (ProjektExplorer sets it).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ContextMenuStrip KontextMenuStrip
        {
            get { return mBaum.ContextMenuStrip; }
            set { mBaum.ContextMenuStrip = value; }
        }

        /// <summary>The TreeView that holds the nodes.</summary>
        [Browsable(false)]
        public TreeView Baum => mBaum;

        #endregion

        #region Daten

        /// <summary>
        /// Rebuilds only the top level: entries that are not IBaumknoten or not visible are
        /// skipped, and their children stay as placeholders until expanded.
        /// </summary>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // Only BasisControl keeps the list; there is no grid to bind.
            mDatenquelleGesetzt = true;
            // The previous suppression state is saved and restored rather than reset to false, so
            // a caller that already suppresses events keeps it after this returns.
            bool lUnterdrückt = mEreignisseUnterdrücken;
            mEreignisseUnterdrücken = true;
            try
            {
                mBaum.BeginUpdate();
                mBaum.Nodes.Clear();
                // A null list leaves the tree empty but still marks a data source as set.
                if (pDaten != null)
                {
                    foreach (T lEintrag in pDaten)
                    {
                        if (lEintrag is IBaumknoten lKnoten && IstSichtbar(lKnoten))
                        {
                            mBaum.Nodes.Add(ErzeugeKnoten(lKnoten));
                        }
                    }
                }
            }
            finally
            {
                mBaum.EndUpdate();
                mEreignisseUnterdrücken = lUnterdrückt;
            }
        }

        bool mDatenquelleGesetzt;

        /// <summary>True once a list was given (also an empty one).</summary>
        public bool HatDatenquelle => mDatenquelleGesetzt;

        /// <summary>
        /// Clears the tree with selection events suppressed, so removing the selected node reports
        /// no selection change.
        /// </summary>
        public override void EntferneDatenquelle()
        {
            bool lUnterdrückt = mEreignisseUnterdrücken;
            mEreignisseUnterdrücken = true;
            mBaum.Nodes.Clear();
            mDatenquelleGesetzt = false;
            mEreignisseUnterdrücken = lUnterdrückt;
        }

        /// <summary>The top-level entries (the projects).</summary>
        public override List<T> LiefereEinträge<T>()
        {
            // Only top-level nodes are returned; nodes whose Tag is not a T are dropped rather
            // than yielding nulls.
            return mBaum.Nodes.Cast<TreeNode>().Select(n => n.Tag as T).Where(x => x != null).ToList();
        }

        /// <summary>
        /// Der selektierte Eintrag; nach dem Schliessen des Fensters (Mono vergisst die Selektion des TreeView mit seinem
        /// Handle) der zuletzt selektierte, den ein Dialog wie der ProjektElementSelektionsDialog danach liefert.
        /// </summary>
        public override T LiefereSelektiertenEintrag<T>()
        {
            // The remembered node is used only while there is no handle; with a live handle and
            // nothing selected the result is null.
            return (mBaum.SelectedNode ?? (mBaum.IsHandleCreated ? null : mSelektiertBeimSchliessen))?.Tag as T;
        }

        TreeNode mSelektiertBeimSchliessen;

        /// <summary>
        /// The list holds at most one entry, since the tree has no multi selection.
        /// </summary>
        public override List<T> LiefereSelektierteEinträge<T>()
        {
            List<T> lListe = new List<T>();
            T lEintrag = LiefereSelektiertenEintrag<T>();
            if (lEintrag != null)
            {
                lListe.Add(lEintrag);
            }
            return lListe;
        }

        public override bool IstMehrfachSelektionMöglich => false;

        public override void SelektiereEintrag(IDatenObjekt pObjekt)
        {
            // Searches with loading, so an entry deep in an unread project is found by reading the
            // levels above it; EnsureVisible then expands its ancestors.
            TreeNode lKnoten = SucheKnoten(pObjekt, true);
            if (lKnoten != null)
            {
                // Not suppressed here, so this raises AfterSelect and with it
                // BehandleSelektionsänderung.
                mBaum.SelectedNode = lKnoten;
                lKnoten.EnsureVisible();
            }
        }

        public override void SelektiereErstenEintrag()
        {
            if (mBaum.Nodes.Count > 0)
            {
                mBaum.SelectedNode = mBaum.Nodes[0];
            }
        }

        public override void EntferneSelektion()
        {
            mBaum.SelectedNode = null;
        }

        /// <summary>Shows the entry's text again.</summary>
        public override void AktualisiereEintrag(IDatenObjekt pObjekt)
        {
            // Searches only nodes already loaded; an entry whose level was never read is left
            // alone.
            TreeNode lKnoten = SucheKnoten(pObjekt, false);
            if (lKnoten != null)
            {
                AktualisiereKnoten(lKnoten);
            }
        }

        /// <summary>Shows the entry's text and that of all nodes above it again; its children are read anew.</summary>
        public void AktualisiereEintragRekursiv(IDatenObjekt pObjekt)
        {
            TreeNode lKnoten = SucheKnoten(pObjekt, false);
            if (lKnoten == null)
            {
                return;
            }
            // The node's children are thrown away and, if it still has children, replaced by a
            // placeholder, so they are read anew on the next expand.
            bool lWarOffen = lKnoten.IsExpanded;
            lKnoten.Nodes.Clear();
            if (lKnoten.Tag is IBaumknoten lBaumknoten && lBaumknoten.HatKinder)
            {
                lKnoten.Nodes.Add(new TreeNode { Name = PlatzhalterKnoten });
            }
            if (lWarOffen)
            {
                // Expanding again fires BeforeExpand, which reads the children at once, so an open
                // node stays open with fresh content.
                lKnoten.Expand();
            }
            // Walks from the node up to the root, because texts above it may derive from its data.
            for (TreeNode lVater = lKnoten; lVater != null; lVater = lVater.Parent)
            {
                AktualisiereKnoten(lVater);
            }
        }

        public override void AktualisiereDarstellung(bool pErstenEintragSelektieren)
        {
            // Only loaded nodes are touched; placeholders and unread levels are skipped, and texts
            // are updated but children are not reread.
            foreach (TreeNode lKnoten in AlleGeladenenKnoten(mBaum.Nodes))
            {
                AktualisiereKnoten(lKnoten);
            }
            if (pErstenEintragSelektieren)
            {
                SelektiereErstenEintrag();
            }
        }

        public void AktualisiereDarstellung()
        {
            AktualisiereDarstellung(false);
        }

        public override void FügeEintragHinzu(IDatenObjekt pObjekt)
        {
            if (!(pObjekt is IBaumknoten lKnoten))
            {
                return;
            }
            TreeNode lVater = null;
            // Projects always go to the top level; any other entry goes below the selected node,
            // or to the top level if nothing is selected.
            if (!(pObjekt is TProject))
            {
                // A new group, task, activity or document goes below the selected node.
                lVater = mBaum.SelectedNode;
            }
            TreeNode lNeu = ErzeugeKnoten(lKnoten);
            if (lVater == null)
            {
                mBaum.Nodes.Add(lNeu);
            }
            else
            {
                // Expanding first reads the children through BeforeExpand, which may already list
                // the new object; the search below then keeps it from being added twice.
                lVater.Expand();
                if (SucheKnoten(lVater.Nodes, pObjekt, false) == null)
                {
                    // The new node is added without the IstSichtbar check that loading applies.
                    lVater.Nodes.Add(lNeu);
                }
            }
        }

        public override void LöscheEintrag(IDatenObjekt pObjekt)
        {
            // Only loaded nodes are searched; an entry not found is ignored.
            TreeNode lKnoten = SucheKnoten(pObjekt, false);
            lKnoten?.Remove();
        }

        public override void BeendeBearbeiten()
        {
        }

        public override void SetzeFokus()
        {
            mBaum.Focus();
        }

        #endregion

        #region Knoten

        public void CollapseAll()
        {
            mBaum.CollapseAll();
        }

        /// <summary>Expands the node of the entry (its children are read).</summary>
        public void ExpandiereEintrag(IDatenObjekt pObjekt)
        {
            // With no object the selected node is expanded; otherwise the search loads levels
            // until the entry is found.
            TreeNode lKnoten = pObjekt == null ? mBaum.SelectedNode : SucheKnoten(pObjekt, true);
            lKnoten?.Expand();
        }

        /// <summary>Expands all nodes down to the given depth (1 = the projects' children).</summary>
        public void Expandiere(int pTiefe)
        {
            Expandiere(mBaum.Nodes, pTiefe);
        }

        /// <summary>
        /// Example: depth 1 expands every project that has children and stops; depth 2 also expands
        /// those children that have children of their own. Nodes without HatKinder are neither
        /// expanded nor descended.
        /// </summary>
        void Expandiere(TreeNodeCollection pKnoten, int pTiefe)
        {
            if (pTiefe <= 0)
            {
                return;
            }
            foreach (TreeNode lKnoten in pKnoten)
            {
                if (lKnoten.Tag is IBaumknoten lBaumknoten && lBaumknoten.HatKinder)
                {
                    lKnoten.Expand();
                    Expandiere(lKnoten.Nodes, pTiefe - 1);
                }
            }
        }

        /// <summary>Number of children of the selected node (with pRekursiv all below it).</summary>
        public int LiefereAnzahlKinderDesSelektiertenKnotens(bool pRekursiv)
        {
            TreeNode lKnoten = mBaum.SelectedNode;
            if (lKnoten == null)
            {
                return 0;
            }
            // The first level is read first, so an unexpanded node is counted correctly rather
            // than as one placeholder.
            LadeKinder(lKnoten);
            if (!pRekursiv)
            {
                return lKnoten.Nodes.Count;
            }
            // Counting recursively reads the whole subtree. Example: two children, one of them
            // with three children, gives 5.
            int lAnzahl = 0;
            Stack<TreeNode> lOffen = new Stack<TreeNode>(lKnoten.Nodes.Cast<TreeNode>());
            while (lOffen.Count > 0)
            {
                TreeNode lKind = lOffen.Pop();
                lAnzahl++;
                LadeKinder(lKind);
                foreach (TreeNode lEnkel in lKind.Nodes)
                {
                    lOffen.Push(lEnkel);
                }
            }
            return lAnzahl;
        }

        /// <summary>
        /// Renaming in place is not rebuilt; the entry's properties are asked for instead.
        /// </summary>
        public void BeginneEditierenDesTitels()
        {
            // Without a selected node nothing is requested.
            if (mBaum.SelectedNode != null)
            {
                OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften));
            }
        }

        TreeNode ErzeugeKnoten(IBaumknoten pKnoten)
        {
            // A null text shows as empty; the placeholder is added only when HatKinder says so, so
            // children are not read just to draw the glyph.
            TreeNode lKnoten = new TreeNode(pKnoten.KnotenText ?? string.Empty) { Tag = pKnoten };
            if (pKnoten.HatKinder)
            {
                lKnoten.Nodes.Add(new TreeNode { Name = PlatzhalterKnoten });
            }
            return lKnoten;
        }

        static void AktualisiereKnoten(TreeNode pKnoten)
        {
            if (pKnoten.Tag is IBaumknoten lBaumknoten)
            {
                pKnoten.Text = lBaumknoten.KnotenText ?? string.Empty;
            }
        }

        static bool IstNurPlatzhalter(TreeNode pKnoten)
        {
            // Exactly one child named as the placeholder marks an unread level; a node already
            // read, even to zero children, does not count.
            return pKnoten.Nodes.Count == 1 && pKnoten.Nodes[0].Name == PlatzhalterKnoten;
        }

        /// <summary>
        /// Reads a level once only: after the placeholder is gone, later expands or searches keep
        /// the existing nodes.
        /// </summary>
        void LadeKinder(TreeNode pKnoten)
        {
            if (!IstNurPlatzhalter(pKnoten))
            {
                return;
            }
            pKnoten.Nodes.Clear();
            // A Tag that is not an IBaumknoten gives an empty list, so the node simply ends up
            // with no children.
            foreach (IBaumknoten lKind in LiefereKinder(pKnoten.Tag as IBaumknoten))
            {
                pKnoten.Nodes.Add(ErzeugeKnoten(lKind));
            }
        }

        /// <summary>
        /// Children of a node as the design properties allow: groups, then tasks, then activities, then linked
        /// folders and documents.
        /// </summary>
        protected virtual IEnumerable<IBaumknoten> LiefereKinder(IBaumknoten pKnoten)
        {
            // Activities and linked folders and documents are collected first but appended last,
            // after groups and tasks; they bypass IstSichtbar.
            List<IBaumknoten> lKinder = new List<IBaumknoten>();
            List<IProjektGruppe> lGruppen = null;
            List<TActivity> lTätigkeiten = null;
            switch (pKnoten)
            {
                case TProject lProjekt:
                    lGruppen = lProjekt._Untergruppen();
                    lTätigkeiten = lProjekt._Tätigkeiten();
                    if (_ZeigeAktivitäten && lProjekt.Aktivitäten != null)
                    {
                        lKinder.AddRange(lProjekt.Aktivitäten.OfType<IBaumknoten>());
                    }
                    if (_ZeigeVerknüpfteOrdnerUndDokumente && lProjekt.OrdnerUndDokumente != null)
                    {
                        lKinder.AddRange(lProjekt.OrdnerUndDokumente.OfType<IBaumknoten>());
                    }
                    break;
                // Groups contribute only subgroups and tasks; activities and documents are listed
                // only below a project.
                case IProjektGruppe lGruppe:
                    lGruppen = lGruppe._Untergruppen();
                    lTätigkeiten = lGruppe._Tätigkeiten();
                    break;
            }
            List<IBaumknoten> lVorne = new List<IBaumknoten>();
            if (lGruppen != null)
            {
                lVorne.AddRange(lGruppen.Where(IstSichtbar));
            }
            if (_ZeigeTätigkeiten && lTätigkeiten != null)
            {
                lVorne.AddRange(lTätigkeiten.Where(IstSichtbar));
            }
            lVorne.AddRange(lKinder);
            return lVorne;
        }

        /// <summary>Inactive groups and tasks are left out unless _ZeigeInaktiveElemente is set.</summary>
        protected virtual bool IstSichtbar(IBaumknoten pKnoten)
        {
            // Setting this shows every node; otherwise only TActivity and TStructure are tested by
            // _IstAktiv, and any other type is always shown.
            if (_ZeigeInaktiveElemente)
            {
                return true;
            }
            switch (pKnoten)
            {
                case TActivity lTätigkeit:
                    return lTätigkeit._IstAktiv;
                case TStructure lStruktur:
                    return lStruktur._IstAktiv;
                default:
                    return true;
            }
        }

        TreeNode SucheKnoten(IDatenObjekt pObjekt, bool pLadeKinder)
        {
            return pObjekt == null ? null : SucheKnoten(mBaum.Nodes, pObjekt, pLadeKinder);
        }

        /// <summary>
        /// Each level is first checked in full before any node is descended, so a match nearer the
        /// top wins over a deeper one.
        /// </summary>
        TreeNode SucheKnoten(TreeNodeCollection pKnoten, IDatenObjekt pObjekt, bool pLadeKinder)
        {
            foreach (TreeNode lKnoten in pKnoten)
            {
                if (IstGleich(lKnoten.Tag as IDatenObjekt, pObjekt))
                {
                    return lKnoten;
                }
            }
            foreach (TreeNode lKnoten in pKnoten)
            {
                // Only nodes that can hold the object are opened: below a project only its own entries.
                if (pLadeKinder && IstNurPlatzhalter(lKnoten) && !KannEnthalten(lKnoten.Tag as IBaumknoten, pObjekt))
                {
                    continue;
                }
                if (pLadeKinder)
                {
                    LadeKinder(lKnoten);
                }
                // Without loading, unread levels are never entered, so only nodes already in the
                // tree can be found.
                if (IstNurPlatzhalter(lKnoten))
                {
                    continue;
                }
                TreeNode lGefunden = SucheKnoten(lKnoten.Nodes, pObjekt, pLadeKinder);
                if (lGefunden != null)
                {
                    return lGefunden;
                }
            }
            return null;
        }

        static bool KannEnthalten(IBaumknoten pKnoten, IDatenObjekt pObjekt)
        {
            if (pKnoten == null)
            {
                return false;
            }
            // Example: a node in project A and an object whose VaterProjekt is B gives false; if
            // either project is unknown the node is opened.
            TProject lProjektDesKnotens = pKnoten.VaterProjekt ?? pKnoten as TProject;
            TProject lProjektDesObjekts = (pObjekt as IBaumknoten)?.VaterProjekt;
            return lProjektDesKnotens == null || lProjektDesObjekts == null || IstGleich(lProjektDesKnotens, lProjektDesObjekts);
        }

        static bool IstGleich(IDatenObjekt a, IDatenObjekt b)
        {
            if (a == null || b == null)
            {
                return false;
            }
            if (ReferenceEquals(a, b) || a.Equals(b))
            {
                return true;
            }
            // Different instances match when they have the same type and the same ID; an ID of 0
            // never matches this way.
            return a.GetType() == b.GetType() && a.ID != 0 && a.ID == b.ID;
        }

        /// <summary>
        /// Yields loaded nodes depth first, each before its children, skipping placeholders.
        /// </summary>
        static IEnumerable<TreeNode> AlleGeladenenKnoten(TreeNodeCollection pKnoten)
        {
            foreach (TreeNode lKnoten in pKnoten)
            {
                if (lKnoten.Name == PlatzhalterKnoten)
                {
                    continue;
                }
                yield return lKnoten;
                foreach (TreeNode lKind in AlleGeladenenKnoten(lKnoten.Nodes))
                {
                    yield return lKind;
                }
            }
        }

        #endregion

        #region Ereignisse

        void Baum_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Reads the children just before the TreeView shows them.
            LadeKinder(e.Node);
        }

        void Baum_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Suppressed while the data methods rebuild or clear the tree, so those changes raise
            // no selection request.
            if (mEreignisseUnterdrücken)
            {
                return;
            }
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }

        void Baum_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (mEreignisseUnterdrücken || e.Node == null)
            {
                return;
            }
            // Selecting first makes the double clicked node the selected entry; this may also
            // raise BehandleSelektionsänderung before BehandleDoppelklick.
            mBaum.SelectedNode = e.Node;
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleDoppelklick));
        }

        #endregion
    }

    /// <summary>
    /// The tree of the project explorer (ProjektExplorer.mProjektBaum): the <see cref="ProjektBaum"/> with the
    /// explorer's selected projects. GuiControllerProjekte tells it apart from other sources by its type.
    /// </summary>
    public class ProjektBaumExplorer : ProjektBaum
    {
    }
}
