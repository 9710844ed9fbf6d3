/*
 * Controls the list of time entries (TTimeService), each edited in a detail dialog that shows
 * EigenschaftenDetail. How a new entry is made depends on mStempelfunktionenAktiv, which is set
 * through the interface, and on the activity of the source object. The request NeuerZeiteintrag is
 * turned into the generic Neu so that creation runs through the base flow. Multiple entries are
 * made by a child controller, and AktualisiereListeAusDB fills the list view for one day and one
 * staff member without going through the filter view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Liste der Zeitleistungen; jede wird im Detail-Dialog bearbeitet.
    /// </summary>
    public class GuiControllerZeiteinträge : GuiControllerStammdatenListe<TTimeService>, IGuiControllerZeiteinträge
    {
        public GuiControllerZeiteinträge(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerZeiteinträge(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        public GuiControllerZeiteinträge(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        public GuiControllerZeiteinträge(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TTimeService> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            return BcZeiteintrag.Liefere(mKontext, pFilterkriterien);
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcZeiteintrag(mKontext);
        }

        protected override TTimeService ErzeugeNeuenEintrag()
        {
            // The cast of null to TActivity selects the overload that takes an activity and a
            // stamp flag. Without stamp functions the plain overload is used.
            return mStempelfunktionenAktiv ? BcZeiteintrag.Erzeuge(mKontext, (TActivity)null, true) : BcZeiteintrag.Erzeuge(mKontext);
        }

        /// <summary>
        /// Ein neuer Zeiteintrag erhält die Tätigkeit des Ausgangsobjekts (Tätigkeit, Tätigkeitsknoten des Projektbaums oder
        /// der im Detail gezeigte, auch noch ungespeicherte Zeiteintrag).
        /// </summary>
        public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
        {
            // The first matching type wins. A project tree node or a time entry can still carry a
            // null activity, and in that case the code falls back to the base's parameterless
            // ErzeugeEintrag. Example: a TStructure node without an activity leads to
            // ErzeugeEintrag().
            TActivity lTätigkeit = pAusObjekt as TActivity ?? (pAusObjekt as TStructure)?.TActivity ?? (pAusObjekt as TTimeService)?.TActivity;
            return lTätigkeit == null ? ErzeugeEintrag() : BcZeiteintrag.Erzeuge(mKontext, lTätigkeit, mStempelfunktionenAktiv);
        }

        protected override void Lösche(TTimeService pEintrag)
        {
            BcZeiteintrag.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // The plural text is used for several entries and the singular text for one.
            return pMehrereEinträge ? Strings.ZeiteinträgeLöschen : Strings.ZeiteintragLöschen;
        }

        /// <summary>
        /// Die Frage nach einem Eintrag nennt seine Tätigkeit, seinen Mitarbeiter und sein Datum.
        /// </summary>
        protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, bool pMehrereEinträge)
        {
            TTimeService lEintrag = pObjekt as TTimeService;
            // For several entries, or for an object that is not a time entry, the base's generic
            // prompt is shown.
            if (pMehrereEinträge || lEintrag == null)
            {
                return base.ZeigeLöschAbfrage(pObjekt, pBesitzer, pMehrereEinträge);
            }
            // The activity name gets quotes and a trailing space, for example "Planung" followed
            // by a space. When there is no activity this part is empty, so the sentence still
            // reads correctly.
            string lTätigkeit = lEintrag.Tätigkeit == null ? string.Empty : "\"" + lEintrag.Tätigkeit.StrDesignation + "\" ";
            // Strings.ZeiteintragLöschen serves here as a format string with three placeholders:
            // the activity, the employee's full name (null when there is no employee) and the
            // date.
            return Meldungen.ZeigeJaNeinMeldung(pBesitzer, string.Format(Strings.ZeiteintragLöschen, lTätigkeit, lEintrag.TEmployee?.GanzerName, lEintrag.Datum));
        }

        protected override IZugriffsController Zugriff
        {
            get { return mKontext.AngemeldeterBenutzer.ZugriffLeistungen; }
        }

        public override bool HatDetailDialog
        {
            // Always true, so editing an entry opens the dialog built by ErzeugeDetailDialog.
            get { return true; }
        }

        protected override IView ErzeugeDetailDialog()
        {
            return new DetailDialog();
        }

        /// <summary>
        /// Das Detail des Zeiteintrags zeigt seine Eigenschaften zum Bearbeiten.
        /// </summary>
        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            ZeigeDetailView<EigenschaftenDetail>(pDetailDialogView);
        }

        protected override bool IstLeistungslisteEinesProjekts
        {
            get { return true; }
        }

        /// <summary>
        /// NeuerZeiteintrag wird zur allgemeinen Aktion Neu an der Liste, so dass der Eintrag über den Ablauf der Basis entsteht.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // The request is rerouted only while FühreAktionAus holds. Its source is replaced by
            // mListeView, and the return keeps the base from also handling the original
            // NeuerZeiteintrag request. Otherwise the request goes to the base unchanged.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeuerZeiteintrag)
            {
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }

        #region IGuiControllerZeiteinträge

        /// <summary>
        /// Set only through the write-only property below and false until then. It is read by both
        /// creation paths.
        /// </summary>
        bool mStempelfunktionenAktiv;

        /// <summary>
        /// Mit Stempelfunktionen entsteht ein neuer Zeiteintrag als Stempeleintrag (Beginn jetzt).
        /// </summary>
        public bool StempelfunktionenAktiv
        {
            set { mStempelfunktionenAktiv = value; }
        }

        /// <summary>
        /// Zeigt einen neuen mehrfachen Zeiteintrag (dieselbe Tätigkeit an mehreren Tagen) im Detail.
        /// </summary>
        public void NeuerMehrfacherZeiteintrag(TActivity pTätigkeit)
        {
            // The child controller receives this controller and is disposed when the detail has
            // closed.
            using (GuiControllerZeiteintragMehrfach lController = new GuiControllerZeiteintragMehrfach(mKontext, this))
            {
                lController.ZeigeDetail(lController.ErzeugeEintrag(pTätigkeit), mListeView, false, false);
            }
            // The list is reloaded afterwards so that entries saved in the multi-day dialog
            // appear.
            AktualisiereListe();
        }

        /// <summary>
        /// Lädt die Zeiteinträge des Mitarbeiters am Tag (mit pTätigkeitsID &gt; 0 nur die dieser Tätigkeit) aus
        /// der Datenbank in die Liste.
        /// </summary>
        public void AktualisiereListeAusDB(DateTime pDatum, int pMitarbeiterID, int pTätigkeitsID)
        {
            // The criteria start from an empty set, so whatever the filter view currently holds is
            // ignored.
            Filterkriterien lKriterien = Filterkriterien.LeereListe;
            // The same date is used for both bounds, and .Date drops the time. A value of 14:30 on
            // a day therefore covers that whole day.
            lKriterien.FügeHinzu(FilterkriteriumArt.DatumVon, pDatum.Date);
            lKriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pDatum.Date);
            lKriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pMitarbeiterID);
            // A value of 0 or less leaves the activity open, so all entries of the staff member on
            // that day are loaded.
            if (pTätigkeitsID > 0)
            {
                lKriterien.FügeHinzu(FilterkriteriumArt.Tätigkeit, pTätigkeitsID);
            }
            // The result goes straight into the list view. LiefereEinträge and the filter view are
            // bypassed.
            mListeView.SetzeDatenquelle(BcZeiteintrag.Liefere(mKontext, lKriterien));
            mListeView.AktualisiereDarstellung(false);
        }

        #endregion
    }
}
