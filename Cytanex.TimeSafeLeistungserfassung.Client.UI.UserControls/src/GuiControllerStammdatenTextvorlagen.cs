/*
 * Connects the text-template master-data list to BcTextvorlage. The overrides fetch, create and
 * delete entries and build the delete prompt, while GuiControllerStammdatenListe runs the list.
 * There is no detail dialog, so editing happens in the list. The request NeueTextvorlage is
 * rewritten to the generic Neu before reaching the base handler.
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
    /// Liste der Textvorlagen, in der Liste bearbeitet.
    /// </summary>
    public class GuiControllerStammdatenTextvorlagen : GuiControllerStammdatenListe<TMasterTextTemplate>
    {
        /// <summary>
        /// The shorter constructors chain down to the four-argument one. They default the views to
        /// null and the usage to AnzeigenBearbeiten.
        /// </summary>
        public GuiControllerStammdatenTextvorlagen(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerStammdatenTextvorlagen(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        public GuiControllerStammdatenTextvorlagen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        /// <summary>
        /// Every constructor ends here, passing false as the last base argument.
        /// </summary>
        public GuiControllerStammdatenTextvorlagen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TMasterTextTemplate> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // Unlike the sibling lists, the result of Liefere is returned without a Sortiere step,
            // so the order is exactly what Liefere delivers.
            return BcTextvorlage.Liefere(mKontext, pFilterkriterien);
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcTextvorlage(mKontext);
        }

        protected override TMasterTextTemplate ErzeugeNeuenEintrag()
        {
            return BcTextvorlage.Erzeuge(mKontext);
        }

        protected override void Lösche(TMasterTextTemplate pEintrag)
        {
            BcTextvorlage.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // Appends a question mark to the shared delete label, so "Löschen" would become
            // "Löschen?". The prompt is the same for one or many entries.
            return string.Format("{0}?", Strings.Löschen);
        }

        /// <summary>
        /// NeueTextvorlage wird zur allgemeinen Aktion Neu an der Liste, so dass der Eintrag über den Ablauf der Basis entsteht.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // When FühreAktionenAus is false, the request is not rewritten and goes to the base
            // unchanged.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeueTextvorlage)
            {
                // The list view is the source passed on, so Neu is handled against the list
                // whichever view raised it.
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                // Returning keeps the original request from also reaching the base.
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }
    }
}
