/*
 * Lists the steps of one task for viewing and editing. The entries come from the task's own step
 * collection and are sorted by BcAktivitätsschritt. Creating and deleting a step also go through
 * that class, using the controller's context. Access rights are those the logged-in user has on
 * the task.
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
    /// Die Schritte (Verlauf) einer Aktivität, in der Liste bearbeitet.
    /// </summary>
    public class GuiControllerAktivitätsschritte : GuiControllerStammdatenListe<Aktivitaetsschritt>
    {
        readonly TTask mAktivität;

        /// <summary>
        /// The shorter constructors pass null for the missing filter view and list view, and all of
        /// them end in the full constructor.
        /// </summary>
        public GuiControllerAktivitätsschritte(IKontext pKontext, TTask pAktivität)
            : this(pKontext, null, null, pAktivität)
        {
        }

        public GuiControllerAktivitätsschritte(IKontext pKontext, IListeView pListeView, TTask pAktivität)
            : this(pKontext, null, pListeView, pAktivität)
        {
        }

        public GuiControllerAktivitätsschritte(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, TTask pAktivität)
            : base(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten, true)
        {
            mAktivität = pAktivität;
        }

        protected override List<Aktivitaetsschritt> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // Without a task, the list stays empty instead of failing.
            if (mAktivität == null)
            {
                return new List<Aktivitaetsschritt>();
            }
            // The steps are copied into a new list before sorting, so the task's collection itself
            // is not handed out.
            return BcAktivitätsschritt.Sortiere(new List<Aktivitaetsschritt>(mAktivität.Aktivitätsschritte));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcAktivitätsschritt(mKontext);
        }

        protected override Aktivitaetsschritt ErzeugeNeuenEintrag()
        {
            return BcAktivitätsschritt.Erzeuge(mKontext, mAktivität);
        }

        protected override void Lösche(Aktivitaetsschritt pEintrag)
        {
            BcAktivitätsschritt.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // The same prompt is shown whether one entry or several are deleted.
            return Strings.VerlaufLöschen;
        }

        protected override IZugriffsController Zugriff
        {
            // Rights come from the task, not from the individual step, so every step in the list
            // shares them.
            get { return mKontext.AngemeldeterBenutzer.LiefereZugriffsController(mAktivität); }
        }
    }
}
