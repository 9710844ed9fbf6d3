/*
 * Combines a header and a grid in one work-area control, and hands list loading, layout saving and
 * save-rule checks to a controller built around the grid. Aktivieren has to run before
 * Aktualisiere or FügeObservableHinzu, and before an AktualisiereGebundeneDaten request arrives,
 * because those paths use mGuiController without a null check. Aktualisiere replaces the inherited
 * mKontext with a new context and gives it to the controller before reloading. DeAktivieren saves
 * the layout, then deactivates and disposes that controller. IstAktiv decides whether this control
 * and the controller act on requests, and turning it off also detaches the grid's data source.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Liste der Kontenplan-Stammdaten.
    /// </summary>
    public class StammdatenKontenGridMitHeader : BasisControl, IArbeitsbereichView
    {
        #region Felder

        /// <summary>
        /// Der Controller eines Objektes.
        /// </summary>
        private IGuiController mGuiController;

        /// <summary>
        /// Ist true, wenn die Maske aktiv ist.
        /// </summary>
        private Boolean mIstAktiv;

        /// <summary>
        /// Der Designer.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Der Header.
        /// </summary>
        private HeaderMitTextFilter mHeaderMitTextFilter;
        /// <summary>
        /// Die Datengrid.
        /// </summary>
        private StammdatenKontenGrid mGrid;

        #endregion

        #region Ctor


        /// <summary>
        /// Erzeugt eine neue Instanz der <see cref="StammdatenKontenGridMitHeader"/>-Klasse.
        /// </summary>
        public StammdatenKontenGridMitHeader()
        {
            // Only builds the header and the grid and applies their designer resources; no
            // controller or data exist until Aktivieren is called.
            InitializeComponent();
        }
        #endregion

        #region Public

        /// <summary>
        /// Aktiviert die Datengrid.
        /// </summary>
        /// <param name="pKontext">Der Datenbankkontext.</param>
        /// <param name="pBesitzer">Die Komponente, die das Control erzeugt hat. </param>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            // The grid is activated with the same context and owner before the controller is built
            // around it.
            mGrid.Aktivieren(pKontext, pBesitzer);
            mGuiController = new GuiControllerStammdatenKonten(pKontext, mGrid);
            // The controller fills the list as soon as it is created.
            this.mGuiController.AktualisiereListe();
        }

        /// <summary>
        /// Aktualisiert den Inhalt der  <see cref="UltraGridBase"/> und die Schaltflächen.
        /// </summary>
        public override void Aktualisiere()
        {
            // The old context is disposed before a new one is created from WinUI.KontextDaten, so
            // each refresh queries a fresh context.
            if (mKontext != null)
            {
                mKontext.Dispose();
            }
            mKontext = KontextFactory.Neu(WinUI.KontextDaten);
            // The controller must get the new context before AktualisiereListe, or it would read
            // through the context disposed just above.
            mGuiController.Kontext = mKontext;
            mGuiController.AktualisiereListe();
            base.Aktualisiere();
        }

        /// <summary>
        /// Deaktiviert die Datengrid.
        /// </summary>
        public override void DeAktivieren()
        {
            // The layout is saved first, while the controller is still active, then the controller
            // is deactivated and disposed. Each step is skipped when Aktivieren never created a
            // controller.
            if (mGuiController != null)
            {
                mGuiController.SpeichereLayoutEinstellungen();
            }
            if (mGuiController != null)
            {
                mGuiController.DeAktivieren();
            }
            if (mGuiController != null)
            {
                mGuiController.Dispose();
            }
            base.DeAktivieren();
        }
        /// <summary>
        /// Setzt die Eingabefokus.
        /// </summary>
        public override void SetzeFokus()
        {
            UIHilfsfunktionen.FokussiereControl(mGrid);
        }
        
        /// <summary>
        /// Fügt dem View ein neues Observable hinzu.
        /// </summary>
        /// <param name="pObservable">Das Observable.</param>
        public override void FügeObservableHinzu(IObservable pObservable)
        {
            // The selection-change request is raised only after both the base class and the
            // controller have registered the observable.
            base.FügeObservableHinzu(pObservable);
            mGuiController.FügeObservableHinzu(pObservable);
            mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }

        /// <summary>
        /// Wird ausgelöst wenn eine View eine Aktion ausgelöst hat.
        /// </summary>
        /// <param name="pQuelle">Der Aufrufer.</param>
        /// <param name="pArgumente">Die Argumente.</param>
        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Every request is dropped while IstAktiv is false or when no source view is passed.
            if (!mIstAktiv || pQuelle == null)
            {
                return;
            }
            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    Aktualisiere();
                    return;
                // NeuesKonto stops here without any action, so it never reaches the decorator in
                // the default branch.
                case ViewAktionAngefordertEventArgs.AktionWert.NeuesKonto:
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    pQuelle.SelektiereAlleEinträge();
                    return;
                default:
                    // Every action not handled above is passed to an ArbeitsbereichDecorator
                    // wrapped around the requesting view, with null as its second argument.
                    var lDecorator = new ArbeitsbereichDecorator(pQuelle, null);
                    lDecorator.FühreAktionAus(pArgumente);
                    break;
            }
        }
        #endregion

        #region Eigenschaften

        /// <summary>
        ///     Ruft ab wenn Änderung Speichern wird aufgerufen. Legt fest,
        /// ob die Aktionen ausgeführt werden. 
        /// </summary>
        public Boolean IstAktiv
        {
            set
            {
                // The flag is passed on to the controller's FühreAktionenAus only when a
                // controller exists. Setting false also removes the grid's data source; setting
                // true does not reattach it.
                mIstAktiv = value;
                if (mGuiController != null)
                {
                    mGuiController.FühreAktionenAus = value;
                }
                if (!value)
                {
                    mGrid.EntferneDatenquelle();
                }
            }
            get
            {
                return mIstAktiv;
            }
        }

        /// <summary>
        /// Ruft ab ob die aktuelle Auswahl gültig ist
        /// </summary>
        public Boolean SindDatenGültig
        {
            get
            {
                try
                {
                    // With no controller the data count as valid. If Editieren is among the valid
                    // actions for the list view, pending edits are ended and the selected entry is
                    // checked with PrüfeRegelnSpeichern. Any exception there makes the result
                    // false; otherwise it is true, also when editing is not allowed.
                    if (mGuiController == null)
                    {
                        return true;
                    }
                    List<ViewAktionAngefordertEventArgs.AktionWert> lGültigeAktionen = mGuiController.LiefereGültigeAktionen(mGuiController.ListeView);
                    if (lGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren))
                    {
                        mGuiController.ListeView.BeendeBearbeiten();
                        mGuiController.PrüfeRegelnSpeichern(mGuiController.ListeView.LiefereSelektiertenEintrag<IDatenObjekt>());
                        return true;
                    }
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Benutzte Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from a finalizer,
            // and only when one was created.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenKontenGridMitHeader));
            this.mHeaderMitTextFilter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HeaderMitTextFilter();
            this.mGrid = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.StammdatenKontenGrid();
            this.SuspendLayout();
            // 
            // mHeaderMitTextFilter
            // 
            this.mHeaderMitTextFilter._Bild = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.kontoplan_32;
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
            // StammdatenKontenGridMitHeader
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGrid);
            this.Controls.Add(this.mHeaderMitTextFilter);
            this.Name = "StammdatenKontenGridMitHeader";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
