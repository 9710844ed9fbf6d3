/*
 * Connects the invoice-state master-data list to BcRechnungsStatus. The overrides fetch and sort
 * the entries, create and delete single entries and build the delete prompt, while
 * GuiControllerStammdatenListe runs the list. No detail dialog is declared, so entries are edited
 * in the list. The request NeuerRechnungStatus is rewritten to the generic Neu before it reaches
 * the base handler.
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
    /// Liste der Rechnungsstati, in der Liste bearbeitet.
    /// </summary>
    public class GuiControllerStammdatenRechnungStati : GuiControllerStammdatenListe<TMasterInvoiceState>
    {
        /// <summary>
        /// The shorter constructors chain down to the four-argument one. They default the filter
        /// and list views to null and the usage to AnzeigenBearbeiten.
        /// </summary>
        public GuiControllerStammdatenRechnungStati(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerStammdatenRechnungStati(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        public GuiControllerStammdatenRechnungStati(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        /// <summary>
        /// Every constructor ends here, passing false as the last base argument.
        /// </summary>
        public GuiControllerStammdatenRechnungStati(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TMasterInvoiceState> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // Liefere applies the filter criteria, and Sortiere orders the result for display.
            return BcRechnungsStatus.Sortiere(BcRechnungsStatus.Liefere(mKontext, pFilterkriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcRechnungsStatus(mKontext);
        }

        protected override TMasterInvoiceState ErzeugeNeuenEintrag()
        {
            return BcRechnungsStatus.Erzeuge(mKontext);
        }

        protected override void Lösche(TMasterInvoiceState pEintrag)
        {
            BcRechnungsStatus.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // Appends a question mark to the shared delete label, so "Löschen" would become
            // "Löschen?". The text is the same for one or several selected entries.
            return string.Format("{0}?", Strings.Löschen);
        }

        /// <summary>
        /// NeuerRechnungStatus wird zur allgemeinen Aktion Neu an der Liste, so dass der Eintrag über den Ablauf der Basis entsteht.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // When FühreAktionenAus is false, the special request is left as it is and goes to the
            // base unchanged.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeuerRechnungStatus)
            {
                // The list view is given as the source, so Neu is handled against the list even
                // when another view raised it.
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                // Returning stops the original request from also reaching the base.
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }
    }
}
