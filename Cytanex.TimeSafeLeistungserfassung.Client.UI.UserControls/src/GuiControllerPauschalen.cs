/*
 * Lists the lump sums of one project, fixed at construction, and edits each in a
 * PauschalenDetailDialog. Entries are read straight from the project's Pauschalen collection,
 * while creation and deletion go through BcPauschale and rights come from the project's own access
 * controller. It reports itself to the base as a project's service list through
 * IstLeistungslisteEinesProjekts, and turns NeuePauschale into the base's Neu on the list view.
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
    /// Die Pauschalen eines Projekts; jede wird im Detail-Dialog bearbeitet.
    /// </summary>
    public class GuiControllerPauschalen : GuiControllerStammdatenListe<TLumpSum>
    {
        /// <summary>
        /// Project whose lump sums are shown; when it is null the list is empty.
        /// </summary>
        readonly TProject mProjekt;

        public GuiControllerPauschalen(IKontext pKontext, TProject pProjekt)
            : this(pKontext, null, null, pProjekt)
        {
        }

        public GuiControllerPauschalen(IKontext pKontext, IListeView pListeView, TProject pProjekt)
            : this(pKontext, null, pListeView, pProjekt)
        {
        }

        /// <summary>
        /// Always AnzeigenBearbeiten, and true as the last base argument, like the other
        /// controllers here bound to a parent object.
        /// </summary>
        public GuiControllerPauschalen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, TProject pProjekt)
            : base(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten, true)
        {
            mProjekt = pProjekt;
        }

        protected override List<TLumpSum> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            if (mProjekt == null)
            {
                return new List<TLumpSum>();
            }
            // The filter criteria are ignored and nothing is sorted: the project's collection is
            // copied into a new list in its own order, so adding or removing items in the returned
            // list does not change the collection.
            return new List<TLumpSum>(mProjekt.Pauschalen);
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcPauschale(mKontext);
        }

        protected override TLumpSum ErzeugeNeuenEintrag()
        {
            // A new lump sum is created for the held project.
            return BcPauschale.Erzeuge(mKontext, mProjekt);
        }

        protected override void Lösche(TLumpSum pEintrag)
        {
            BcPauschale.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            return Strings.PauschaleLöschen;
        }

        protected override IZugriffsController Zugriff
        {
            // Rights come from the access controller for this particular project.
            get { return mKontext.AngemeldeterBenutzer.LiefereZugriffsController(mProjekt); }
        }

        public override bool HatDetailDialog
        {
            get { return true; }
        }

        protected override IView ErzeugeDetailDialog()
        {
            return new PauschalenDetailDialog();
        }

        /// <summary>
        /// Die Pauschale wird in ihrem Detail bearbeitet (PauschaleDetailErweitert zeigt sie nur an).
        /// </summary>
        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            ZeigeDetailView<PauschaleDetail>(pDetailDialogView);
        }

        /// <summary>
        /// Returns true here, unlike the other list controllers in this group, which do not
        /// override it.
        /// </summary>
        protected override bool IstLeistungslisteEinesProjekts
        {
            get { return true; }
        }

        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Only while FühreAktionenAus is true; the list view is then passed as the source so
            // the base treats it as Neu from the list.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeuePauschale)
            {
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }
    }
}
