/*
 * Combines a header with a text filter and a master-data grid into one workspace view, and wires
 * both to a GUI controller that fills the grid. Aktivieren must run first: it activates the header
 * and grid, builds the controller from the header's filter view and the grid, and loads the list.
 * Aktualisiere swaps in a fresh context and reloads. IstAktiv gates incoming view actions and,
 * when switched off, detaches the grid's data source, while DeAktivieren saves the layout and
 * disposes the controller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class StammdatenMWSTSchlüsselGridMitHeader : BasisControl, IArbeitsbereichView
    {
        #region private Felder

        /// <summary>
        /// Created in Aktivieren and null before that, so Aktualisiere and FügeObservableHinzu
        /// depend on Aktivieren having run first.
        /// </summary>
        private IGuiController mGuiController;

        /// <summary>
        /// Changed only through IstAktiv; while it is false, ViewHatAktionAngefordert ignores every
        /// action.
        /// </summary>
        private bool mIstAktiv;

        private IContainer components;

        private HeaderMitTextFilter mHeader;

        private StammdatenMWSTSchlüsselGrid mGrid;

        #endregion private Felder

        #region Eigenschaften

        [Browsable(true)]
        public bool _HeaderSichtbar
        {
            get
            {
                return mHeader.Visible;
            }

            set
            {
                mHeader.Visible = value;
            }
        }

        #endregion Eigenschaften

        public StammdatenMWSTSchlüsselGridMitHeader()
        {
            InitializeComponent();
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            mHeader.Aktivieren(pKontext, pBesitzer);
            mGrid.Aktivieren(pKontext, pBesitzer);

            // The controller receives both the header's text filter view and the grid, so filter
            // input and list loading meet in one object; each activation builds a new controller.
            mGuiController = new GuiControllerStammdatenMWSTSchlüssel(pKontext, mHeader.TextFilterView, mGrid);
            mGuiController.AktualisiereListe();
        }

        public override void Aktualisiere()
        {
            // The old context is disposed before it is replaced, and the controller is then
            // pointed at the new one so that the following reload uses it.
            if (mKontext != null)
                mKontext.Dispose();

            mKontext = KontextFactory.Neu(WinUI.KontextDaten);
            mGuiController.Kontext = mKontext;
            mGuiController.AktualisiereListe();

            base.Aktualisiere();
        }

        public override void DeAktivieren()
        {
            if (mGuiController != null)
            {
                // Layout is saved before the controller is deactivated and disposed; the field is
                // not reset to null afterwards.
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

        public override void FügeObservableHinzu(IObservable pObservable)
        {
            base.FügeObservableHinzu(pObservable);

            mGuiController.FügeObservableHinzu(pObservable);
            // Raises a selection-change action on the grid right after the observable is
            // registered with the base view and the controller.
            mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }

        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            if (!mIstAktiv || pQuelle == null)
                return;

            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    {
                        Aktualisiere();
                        break;
                    }
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    {
                        pQuelle.SelektiereAlleEinträge();
                        break;
                    }
                default:
                    {
                        // Any action other than refresh or select-all goes to a decorator that
                        // wraps the source view; a new decorator is built for each action, with
                        // null as its second argument.
                        ArbeitsbereichDecorator lArbeitsbereich = new ArbeitsbereichDecorator(pQuelle, null);

                        lArbeitsbereich.FühreAktionAus(pArgumente);

                        break;
                    }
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
                    mGuiController.FühreAktionenAus = value;

                // Switching the view off also detaches the grid's data source, but switching it on
                // does not reattach one.
                if (!value)
                    mGrid.EntferneDatenquelle();
            }
        }

        public bool SindDatenGültig
        {
            get
            {
                // Always true, whatever the grid holds.
                return true;
            }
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StammdatenMWSTSchlüsselGridMitHeader));
            mHeader = new HeaderMitTextFilter();
            mGrid = new StammdatenMWSTSchlüsselGrid();
            SuspendLayout();
            //
            // mHeader
            //
            mHeader._Bild = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.mehrwertsteuer_32;
            mHeader._ErweiterterFilter = false;
            mHeader._Filter = false;
            mHeader._FilterDockStyle = DockStyle.Right;
            resources.ApplyResources(mHeader, "mHeader");
            mHeader._FilterSize = new Size(259, 22);
            mHeader._FilterZurücksetzen = false;
            mHeader._Schriftart = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            mHeader.AktiveDetailView = null;
            mHeader.BackColor = Color.Transparent;
            mHeader.Cursor = Cursors.Default;
            mHeader.Kontext = null;
            mHeader.Mauszeiger = Cursors.Default;
            mHeader.Name = "mHeader";
            mHeader.OriginalObjekt = null;
            //
            // mGrid
            //
            mGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
            mGrid.AktiveDetailView = null;
            mGrid.Cursor = Cursors.Default;
            mGrid.DetailDialog = null;
            resources.ApplyResources(mGrid, "mGrid");
            mGrid.FilterIstPersistent = true;
            mGrid.Kontext = null;
            mGrid.LayoutIstPersistent = true;
            mGrid.Mauszeiger = Cursors.Default;
            mGrid.Name = "mGrid";
            mGrid.OriginalObjekt = null;
            mGrid.ViewCursor = Cursors.Default;
            mGrid.ZeigeColumnChooser = false;
            mGrid.ZeigeFilter = false;
            //
            // StammdatenMWSTSchlüsselGridMitHeader
            //
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(mGrid);
            Controls.Add(mHeader);
            Name = "StammdatenMWSTSchlüsselGridMitHeader";
            ResumeLayout(false);
        }
    }
}
