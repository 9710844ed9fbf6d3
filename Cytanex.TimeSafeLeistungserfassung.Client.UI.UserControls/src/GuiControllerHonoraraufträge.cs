/*
 * Lists the fee tasks of one project, taken from the project's Honoraraufträge collection instead
 * of a query with the filter criteria, and edits each in HonorarauftragDetailDialog on the
 * properties view. Creation, deletion and access rights all hang on the project kept in mProjekt:
 * BcHonorarauftrag creates and deletes for it, and the access controller is the logged-in user's
 * controller for that project. A request for a new fee task is turned into the list's generic Neu
 * action.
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
    /// Die Honoraraufträge eines Projekts; jeder wird im Detail-Dialog bearbeitet.
    /// </summary>
    public class GuiControllerHonoraraufträge : GuiControllerStammdatenListe<TFeeTask>
    {
        /// <summary>
        /// The project whose fee tasks are listed; set once in the constructor and possibly null.
        /// </summary>
        readonly TProject mProjekt;

        /// <summary>
        /// The shorter constructors pass null for the filter view and, in the first, the list view.
        /// </summary>
        public GuiControllerHonoraraufträge(IKontext pKontext, TProject pProjekt)
            : this(pKontext, null, null, pProjekt)
        {
        }

        public GuiControllerHonoraraufträge(IKontext pKontext, IListeView pListeView, TProject pProjekt)
            : this(pKontext, null, pListeView, pProjekt)
        {
        }

        public GuiControllerHonoraraufträge(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, TProject pProjekt)
            : base(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten, true)
        {
            mProjekt = pProjekt;
        }

        protected override List<TFeeTask> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // Without a project the list is empty instead of failing; the filter criteria are
            // ignored in both branches.
            if (mProjekt == null)
            {
                return new List<TFeeTask>();
            }
            // A new list is built from the project's collection and handed to
            // BcHonorarauftrag.Sortiere, whose result becomes the entries.
            return BcHonorarauftrag.Sortiere(new List<TFeeTask>(mProjekt.Honoraraufträge));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcHonorarauftrag(mKontext);
        }

        protected override TFeeTask ErzeugeNeuenEintrag()
        {
            // A new fee task is always created for mProjekt.
            return BcHonorarauftrag.Erzeuge(mKontext, mProjekt);
        }

        protected override void Lösche(TFeeTask pEintrag)
        {
            BcHonorarauftrag.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            return Strings.HonorarauftragLöschen;
        }

        protected override IZugriffsController Zugriff
        {
            // Computed on each access from the logged-in user for this project, so the rights
            // follow the project and not a global right.
            get { return mKontext.AngemeldeterBenutzer.LiefereZugriffsController(mProjekt); }
        }

        public override bool HatDetailDialog
        {
            get { return true; }
        }

        protected override IView ErzeugeDetailDialog()
        {
            return new HonorarauftragDetailDialog();
        }

        /// <summary>
        /// Das Detail des Honorarauftrags zeigt seine Eigenschaften zum Bearbeiten (HonorarauftragDetailErweitert zeigt
        /// ihn nur an).
        /// </summary>
        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            ZeigeDetailView<EigenschaftenDetail>(pDetailDialogView);
        }

        protected override bool IstLeistungslisteEinesProjekts
        {
            get { return true; }
        }

        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Only when actions are enabled, NeuerHonorarauftrag becomes Neu sent with the list
            // view as source, so the base runs its new-entry flow as if the list had asked; the
            // return keeps the original action from reaching the base as well.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeuerHonorarauftrag)
            {
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }
    }
}
