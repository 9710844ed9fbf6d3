/*
 * Shows a project tree on the left of a splitter and one of three detail panes (project, group,
 * activity) on the right, and turns tree keys, context-menu items and binding changes into action
 * requests through OnAktionAngefordert. Aktivieren has to run before the control is used. It
 * activates the tree and each detail pane, ties each action value to its context-menu item,
 * registers the observables, restores the splitter width and hooks the key handler. DeAktivieren
 * saves that width and deactivates everything again. FühreAktionAus makes one detail pane visible,
 * frees the other two and tracks the visible one in mAktivesDetail. The flag
 * mEreignisseUnterdrücken is set while data is being loaded and after editing ends, which keeps
 * mBinding_CurrentItemChanged from raising change requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex4.Common;
using Cytanex4.Common.Exceptions;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class ProjektExplorer : BasisControl
    {
        #region Konstanten

        private const string mImageIndexKundeOrg = "KundeOrg";
        private const string mImageIndexKundePerson = "KundePerson";
        private const string mImageIndexProjektAktiv = "ProjektAktiv";
        private const string mImageIndexProjektInAktiv = "ProjektInAktiv";
        private const string mImageIndexProjektIntern = "ProjektIntern";
        private const string mImageIndexProjektArchiviert = "ProjektArchiviert";
        private const string mImageIndexProjektVorlage = "ProjektVorlage";
        private const string mImageIndexGruppe = "Gruppe";
        private const string mImageIndexTätigkeitPauschal = "TätigkeitPauschal";
        private const string mImageIndexTätigkeitNachAufwand = "TätigkeitNachAufwand";
        private const string mImageIndexTätigkeitFerien = "TätigkeitFerien";

        #endregion

        #region Membervariablen

        /// <summary>
        /// The detail pane that is currently visible. The constructor sets it to mDetailProjekt and
        /// the Zeige* actions switch it. Its active register is read before each switch so the next
        /// pane can open on the same register.
        /// </summary>
        private IProjektExplorerDetail mAktivesDetail;

        #endregion


        public ProjektExplorer()
        {
            InitializeComponent();

            // The designer does not link the tree to its context menu, so this happens here after
            // InitializeComponent. Setting mAktivesDetail here gives FühreAktionAus a pane to read
            // the register from before the first Zeige* action arrives.
            mProjektBaum.KontextMenuStrip = mContextMenuBaum;
            mAktivesDetail = mDetailProjekt;
        }



        public override void Aktualisiere()
        {
            // The flag is cleared before the base refresh and ResetCurrentItem, so any
            // CurrentItemChanged they raise reaches mBinding_CurrentItemChanged and becomes a
            // BehandleDatenänderung request instead of being swallowed.
            mEreignisseUnterdrücken = false;

            base.Aktualisiere();
            mBindingSourceProjekt.ResetCurrentItem();
        }


        /// <summary>
        /// The tree is hidden while it is refilled and collapsed, so the rebuild is not painted
        /// step by step. The finally block shows it again even when loading throws, and the catch
        /// rethrows the exception unchanged.
        /// </summary>
        public override void AktualisiereDarstellung(bool pErstenEintragSelektieren)
        {
            // erstmal Oberfläche verstecken
            mProjektBaum.Visible = false;
            // The entries come from base.LiefereSelektierteEinträge, not from this class's
            // override, because the override reads from the same tree that is being replaced here.
            try
            {
                // Darstellung aktualisieren
                mProjektBaum.SetzeDatenquelle<TProject>(base.LiefereSelektierteEinträge<TProject>());
                // alle einklappen
                mProjektBaum.CollapseAll();
            }
            catch { throw; }
            finally
            {
                // Oberfläche wider anzeigen
                mProjektBaum.Visible = true;
            }
        }


        public override void SetzeFokus()
        {
        }


        /// <summary>
        /// Events stay suppressed during the whole setup and are released at the end, so activating
        /// the child controls and wiring the menu raise no change requests.
        /// </summary>
        public override void Aktivieren(IKontext pKontext, Interfaces.IView pBesitzer)
        {
            // ohne Datenquelle ist die Ansicht unbrauchbar!
            mEreignisseUnterdrücken = true;

            base.Aktivieren(pKontext, pBesitzer);

            // damit alle Dialogseiten einheitlich angezeigt werden, mÜssen sie zunächst einmal Aktiviert werden
            mDetailProjekt.Aktivieren(pKontext, pBesitzer);
            mDetailGruppe.Aktivieren(pKontext, pBesitzer);
            mDetailTätigkeit.Aktivieren(pKontext, pBesitzer);
            mProjektBaum.Aktivieren(pKontext, pBesitzer);
            
            #region Menues / Aktionen definieren

            #region ... ContextMenu für den Datenbaum

            // A new KontextMenu is built on each activation. Each FügeAktionEin ties one action
            // value to one menu item. The enum member is spelled Umbennenen, and the key handler
            // and FühreAktionAus use that same spelling.
            mKontextMenu = new KontextMenu(this, mContextMenuBaum);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.FügeTätigkeitenHinzu, mMenuItemTätigkeitenHinzufügen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.NeueProjektGruppe, mMenuItemNeueGruppe);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZwischenAblageEinfügen, mMenuItemEinfügen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZwischenAblageKopieren, mMenuItemKopieren);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZwischenAblageAusschneiden, mMenuItemAusschneiden);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.LöscheGruppeTätigkeit, mMenuItemLöschen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Umbennenen, mMenuItemUmbenennen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.KonvertiereProjektgruppeInProjekt, mMenuItemInProjektKonvertieren);

            // The new-activity entry gets no fixed items. Its drop-down is filled in
            // mKontextSubMenuNeueTätigkeit_WirdGeöffnet when the submenu opens.
            KontextSubMenu zuweisungNeueTätigkeit = new KontextSubMenu(ViewAktionAngefordertEventArgs.AktionWert.NeueTätigkeit, mMenuItemNeueTätigkeit);
            zuweisungNeueTätigkeit.KontextMenuWirdGeöffnetNurEinmalBehandeln = true;
            zuweisungNeueTätigkeit.WirdGeöffnet += new KontextSubMenu.KontextSubMenuWirdGeöffnetEventHandler(mKontextSubMenuNeueTätigkeit_WirdGeöffnet);
            mKontextMenu.FügeSubKontextMenuHinzu(zuweisungNeueTätigkeit);
            #endregion
            #endregion

            #region Selektion merken

            // Selektion merken, alle Objekte deren SelektionsStatus auf True gesetzt wird, müssen wir anschließend darauf reagieren!           

            FügeObservableHinzu(mProjektBaum);
            // The tree, the context menu and the three detail panes are registered with
            // FügeObservableHinzu, so their selections reach this control.
            FügeObservableHinzu(mKontextMenu);

            FügeObservableHinzu(mDetailProjekt);
            FügeObservableHinzu(mDetailGruppe);
            FügeObservableHinzu(mDetailTätigkeit);

            #endregion

            #region ... SplitterDistanzen(BreitenLayout)

            // die breite vom ProjektBaum merken und direkt setzen
            mSplitterBaumGrid.SplitterDistance = WinUI.KontextDaten.BenutzerabhängigeEinstellungen.BreiteProjektDialogStrukturProjektbaum;
            #endregion

            #region Events anbinden

            // The handler is removed before it is added. If Aktivieren runs again, the handler is
            // therefore attached once and not twice. Removing a delegate that is not attached does
            // nothing.
            mProjektBaum.ListeViewKeyDown -= new ListeViewKeyDownEventHandler(mProjektBaum_ListeViewKeyDown);
            mProjektBaum.ListeViewKeyDown += new ListeViewKeyDownEventHandler(mProjektBaum_ListeViewKeyDown);
            #endregion

            mEreignisseUnterdrücken = false;
        }


        /// <summary>
        /// Precondition: pDaten must hold at least one element, because its first element is bound
        /// to the detail binding. Events are suppressed while the binding and the tree are
        /// replaced, so the new DataSource does not raise BehandleDatenänderung.
        /// </summary>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            base.SetzeDatenquelle<T>(pDaten);
            mEreignisseUnterdrücken = true;
            // Detail
            mBindingSourceProjekt.DataSource = pDaten[0];
            // Baum
            mProjektBaum.SetzeDatenquelle<T>(pDaten);
            mEreignisseUnterdrücken = false;
        }


        public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            // The whole group box, with the tree and all detail panes, is enabled only when
            // Editieren is among the valid actions. For example, a list that holds only
            // ZeigeProjekt leaves everything disabled. The list is then handed to the base class
            // unchanged.
            bool mitEditingRechten = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);

            UIHilfsfunktionen.AktivierenDeaktivieren(mUltraGroupBox, mitEditingRechten, false);

            base.SetzeGültigeAktionen(pQuelle, pGültigeAktionen);
        }


        /// <summary>
        /// Error marks are cleared, each detail pane ends its editing and the binding commits its
        /// pending edit. Suppression is switched on only at the end, so changes after editing stops
        /// raise no requests until Aktualisiere or Aktivieren clears the flag.
        /// </summary>
        public override void BeendeBearbeiten()
        {
            mErrorProvider.Clear();
            // Detailansichten befreien
            mDetailProjekt.BeendeBearbeiten();
            mDetailGruppe.BeendeBearbeiten();
            mDetailTätigkeit.BeendeBearbeiten();
            // Bindungssource beenden
            mBindingSourceProjekt.EndEdit();

            mEreignisseUnterdrücken = true;
        }


        /// <summary>
        /// The tree width is saved before anything is deactivated, so the next Aktivieren restores
        /// it. The detail panes are deactivated in the reverse of their activation order, then the
        /// tree, then the base class.
        /// </summary>
        public override void DeAktivieren()
        {
            // jetzt die aktuellen Breiten speichern
            WinUI.KontextDaten.BenutzerabhängigeEinstellungen.BreiteProjektDialogStrukturProjektbaum = mProjektBaum.Width;

            // Dialogseiten wieder deaktivieren
            mDetailTätigkeit.DeAktivieren();
            mDetailGruppe.DeAktivieren();
            mDetailProjekt.DeAktivieren();

            mProjektBaum.DeAktivieren();

            base.DeAktivieren();
        }


        /// <summary>
        /// F2 requests a rename and Delete requests a deletion, but only for nodes whose
        /// ArtDerStruktur is not Tätigkeit. Other keys are ignored, and so is a key press when no
        /// node is selected.
        /// </summary>
        private void mProjektBaum_ListeViewKeyDown(object sender, KeyEventArgs args)
        {
            // den selektieren Knoten holen
            IStructure selektierterKnoten = mProjektBaum.LiefereSelektiertenEintrag<IStructure>();

            if (selektierterKnoten == null)
            {
                return;
            }
            else switch (args.KeyCode)
                {
                    // F2 Taste
                    case Keys.F2:
                        if (selektierterKnoten.Struktur().ArtDerStruktur != TStructure.ArtDerStrukturWert.Tätigkeit)
                        {
                            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Umbennenen));
                        }
                        break;
                    case Keys.Delete:
                        if (selektierterKnoten.Struktur().ArtDerStruktur != TStructure.ArtDerStrukturWert.Tätigkeit)
                        {
                            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.LöscheGruppeTätigkeit));
                        }
                        break;
                }
        }

        /// <summary>
        /// All selection handling is delegated to the tree, because the explorer keeps no selection
        /// of its own.
        /// </summary>
        public override void SelektiereEintrag(IDatenObjekt pObjekt)
        {
            // setzt die aktuelle Selektion im TreeView des Explorers auf das übergebene Objekt
            mProjektBaum.SelektiereEintrag(pObjekt);
        }

        public override T LiefereSelektiertenEintrag<T>()
        {
            return mProjektBaum.LiefereSelektiertenEintrag<T>();
        }


        public override List<T> LiefereSelektierteEinträge<T>()
        {
            return mProjektBaum.LiefereSelektierteEinträge<T>();
        }

        /// <summary>
        /// Only the visible detail pane is freed here, since the Zeige* cases free the hidden panes
        /// when they switch. If the active pane does not implement IView, nothing is freed.
        /// </summary>
        public override void EntferneDatenquelle()
        {
            // die Detailansichten (im Dialog und im Explorer)von den Daten befreien
            IView detailView = mAktivesDetail as IView;
            if (detailView != null)
            {
                // wurde ein aktives Detail gefunden, dann dieses von den Daten befreien
                detailView.EntferneDatenquelle();
            }
        }


        public override void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null)
        {
            switch (pAktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.ExpandiereKnoten:
                    // TreeView vom Parent ausklappen
                    mProjektBaum.ExpandiereEintrag(pObjektFürAktion);
                    break;

                // The selected tree entry is refreshed, not pObjektFürAktion, which this case and
                // the next one ignore.
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereEintrag:
                    // aktualisiert den selektierten Eintrag mit der übergebenen Dateninformation
                    mProjektBaum.AktualisiereEintrag(mProjektBaum.LiefereSelektiertenEintrag<IDatenObjekt>());
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereEintragUndVäter:
                    // aktualisiert den selektierten Eintrag mit der übergebenen Dateninformation
                    mProjektBaum.AktualisiereEintragRekursiv(mProjektBaum.LiefereSelektiertenEintrag<IDatenObjekt>());
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereDarstellung:
                    mProjektBaum.AktualisiereDarstellung();
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereEintrag:
                    // selektiert das übergebene Objekt im TreeView
                    mProjektBaum.SelektiereEintrag(pObjektFürAktion);
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.WährungÄndert:
                    if (mAktivesDetail != null)
                    {
                        mAktivesDetail.AktualisiereWährung();
                    }
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjekt:
                    // The register is read from the outgoing pane before the switch. For example,
                    // when a project pane is showing some register and a group is chosen, the
                    // group pane is asked to select that same register. Throughout this switch,
                    // mAktivesDetail must not be null.
                    ProjektExplorerDetailRegister register = mAktivesDetail.LiefereAktivesRegister();
                    List<IDatenObjekt> daten = new List<IDatenObjekt>();
                    daten.Add(pObjektFürAktion);

                    // The other two panes are hidden and freed before the target pane gets its
                    // single-element list, so only the visible pane stays bound to data.
                    mDetailGruppe.Visible = false;
                    mDetailGruppe.EntferneDatenquelle();
                    mDetailTätigkeit.Visible = false;
                    mDetailTätigkeit.EntferneDatenquelle();

                    mDetailProjekt.Visible = true;                    
                    mDetailProjekt.SetzeDatenquelle<IDatenObjekt>(daten);
                    
                    mAktivesDetail = mDetailProjekt;
                    mAktivesDetail.SelektiereRegister(register);
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjektgruppe:
                    // The variables register and daten from the ZeigeProjekt case are reused here,
                    // because switch sections share one scope.
                    register = mAktivesDetail.LiefereAktivesRegister();
                    daten = new List<IDatenObjekt>();
                    daten.Add(pObjektFürAktion);

                    mDetailProjekt.Visible = false;
                    mDetailProjekt.EntferneDatenquelle();
                    mDetailTätigkeit.Visible = false;
                    mDetailTätigkeit.EntferneDatenquelle();

                    mDetailGruppe.Visible = true;                    
                    mDetailGruppe.SetzeDatenquelle<IDatenObjekt>(daten);
                    
                    mAktivesDetail = mDetailGruppe;

                    mAktivesDetail.SelektiereRegister(register);
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjekttätigkeit:
                    register = mAktivesDetail.LiefereAktivesRegister();
                    daten = new List<IDatenObjekt>();
                    daten.Add(pObjektFürAktion);

                    mDetailProjekt.Visible = false;
                    mDetailProjekt.EntferneDatenquelle();
                    mDetailGruppe.Visible = false;
                    mDetailGruppe.EntferneDatenquelle();

                    mDetailTätigkeit.Visible = true;
                    mDetailTätigkeit.SetzeDatenquelle<IDatenObjekt>(daten);
                    mAktivesDetail = mDetailTätigkeit;

                    mAktivesDetail.SelektiereRegister(register);
                    break;

                // The active register is selected again on the same pane, with no change of pane
                // or data.
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    register = mAktivesDetail.LiefereAktivesRegister();
                    mAktivesDetail.SelektiereRegister(register);
                    break;
                
                // Renaming starts inline editing of the title in the tree. Both the F2 key and the
                // context-menu item reach this case.
                case ViewAktionAngefordertEventArgs.AktionWert.Umbennenen:                    
                    mProjektBaum.BeginneEditierenDesTitels();                    
                    break;

                // BehandleDoppelklick and any action not listed here are ignored.
                case ViewAktionAngefordertEventArgs.AktionWert.BehandleDoppelklick:
                default:
                    break;

            };
        }

        /// <summary>
        /// Any exception that is not a ProjektException goes to the general display. The four
        /// creation and merge failures also pass the tree to the message, while every other detail
        /// is shown without it.
        /// </summary>
        public override void ZeigeFehlermeldung(ExceptionBasis pException)
        {
            if (!(pException is ProjektException))
            {
                ExceptionBehandlung.Anzeigen(pException);
            }
            else
            {
                ProjektException projektException = (ProjektException)pException;
                switch (projektException.Detail)
                {
                    case ProjektException.ExDetail.ProjektstrukturZusammenführungFehlgeschlagen:
                    case ProjektException.ExDetail.ProjekttätigkeitErstellenNichtMöglich:
                    case ProjektException.ExDetail.ProjektErstellenNichtMöglich:
                    case ProjektException.ExDetail.ProjektgruppeErstellenNichtMöglich:
                        {
                            Meldungen.ZeigeBusExceptionMeldung(this, projektException, mProjektBaum);
                        }
                        break;
                    default:
                        {
                            Meldungen.ZeigeBusExceptionMeldung(this, projektException);
                        }
                        break;
                }
            }
        }

        private void mBinding_CurrentItemChanged(object sender, EventArgs e)
        {
            // Changes are dropped while the flag is set. This covers loading in Aktivieren and
            // SetzeDatenquelle and the time after BeendeBearbeiten.
            if (mEreignisseUnterdrücken)
            {
                return;
            }

            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung));
        }


        /// <summary>
        /// While the query runs, the menu shows a wait cursor. The active master activities are
        /// fetched with mKontext and sorted by BcTätigkeitStammdaten, and the drop-down is then
        /// rebuilt from them.
        /// </summary>
        void mKontextSubMenuNeueTätigkeit_WirdGeöffnet(KontextSubMenu pQuelle, KontextSubMenu.KontextSubMenuWirdGeöffnetEventArgs pArgumente)
        {
            mContextMenuBaum.Cursor = Cursors.WaitCursor;

            // mit der Abfrage der Tätigkeiten am Server erhalten wir bereits auch die benötigten Auffüllungsobjekte (wie letzteÄnderung, etc.)
            List<TMasterActivity> tätigkeiten = BcTätigkeitStammdaten.Sortiere(BcTätigkeitStammdaten.Liefere(mKontext, StammdatenStatus.Aktiv));

            // The drop-down is cleared first, so opening the submenu again does not add duplicate
            // entries. An empty result leaves the drop-down empty.
            pQuelle.ToolStripMenuItemControl.DropDownItems.Clear();

            foreach(TMasterActivity tätigkeit in tätigkeiten)
            {                
                // Each entry shows StrDesignation and keeps its TMasterActivity in Tag.
                // FügeMenueintragHinzu registers the entry with the submenu.
                ToolStripItem menueEintrag = pQuelle.ToolStripMenuItemControl.DropDownItems.Add(tätigkeit.StrDesignation);                
                menueEintrag.Tag = tätigkeit;

                pQuelle.FügeMenueintragHinzu(menueEintrag);
            }

            mContextMenuBaum.Cursor = Cursors.Default;
        }
    }
}
