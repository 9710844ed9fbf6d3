using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

using System.ComponentModel;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Eine Liste mit Titel und Textfilter darüber (wie <see cref="KundenGridMitHeader"/>), für Ansichten, deren
    /// Designer-Datei fehlt: die Ableitung nennt den Controller, der die Liste füllt; seine Aktionen gehen an die
    /// Beobachter dieser Ansicht.
    /// </summary>
    public abstract class ListeMitTextfilter<TListe> : BasisControl where TListe : BasisGrid, new()
    {
        protected readonly HeaderMitTextFilter mHeader = new HeaderMitTextFilter();
        protected readonly TListe mListe = new TListe();
        protected IGuiController mGuiController;
        bool mIstAktiv = true;

        protected ListeMitTextfilter()
        {
            SuspendLayout();
            mListe.Dock = DockStyle.Fill;
            mHeader.Dock = DockStyle.Top;
            Controls.Add(mListe);
            Controls.Add(mHeader);
            ResumeLayout(true);
        }

        /// <summary>
        /// Der Controller der Liste (mit dem Textfilter als Filter).
        /// </summary>
        protected abstract IGuiController ErzeugeGuiController(IKontext pKontext, IFilterView pFilterView, IListeView pListeView);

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
                    mGuiController.FühreAktionenAus = value;
                }
            }
        }

        public IFilterView Filter
        {
            get { return mHeader.TextFilterView; }
        }

        public override IGuiController GuiController
        {
            get { return mGuiController; }
        }

        public void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
        {
            mHeader.TextFilterView.SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium);
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            mHeader.Aktivieren(pKontext, pBesitzer);
            mListe.Aktivieren(pKontext, pBesitzer);
            mGuiController = ErzeugeGuiController(pKontext, mHeader.TextFilterView, mListe);
            mGuiController.FühreAktionenAus = mIstAktiv;
            mGuiController.FordertAktionAn += GuiController_FordertAktionAn;
            mGuiController.AktualisiereListe();
        }

        /// <summary>
        /// Aktionen des Controllers gehen an die Beobachter dieser Ansicht.
        /// </summary>
        protected virtual void GuiController_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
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
                mGuiController.FordertAktionAn -= GuiController_FordertAktionAn;
                mGuiController.SpeichereLayoutEinstellungen();
                mGuiController.DeAktivieren();
                mGuiController.Dispose();
                mGuiController = null;
            }
            mListe.DeAktivieren();
            mHeader.DeAktivieren();
            base.DeAktivieren();
        }

        public override void SetzeFokus()
        {
            mListe.SetzeFokus();
        }

        public override T LiefereSelektiertenEintrag<T>()
        {
            return mListe.LiefereSelektiertenEintrag<T>();
        }

        public override void SelektiereEintrag(IDatenObjekt pObjekt)
        {
            mListe.SelektiereEintrag(pObjekt);
        }
    }

    /// <summary>
    /// Die Organisationen zur Auswahl (Organisations-Selektionsdialog).
    /// </summary>
    public class OrganisationenGridMitFilter : ListeMitTextfilter<OrganisationenGrid>
    {
        protected override IGuiController ErzeugeGuiController(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
        {
            return new GuiControllerOrganisationen(pKontext, pFilterView, pListeView, ListeViewVerwendung.EinzelSelektion);
        }

        [Browsable(false)]
        public Daten.TOrganization SelektierteOrganisationInGrid
        {
            get { return LiefereSelektiertenEintrag<Daten.TOrganization>(); }
        }
    }

    /// <summary>
    /// Die Textvorlagen zur Art des aufrufenden Textfeldes; ein Doppelklick übernimmt die Vorlage in das Textfeld und
    /// schliesst die Auswahl.
    /// </summary>
    public class StammdatenTextvorlagenGridMitFilter : ListeMitTextfilter<StammdatenTextvorlagenGrid>
    {
        protected override IGuiController ErzeugeGuiController(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
        {
            ITextvorlagenSelektion lAufrufer = mBesitzer as ITextvorlagenSelektion;
            if (lAufrufer != null)
            {
                pFilterView.SetzeFilterkriterium(FilterkriteriumArt.TextvorlagenArt, new Filterkriterium((int)lAufrufer.EntitätsCodeTextvorlage));
            }
            return new GuiControllerStammdatenTextvorlagen(pKontext, pFilterView, pListeView, ListeViewVerwendung.Textauswahl);
        }

        protected override void GuiController_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            ITextvorlagenSelektion lAufrufer = mBesitzer as ITextvorlagenSelektion;
            Daten.TMasterTextTemplate lVorlage = mListe.LiefereSelektiertenEintrag<Daten.TMasterTextTemplate>();
            if (pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.BehandleDoppelklick && lAufrufer != null && lVorlage != null)
            {
                lAufrufer.SetzeTextAusTextvorlage(lVorlage);
                UIHilfsfunktionen.SchliesseDialog(this);
                return;
            }
            base.GuiController_FordertAktionAn(pQuelle, pParameter);
        }
    }
}

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    using System.Collections.Generic;
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

    /// <summary>
    /// Die Treffer einer Suche (Suchdialog) in einem eigenen Kontext; die Kriterien (Suchbegriff, Bereich) setzt der
    /// Dialog, Aktualisiere sucht.
    /// </summary>
    public class SuchresultatGridMitFilter : ListeMitTextfilter<SuchresultatGrid>
    {
        ListeViewVerwendung mVerwendung = ListeViewVerwendung.EinzelSelektion;

        /// <summary>
        /// Die Treffer kommen von search.ch (<see cref="GuiControllerSearchCH"/>) statt aus der eigenen Datenbank; vor
        /// Aktivieren zu setzen.
        /// </summary>
        public bool SearchCH { get; set; }

        protected override IGuiController ErzeugeGuiController(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
        {
            if (SearchCH)
            {
                return new GuiControllerSearchCH(pKontext, pFilterView, pListeView, mVerwendung);
            }
            return new GuiControllerSuche(pKontext, pFilterView, pListeView);
        }

        /// <summary>
        /// Aktiviert die Trefferliste in einem eigenen Kontext für die Verwendung (Anzeige oder Auswahl); mit
        /// pZeigeFilter ist der Textfilter über der Liste sichtbar.
        /// </summary>
        public void Aktivieren(IView pBesitzer, ListeViewVerwendung pVerwendung, bool pZeigeFilter)
        {
            mHeader.Visible = pZeigeFilter;
            mVerwendung = pVerwendung;
            Aktivieren(pBesitzer);
            mListe.Initialisiere(pVerwendung);
        }

        /// <summary>
        /// Die gefundenen Treffer.
        /// </summary>
        public List<ISuchresultat> Suchresultate
        {
            get { return mListe.LiefereEinträge<ISuchresultat>(); }
        }
    }
}
