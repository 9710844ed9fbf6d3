using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Infragistics.Win.UltraWinStatusBar;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Kunden Grid-Liste innerhalb eines <see cref="GroupBox"/> mit <see cref="HeaderMitTextFilter"/> Header
    /// </summary>
    public partial class KundenGridMitHeader : BasisControl
    {
        private IGuiController mGuiController;

        /// <summary>
        /// Erstellt eine neue <see cref="KundenGridMitHeader"/> Instanz.
        /// </summary>
        public KundenGridMitHeader()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Liefert oder setzt eine Wert, der angibt, ob die Statuszeile sichtbar ist oder nicht.
        /// </summary>
        [Browsable(true), DefaultValue(true)]
        public bool _StatusZeileSichtbar
        {
            get { return this.mUltraStatusBar.Visible; }
            set { this.mUltraStatusBar.Visible = value;}
        }

        /// <see cref="Interfaces.IView.Aktivieren(IKontext, IView)"/>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            mHeader.Aktivieren(pKontext,pBesitzer);
            mGrid.Aktivieren(pKontext, pBesitzer);

            // Unlike the address control, the header's text filter is the only filter, and the
            // list is always used for single selection.
            mGuiController = new GuiControllerKunden(pKontext, mHeader.TextFilterView, mGrid, ListeViewVerwendung.EinzelSelektion);
            mGuiController.FordertAktionAn += new ViewAktionAngefordertEventHandler(mGuiController_FordertAktionAn);
            // The list is loaded right away during activation, so the status line shows the count
            // from the start.
            mGuiController.AktualisiereListe();

            this.AktualisiereStatuszeile();
        }

        private void mGuiController_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            if (pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert)
            {
                this.AktualisiereStatuszeile();
            }

            // Nun wird die Aktion nach oben weiter delegiert:
            this.OnAktionAngefordert(this, pParameter);
        }

        /// <summary>
        /// Entfernt alle an die Liste angehefteten Filterkriterien.
        /// </summary>
        public void EntferneFilterkriterien()
        {
            this.mGrid.EntferneFilterkriterien();
        }
        
        /// <summary>
        /// Liefert die <see cref="IFilterView"/> als Schnittstelle zur Datenquelle des <see cref="BasisGrid"/>
        /// </summary>
        public IFilterView Filter
        {
            get { return mHeader.TextFilterView; }
        }

        /// <summary>
        /// Liefert die <see cref="BasisGrid"/>, die alle Entitäten anzeigt (ReadOnly).
        /// </summary>
        public BasisGrid Liste
        {
            get { return mGrid; }
        }

        /// <see cref="IView.SetzeFokus()"/>
        public override void SetzeFokus()
        {
            this.mGrid.SetzeFokus();
        }

        private void AktualisiereStatuszeile()
        {
            System.Collections.Generic.List<IDatenObjekt> lListe = mGrid.LiefereEinträge<IDatenObjekt>();
            this.mUltraStatusBar.Panels[0].Text = String.Format("{0}: {1}", Properties.Strings.Elemente, lListe.Count.ToString("n0"));
        }

        #region IView

        /// <see cref="IView.DeAktivieren()"/>
        public override void DeAktivieren()
        {
            if (this.mGuiController != null)
            {
                this.mGuiController.SpeichereLayoutEinstellungen();
                this.mGuiController.DeAktivieren();
                // The controller's event handler is not removed here before it is disposed.
                this.mGuiController.Dispose();
            }

            base.DeAktivieren();
        }

        /// <see cref="IView.Aktualisiere()"/>
        public override void Aktualisiere()
        {
            // This needs Aktivieren to have run first, because mGuiController is null before that.
            this.mGuiController.AktualisiereListe();
            this.AktualisiereStatuszeile();

            base.Aktualisiere();
        }

        /// <see cref="IView.LiefereSelektiertenEintrag()"/>
        public override T LiefereSelektiertenEintrag<T>()
        {
            return mGrid.LiefereSelektiertenEintrag<T>();
        }
        
        /// <see cref="IView.SelektiereEintrag(IDatenObjekt)"/>
        public override void SelektiereEintrag(IDatenObjekt pObjekt)
        {
            this.mGrid.SelektiereEintrag(pObjekt);
        }

        /// <see cref="IView.SelektiereErstenEintrag()"/>
        public override void SelektiereErstenEintrag()
        {
            // On an empty list nothing is selected and no error is raised.
            System.Collections.Generic.List<IDatenObjekt> lListe = mGrid.LiefereEinträge<IDatenObjekt>();
            if(lListe.Count > 0)
            {
                this.mGrid.SelektiereEintrag(lListe[0]);
            }
        }

        #region GuiController

        /// <see cref="IView.GuiController"/>
        public override IGuiController GuiController
        {
            get { return mGuiController; }
        }

        #endregion

        #endregion
    }
}
