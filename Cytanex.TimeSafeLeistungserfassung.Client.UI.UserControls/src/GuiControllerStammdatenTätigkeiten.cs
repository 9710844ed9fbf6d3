/*
 * Connects the master-activity list to BcTätigkeitStammdaten. Besides fetching, sorting, creating
 * and deleting entries, it declares a detail dialog, so each activity is edited in a DetailDialog
 * that shows StammdatenTätigkeitDetail. The request NeueStammdatenTätigkeit is rewritten to the
 * generic Neu before it reaches the base handler. All other requests are passed to the base
 * unchanged.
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
    /// Liste der Stammtätigkeiten; jede wird im Detail-Dialog bearbeitet.
    /// </summary>
    public class GuiControllerStammdatenTätigkeiten : GuiControllerStammdatenListe<TMasterActivity>
    {
        /// <summary>
        /// The shorter constructors chain down to the four-argument one. They fill in null for
        /// missing views and AnzeigenBearbeiten as the usage.
        /// </summary>
        public GuiControllerStammdatenTätigkeiten(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerStammdatenTätigkeiten(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        public GuiControllerStammdatenTätigkeiten(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        /// <summary>
        /// Every constructor ends here, passing false as the last base argument.
        /// </summary>
        public GuiControllerStammdatenTätigkeiten(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TMasterActivity> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // Liefere applies the filter criteria, and Sortiere orders the result before display.
            return BcTätigkeitStammdaten.Sortiere(BcTätigkeitStammdaten.Liefere(mKontext, pFilterkriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcTätigkeitStammdaten(mKontext);
        }

        protected override TMasterActivity ErzeugeNeuenEintrag()
        {
            // Creates a single new activity through BcTätigkeitStammdaten.Erzeuge.
            return BcTätigkeitStammdaten.Erzeuge(mKontext);
        }

        protected override void Lösche(TMasterActivity pEintrag)
        {
            BcTätigkeitStammdaten.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // The same prompt is returned whether one or several activities are selected.
            return Strings.TätigkeitLöschen;
        }

        public override bool HatDetailDialog
        {
            // This is always true, so this list has a detail dialog, which ErzeugeDetailDialog
            // builds and ZeigeHauptDetailView fills.
            get { return true; }
        }

        protected override IView ErzeugeDetailDialog()
        {
            // A fresh dialog is created on each call.
            return new DetailDialog();
        }

        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            // The main view placed inside the dialog is StammdatenTätigkeitDetail.
            ZeigeDetailView<StammdatenTätigkeitDetail>(pDetailDialogView);
        }

        /// <summary>
        /// NeueStammdatenTätigkeit wird zur allgemeinen Aktion Neu an der Liste, so dass der Eintrag über den Ablauf der Basis entsteht.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // With FühreAktionenAus false, the special request is not rewritten and passes to the
            // base as it is.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeueStammdatenTätigkeit)
            {
                // The list view is passed as the source, so Neu is handled against the list even
                // when another view requested it.
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                // Returning stops the original request from also reaching the base.
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }
    }
}
