/*
 * Combines a header and a grid into one view for invoice status master data. Aktivieren first
 * activates the grid and then creates a GuiControllerStammdatenRechnungStati bound to it, which
 * loads the list. Aktualisiere swaps the context and reloads the list, and DeAktivieren saves the
 * layout before releasing the controller. View action requests only run while IstAktiv is set.
 * SindDatenGültig ends any open edit and runs the save rules, reporting any failure as false.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Daten;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Eine grafische Repräsentation der Klasse GuiControllerStammdatenRechnungStati
    /// </summary>
    public class StammdatenFakturaStatiGridMitHeader : BasisControl, IArbeitsbereichView
    {
        #region Membervariablen

        /// <summary>
        /// Referenz auf GuiController
        /// </summary>
        private IGuiController mGuiController;

        /// <summary>
        /// gibt an, ob das Control aktiv ist
        /// </summary>
        private bool mIstAktiv;

        /// <summary>
        /// required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Header above the grid, showing an image; its filter, extended filter and filter reset
        /// are switched off in InitializeComponent.
        /// </summary>
        private HeaderMitTextFilter mHeaderMitTextFilter;
        /// <summary>
        /// The grid is handed to the controller in Aktivieren, and it receives the focus, action
        /// requests and, on deactivation, the removal of its data source.
        /// </summary>
        private StammdatenRechnungStatiGrid mGrid;

        #endregion // Membervariablen

        #region Konstruktion

        /// <summary>
        /// Initialisiert eine neue Instanz
        /// </summary>
        public StammdatenFakturaStatiGridMitHeader()
        {
            InitializeComponent();
        }

        #endregion // Konstruktion

        #region Überschriebene Methoden

        /// <inheritdoc />
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            // ACHTUNG: Reihenfolge ist wichtig!
            mGrid.Aktivieren(pKontext, pBesitzer);
            // The controller is built only after the grid has been activated with the same context
            // and owner, because it works on the grid passed in. Each call replaces any earlier
            // controller.
            mGuiController = new GuiControllerStammdatenRechnungStati(pKontext, mGrid);
            // Fills the grid as soon as the controller exists.
            mGuiController.AktualisiereListe();
        }

        /// <inheritdoc />
        public override void DeAktivieren()
        {
            // The controller is null if Aktivieren never ran; in that case only the base
            // deactivation happens.
            if (mGuiController != null)
            {
                // Layout is saved first, while the controller is still active and holds the grid,
                // and only then is it deactivated and disposed.
                mGuiController.SpeichereLayoutEinstellungen();
                mGuiController.DeAktivieren();
                mGuiController.Dispose();
            }
            base.DeAktivieren();
        }

        /// <inheritdoc />
        public override void SetzeFokus()
        {
            mGrid.SetzeFokus();
        }

        /// <inheritdoc />
        public override void Aktualisiere()
        {
            // The old context is disposed and a new one is created from WinUI.KontextDaten, so the
            // reload reads through a new context.
            if (mKontext != null)
            {
                mKontext.Dispose();
            }
            mKontext = KontextFactory.Neu(WinUI.KontextDaten);

            // The controller must get the new context before reloading; otherwise it would keep
            // the disposed one.
            mGuiController.Kontext = mKontext;
            mGuiController.AktualisiereListe();

            base.Aktualisiere();
        }

        /// <inheritdoc />
        public override void FügeObservableHinzu(IObservable pObservable)
        {
            base.FügeObservableHinzu(pObservable);
            // The controller receives the observable as well. The request that follows raises a
            // selection change on the grid.
            mGuiController.FügeObservableHinzu(pObservable);

            // ACHTUNG: Dies bewirkt zusätzlich , daß die Aktionen gechecked werden.
            mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }

        /// <summary>
        /// Handling für die Aktionen des ArbeitsbereichViews
        /// </summary>
        /// <param name="pQuelle">IView, der die Aktion angefordert hat</param>
        /// <param name="pArgumente">Aktion und Parameter</param>
        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Requests are dropped while the control is inactive or when no source view is given.
            if (!mIstAktiv || pQuelle == null)
            {
                return;
            }

            if (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge)
            {
                pQuelle.SelektiereAlleEinträge();
            }
            else if (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten)
            {
                // A request to refresh bound data runs the full reload with a new context.
                Aktualisiere();
            }
            else if (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeuerRechnungStatus)
            {
                // Die Aktion nicht verwenden bzw. sie nicht an den Decorator übergeben.
            }
            else
            {
                // Every other action is passed to a decorator that wraps the requesting view. The
                // second argument is null.
                ArbeitsbereichDecorator lDecorator = new ArbeitsbereichDecorator(pQuelle, null);
                lDecorator.FühreAktionAus(pArgumente);
            }
        }

        #endregion // Überschriebene Methoden

        #region Eigenschaften

        /// <summary>
        /// Gibt an, ob das Control aktiv ist
        /// </summary>
        public bool IstAktiv
        {
            get
            {
                return mIstAktiv;
            }
            set
            {
                mIstAktiv = value;

                // Before Aktivieren there is no controller yet, so only the flag is stored.
                if(mGuiController != null)
                {
                    mGuiController.FühreAktionenAus = value;
                }

                if (value == false)
                {
                    // Setting false unbinds the grid's data source. Setting true does not rebind
                    // it here.
                    mGrid.EntferneDatenquelle();
                }
            }
        }

        /// <summary>
        /// beendet die Bearbeitung und prüft die Regeln zum Speichern des selektierten Eintrags.
        /// </summary>
        public bool SindDatenGültig
        {
            get
            {
                try
                {
                    // The edit is ended and the save rules are checked for the selected entry only
                    // when the controller offers Editieren for its list view.
                    if (mGuiController != null && mGuiController.LiefereGültigeAktionen(mGuiController.ListeView).Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren))
                    {
                        mGuiController.ListeView.BeendeBearbeiten();
                        mGuiController.PrüfeRegelnSpeichern(mGuiController.ListeView.LiefereSelektiertenEintrag<IDatenObjekt>());
                        return true;
                    }
                    return true;
                }
                catch (Exception)
                {
                    // An exception from ending the edit or from the rule check gives false. Every
                    // other path gives true.
                    return false;
                }
            }
        }

        #endregion // Eigenschaften

        #region Vom Windows Form Designer generierter Code

        /// <summary>
        /// Räumt alle verwendeten Ressourcen auf.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not when disposing is
            // false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenFakturaStatiGridMitHeader));
            this.mHeaderMitTextFilter = new HeaderMitTextFilter();
            this.mGrid = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.StammdatenRechnungStatiGrid();
            this.SuspendLayout();
            // 
            // mHeaderMitTextFilter
            // 
            this.mHeaderMitTextFilter._Bild = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.rechnungsstatus_32;
            this.mHeaderMitTextFilter._ErweiterterFilter = false;
            this.mHeaderMitTextFilter._Filter = false;
            this.mHeaderMitTextFilter._FilterDockStyle = System.Windows.Forms.DockStyle.Right;
            resources.ApplyResources(this.mHeaderMitTextFilter, "mHeaderMitTextFilter");
            this.mHeaderMitTextFilter._FilterSize = new System.Drawing.Size(259, 29);
            this.mHeaderMitTextFilter._FilterZurücksetzen = false;
            this.mHeaderMitTextFilter._Schriftart = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mHeaderMitTextFilter.AktiveDetailView = null;
            this.mHeaderMitTextFilter.BackColor = System.Drawing.Color.Transparent;
            this.mHeaderMitTextFilter.Cursor = System.Windows.Forms.Cursors.Default;
            this.mHeaderMitTextFilter.Kontext = null;
            this.mHeaderMitTextFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mHeaderMitTextFilter.Name = "mHeaderMitTextFilter";
            this.mHeaderMitTextFilter.OriginalObjekt = null;
            // 
            // mGrid
            // 
            this.mGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mGrid.AktiveDetailView = null;
            this.mGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mGrid.DetailDialog = null;
            resources.ApplyResources(this.mGrid, "mGrid");
            this.mGrid.FilterIstPersistent = true;
            this.mGrid.Kontext = null;
            this.mGrid.LayoutIstPersistent = true;
            this.mGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mGrid.Name = "mGrid";
            this.mGrid.OriginalObjekt = null;
            this.mGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mGrid.ZeigeColumnChooser = false;
            this.mGrid.ZeigeFilter = false;
            // 
            // StammdatenFakturaStatiGridMitHeader
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGrid);
            this.Controls.Add(this.mHeaderMitTextFilter);
            this.Name = "StammdatenFakturaStatiGridMitHeader";
            this.ResumeLayout(false);
        }

        #endregion // Vom Windows Form Designer generierter Code
    }
}
