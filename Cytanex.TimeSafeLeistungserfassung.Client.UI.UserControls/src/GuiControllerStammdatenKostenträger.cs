/*
 * Controller for the cost-unit list, edited inline. Loading, creating, deleting and rule checks
 * each go to BcKostenträger with this controller's context. The specific NeuerKostenträger action
 * is rewritten to the base's Neu, sent with the list view as its source. With no detail dialog,
 * Enter does not open a dialog and Eigenschaften is not offered.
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
    /// Liste der Kostenträger, in der Liste bearbeitet.
    /// </summary>
    public class GuiControllerStammdatenKostenträger : GuiControllerStammdatenListe<TCostUnit>
    {
        /// <summary>
        /// Missing views become null; the chain ends in the four-argument form.
        /// </summary>
        public GuiControllerStammdatenKostenträger(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerStammdatenKostenträger(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        /// <summary>
        /// AnzeigenBearbeiten is used when the caller names no use.
        /// </summary>
        public GuiControllerStammdatenKostenträger(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        public GuiControllerStammdatenKostenträger(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TCostUnit> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // Filtering happens in BcKostenträger.Liefere, and its result is sorted before
            // display.
            return BcKostenträger.Sortiere(BcKostenträger.Liefere(mKontext, pFilterkriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            // Built anew for each save or delete rule check; a failed save rule activates the
            // affected cell in an inline list before the error is rethrown.
            return new BcKostenträger(mKontext);
        }

        protected override TCostUnit ErzeugeNeuenEintrag()
        {
            // The base ignores any source object, so every new cost unit starts from
            // BcKostenträger defaults.
            return BcKostenträger.Erzeuge(mKontext);
        }

        protected override void Lösche(TCostUnit pEintrag)
        {
            BcKostenträger.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // The same question is used for one or several cost units.
            return Strings.KostenträgerLöschen;
        }

        /// <summary>
        /// NeuerKostenträger wird zur allgemeinen Aktion Neu an der Liste, so dass der Eintrag über den Ablauf der Basis entsteht.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Only acts while FühreAktionenAus holds; otherwise NeuerKostenträger continues
            // unchanged to the base.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeuerKostenträger)
            {
                // Re-sent as Neu from the list view, so the base's usual creation flow runs.
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                // Prevents the original action from reaching the base too.
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }
    }
}
