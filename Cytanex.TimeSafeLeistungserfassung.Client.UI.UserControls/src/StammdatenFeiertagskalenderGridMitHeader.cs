/*
 * A Windows Forms user control that shows a holiday-calendar grid under a header with a text
 * filter, and drives the grid through a GUI controller created in Aktivieren. Aktualisiere,
 * FügeObservableHinzu and SindDatenGültig rely on that controller, so Aktivieren must run before
 * them. Aktualisiere swaps in a fresh context and reloads the list. IstAktiv gates the handling of
 * view actions and detaches the grid's data source when cleared.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class StammdatenFeiertagskalenderGridMitHeader : BasisControl, IArbeitsbereichView
    {
        private IGuiController mGuiController;

        /// <summary>
        /// While false, ViewHatAktionAngefordert ignores every requested action. The IstAktiv
        /// setter also passes this flag on to the controller.
        /// </summary>
        private bool mIstAktiv;
        private IContainer components;

        private HeaderMitTextFilter mHeaderMitTextFilter;

        private StammdatenFeiertagskalenderGrid mGrid;

        public StammdatenFeiertagskalenderGridMitHeader()
        {
            InitializeComponent();
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            mGrid.Aktivieren(pKontext, pBesitzer);

            // The grid is activated first, so the controller wraps a grid that already has the
            // context. AktualisiereListe then fills it.
            mGuiController = new GuiControllerStammdatenFeiertagskalender(pKontext, mGrid);
            mGuiController.AktualisiereListe();
        }

        public override void DeAktivieren()
        {
            // The null check covers deactivation without a prior activation. Layout settings are
            // saved before the controller is deactivated and disposed.
            if (mGuiController != null)
            {
                mGuiController.SpeichereLayoutEinstellungen();
                mGuiController.DeAktivieren();
                mGuiController.Dispose();
            }

            base.DeAktivieren();
        }

        public override void SetzeFokus()
        {
            mGrid.SetzeFokus();
        }

        public override void Aktualisiere()
        {
            // The old context is disposed before KontextFactory builds its replacement. The
            // controller receives the new context before reloading, so the list is read through
            // it.
            if (mKontext != null)
            {
                mKontext.Dispose();
            }
            mKontext = KontextFactory.Neu(WinUI.KontextDaten);

            mGuiController.Kontext = mKontext;

            mGuiController.AktualisiereListe();

            base.Aktualisiere();
        }

        public override void FügeObservableHinzu(IObservable pObservable)
        {
            base.FügeObservableHinzu(pObservable);
            mGuiController.FügeObservableHinzu(pObservable);
            mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }

        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            if (!mIstAktiv || pQuelle == null)
            {
                return;
            }

            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    pQuelle.SelektiereAlleEinträge();
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    Aktualisiere();
                    break;
                // This action is consumed here without effect and is not forwarded to the
                // decorator.
                case ViewAktionAngefordertEventArgs.AktionWert.NeuerFeiertagskalender:
                    break;
                default:
                    // Any action not handled above is executed by a decorator wrapping the
                    // requesting view.
                    var lDekorator = new ArbeitsbereichDecorator(pQuelle, null);
                    lDekorator.FühreAktionAus(pArgumente);
                    break;
            }
        }

        public bool IstAktiv
        {
            get
            {
                return mIstAktiv;
            }
            set
            {
                mIstAktiv = value;

                if (mGuiController != null)
                {
                    mGuiController.FühreAktionenAus = value;
                }

                // Only clearing the flag touches the grid. Setting it to true does not rebind
                // data; that happens on the next Aktualisiere or Aktivieren.
                if (!value)
                {
                    mGrid.EntferneDatenquelle();
                }
            }
        }

        public bool SindDatenGültig
        {
            get
            {
                try
                {
                    // The check runs only when editing is a valid action for the list view. Open
                    // edits are ended, then the save rules are checked against the selected entry.
                    // With no controller or no edit action, the result is simply true.
                    if (mGuiController != null && (mGuiController.LiefereGültigeAktionen(mGuiController.ListeView).
                                                       Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren)))
                    {
                        mGuiController.ListeView.BeendeBearbeiten();
                        mGuiController.PrüfeRegelnSpeichern(mGuiController.ListeView.LiefereSelektiertenEintrag<IDatenObjekt>());
                    }

                    return true;
                }
                catch (Exception)
                {
                    // Any exception from ending the edit or from the rule check marks the data as
                    // invalid.
                    return false;
                }
            }
        }

        #region Component Designer generated code

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Docking, sizes and text come from the resource file via ApplyResources. Both the grid
        /// and the filter are persisted, while the filter row and column chooser stay hidden.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenFeiertagskalenderGridMitHeader));
            this.mHeaderMitTextFilter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HeaderMitTextFilter();
            this.mGrid = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.StammdatenFeiertagskalenderGrid();
            this.SuspendLayout();
            //
            // mHeaderMitTextFilter
            //
            this.mHeaderMitTextFilter._Bild = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.feiertagskalender_32;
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
            // StammdatenFeiertagskalenderGridMitHeader
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mGrid);
            this.Controls.Add(this.mHeaderMitTextFilter);
            this.Name = "StammdatenFeiertagskalenderGridMitHeader";
            this.ResumeLayout(false);
        }
    }
}
