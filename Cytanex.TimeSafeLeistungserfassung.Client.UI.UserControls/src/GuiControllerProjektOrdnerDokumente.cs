/*
 * Shows and edits, as a list, the folders and documents of one project fixed at construction.
 * Entries are copied from the project's OrdnerUndDokumente collection, creation and deletion go
 * through BcProjektOrdnerDokument, and rights come from the project's own access controller.
 * NeuesDokument is turned into the base's Neu action on the list view, so new entries follow the
 * base's creation path.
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
    /// Die Ordner und Dokumente (Verknüpfungen) eines Projekts, in der Liste bearbeitet.
    /// </summary>
    public class GuiControllerProjektOrdnerDokumente : GuiControllerStammdatenListe<TProjectDocument>
    {
        /// <summary>
        /// Project whose folders and documents are shown; when it is null the list is empty.
        /// </summary>
        readonly TProject mProjekt;

        public GuiControllerProjektOrdnerDokumente(IKontext pKontext, TProject pProjekt)
            : this(pKontext, null, null, pProjekt)
        {
        }

        public GuiControllerProjektOrdnerDokumente(IKontext pKontext, IListeView pListeView, TProject pProjekt)
            : this(pKontext, null, pListeView, pProjekt)
        {
        }

        /// <summary>
        /// Always AnzeigenBearbeiten, and true as the last base argument, like the other
        /// controllers here bound to a parent object.
        /// </summary>
        public GuiControllerProjektOrdnerDokumente(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, TProject pProjekt)
            : base(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten, true)
        {
            mProjekt = pProjekt;
        }

        protected override List<TProjectDocument> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            if (mProjekt == null)
            {
                return new List<TProjectDocument>();
            }
            // The filter criteria are ignored and nothing is sorted; the project's collection is
            // copied into a new list in its own order.
            return new List<TProjectDocument>(mProjekt.OrdnerUndDokumente);
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcProjektOrdnerDokument(mKontext);
        }

        protected override TProjectDocument ErzeugeNeuenEintrag()
        {
            // A new entry is created for the held project with an empty string and true as its
            // other arguments.
            return BcProjektOrdnerDokument.Erzeuge(mKontext, string.Empty, mProjekt, true);
        }

        protected override void Lösche(TProjectDocument pEintrag)
        {
            BcProjektOrdnerDokument.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            return Strings.ProjektDokumentLöschen;
        }

        protected override IZugriffsController Zugriff
        {
            // Rights come from the access controller for this particular project.
            get { return mKontext.AngemeldeterBenutzer.LiefereZugriffsController(mProjekt); }
        }

        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Only while FühreAktionenAus is true; the list view is then passed as the source so
            // the base treats it as Neu from the list.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeuesDokument)
            {
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }
    }
}
