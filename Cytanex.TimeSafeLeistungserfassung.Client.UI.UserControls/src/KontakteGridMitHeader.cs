/*
 * Combines a text-filter header docked at the top with a contacts grid filling the rest, and wires
 * both to a GuiControllerKontakte that is created on each Aktivieren. A FilterKunde set before
 * activation is passed to the header's text filter as a Kunde criterion before the controller
 * exists, so the controller's first AktualisiereListe already uses it. The controller's
 * FordertAktionAn is re-raised to this view's observers. DeAktivieren unhooks, saves the layout
 * of, deactivates and disposes the controller, then clears it, so a later Aktivieren starts with a
 * new controller.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

using System.ComponentModel;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Die Kontakte mit Titel und Textfilter darüber, wie <see cref="KundenGridMitHeader"/> für Kunden: die Liste wird
    /// vom <see cref="GuiControllerKontakte"/> gefüllt, seine Aktionen gehen an die Beobachter dieser View. Mit
    /// <see cref="FilterKunde"/> zeigt sie nur die Kontakte eines Kunden (einer Organisation).
    /// </summary>
    public class KontakteGridMitHeader : BasisControl
    {
        readonly HeaderMitTextFilter mHeader = new HeaderMitTextFilter();
        readonly KontakteGrid mGrid = new KontakteGrid();
        GuiControllerKontakte mGuiController;
        /// <summary>
        /// Holds IstAktiv while no controller exists; Aktivieren hands it to each new controller.
        /// </summary>
        bool mIstAktiv = true;

        public KontakteGridMitHeader()
        {
            // With docking, Windows Forms docks the last added control first, so the header added
            // second takes the top edge and the Fill grid takes the remaining space.
            SuspendLayout();
            mGrid.Dock = DockStyle.Fill;
            mHeader.Dock = DockStyle.Top;
            Controls.Add(mGrid);
            Controls.Add(mHeader);
            ResumeLayout(true);
        }

        /// <summary>
        /// Der Kunde, dessen Kontakte gezeigt werden (null: alle Kontakte).
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IKunde FilterKunde { get; set; }

        /// <summary>
        /// Solange <c>False</c>, führt der Controller keine Aktionen aus.
        /// </summary>
        [DefaultValue(true)]
        public bool IstAktiv
        {
            get { return mIstAktiv; }
            set
            {
                mIstAktiv = value;
                if (mGuiController != null)
                {
                    // Applies the change to a live controller at once; without one, only the field
                    // keeps it.
                    mGuiController.FühreAktionenAus = value;
                }
            }
        }

        public IFilterView Filter
        {
            get { return mHeader.TextFilterView; }
        }

        public BasisGrid Liste
        {
            get { return mGrid; }
        }

        public override IGuiController GuiController
        {
            get { return mGuiController; }
        }

        public void EntferneFilterkriterien()
        {
            mGrid.EntferneFilterkriterien();
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            mHeader.Aktivieren(pKontext, pBesitzer);
            mGrid.Aktivieren(pKontext, pBesitzer);
            if (FilterKunde != null)
            {
                // Set before the controller is built so the first list load is already limited to
                // this customer's contacts.
                mHeader.TextFilterView.SetzeFilterkriterium(FilterkriteriumArt.Kunde, new Filterkriterium(FilterKunde));
            }
            mGuiController = new GuiControllerKontakte(pKontext, mHeader.TextFilterView, mGrid, ListeViewVerwendung.EinzelSelektion);
            // Carries over an IstAktiv value set before activation.
            mGuiController.FühreAktionenAus = mIstAktiv;
            mGuiController.FordertAktionAn += GuiController_FordertAktionAn;
            mGuiController.AktualisiereListe();
        }

        void GuiController_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            // Re-raises with this control as source, so observers see the composite view rather
            // than the inner controller.
            OnAktionAngefordert(this, pParameter);
        }

        public override void Aktualisiere()
        {
            if (mGuiController != null)
            {
                mGuiController.AktualisiereListe();
            }
            base.Aktualisiere();
        }

        public override void DeAktivieren()
        {
            if (mGuiController != null)
            {
                // Detached first so the controller no longer refers to this view's handler while
                // it is torn down.
                mGuiController.FordertAktionAn -= GuiController_FordertAktionAn;
                // Layout is saved while the controller is still active, before DeAktivieren and
                // Dispose.
                mGuiController.SpeichereLayoutEinstellungen();
                mGuiController.DeAktivieren();
                mGuiController.Dispose();
                // With the field null, Aktualisiere and IstAktiv leave the controller alone until
                // the next Aktivieren.
                mGuiController = null;
            }
            mGrid.DeAktivieren();
            mHeader.DeAktivieren();
            base.DeAktivieren();
        }

        public override void SetzeFokus()
        {
            mGrid.SetzeFokus();
        }

        public override T LiefereSelektiertenEintrag<T>()
        {
            return mGrid.LiefereSelektiertenEintrag<T>();
        }

        public override void SelektiereEintrag(IDatenObjekt pObjekt)
        {
            mGrid.SelektiereEintrag(pObjekt);
        }
    }
}
