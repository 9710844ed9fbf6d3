/*
 * Supplies the payment-condition hooks that the generic master-data list base class calls: loading
 * the filtered entries, creating the business component, creating and deleting entries, and the
 * delete question. Each hook hands off to static or instance members of BcZahlungskondition with
 * the shared mKontext. The one action override turns the specific "new payment condition" request
 * into the base class's generic Neu action.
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
    /// Liste der Zahlungskonditionen, in der Liste bearbeitet.
    /// </summary>
    public class GuiControllerStammdatenZahlungskondition : GuiControllerStammdatenListe<TMasterInvCondition>
    {
        public GuiControllerStammdatenZahlungskondition(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerStammdatenZahlungskondition(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        /// <summary>
        /// Without an explicit usage, the list defaults to display-and-edit mode.
        /// </summary>
        public GuiControllerStammdatenZahlungskondition(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        public GuiControllerStammdatenZahlungskondition(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TMasterInvCondition> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // The filtered result is sorted by the business logic before it is returned, so the
            // list shows the entries in Sortiere's order rather than the query's.
            return BcZahlungskondition.Sortiere(BcZahlungskondition.Liefere(mKontext, pFilterkriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcZahlungskondition(mKontext);
        }

        protected override TMasterInvCondition ErzeugeNeuenEintrag()
        {
            return BcZahlungskondition.Erzeuge(mKontext);
        }

        protected override void Lösche(TMasterInvCondition pEintrag)
        {
            BcZahlungskondition.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // The same question text is returned for one or several entries; pMehrereEinträge is
            // not used.
            return Strings.ZahlungskonditionLöschen;
        }

        /// <summary>
        /// NeueZahlungskondition wird zur allgemeinen Aktion Neu an der Liste, so dass der Eintrag über den Ablauf der Basis entsteht.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // While FühreAktionenAus is false, NeueZahlungskondition is not translated and reaches
            // the base class unchanged on the last line.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeueZahlungskondition)
            {
                // The source is replaced by mListeView, so the base class handles the request as a
                // list action even when another view raised it.
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                // Without this return, the original NeueZahlungskondition would also be passed on
                // to the base class.
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }
    }
}
