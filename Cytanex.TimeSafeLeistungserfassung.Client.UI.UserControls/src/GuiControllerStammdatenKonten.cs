/*
 * Controller for the account list, edited inline. It loads, creates and deletes through BcKonto
 * and checks rules with a fresh BcKonto each time. The account-specific NeuesKonto action is
 * turned into the base's generic Neu, so a new account arises through the same flow as any new
 * row. All other actions reach the base untouched.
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
    /// Liste der Konten, in der Liste bearbeitet.
    /// </summary>
    public class GuiControllerStammdatenKonten : GuiControllerStammdatenListe<TMasterAccount>
    {
        /// <summary>
        /// The one-argument form has neither filter nor list view; both are passed on as null.
        /// </summary>
        public GuiControllerStammdatenKonten(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerStammdatenKonten(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        /// <summary>
        /// Defaults to AnzeigenBearbeiten when no use is given.
        /// </summary>
        public GuiControllerStammdatenKonten(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        public GuiControllerStammdatenKonten(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TMasterAccount> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // BcKonto sorts the filtered accounts before they become the data source.
            return BcKonto.Sortiere(BcKonto.Liefere(mKontext, pFilterkriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcKonto(mKontext);
        }

        protected override TMasterAccount ErzeugeNeuenEintrag()
        {
            // A source object given to the base is ignored, so a new account is never copied from
            // another.
            return BcKonto.Erzeuge(mKontext);
        }

        protected override void Lösche(TMasterAccount pEintrag)
        {
            BcKonto.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // Used for one and several accounts alike; a {0} in it is replaced with the account's
            // display text.
            return Strings.KontoLöschen;
        }

        /// <summary>
        /// NeuesKonto wird zur allgemeinen Aktion Neu an der Liste, so dass der Eintrag über den Ablauf der Basis entsteht.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // When FühreAktionenAus is false, NeuesKonto is not translated and goes to the base as
            // it came.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeuesKonto)
            {
                // The list view is passed as the source so the base handles Neu as if the list had
                // asked for it.
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                // Stops NeuesKonto from being handled a second time below.
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }
    }
}
