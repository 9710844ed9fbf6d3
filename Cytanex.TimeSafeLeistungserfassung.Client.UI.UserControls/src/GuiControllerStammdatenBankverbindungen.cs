/*
 * Controller for the bank-connection list, edited inline because the base reports no detail
 * dialog. The base calls LiefereEinträge on each reload and ErzeugeNeuenEintrag for Neu. It builds
 * a component through ErzeugeGeschäftskomponente for each save and delete rule check, and calls
 * Lösche for a deleted entry with the question from LiefereLöschabfrage.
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
    /// Liste der Bankverbindungen, in der Liste bearbeitet.
    /// </summary>
    public class GuiControllerStammdatenBankverbindungen : GuiControllerStammdatenListe<Bankverbindung>
    {
        /// <summary>
        /// The shorter constructors fill the missing filter and list views with null and chain down
        /// to the full one.
        /// </summary>
        public GuiControllerStammdatenBankverbindungen(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerStammdatenBankverbindungen(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        /// <summary>
        /// Without an explicit use, the list is set up for AnzeigenBearbeiten.
        /// </summary>
        public GuiControllerStammdatenBankverbindungen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        /// <summary>
        /// False is passed so details are not shown in the existing context.
        /// </summary>
        public GuiControllerStammdatenBankverbindungen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<Bankverbindung> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // The filter criteria go to BcBankverbindung unchanged, and the result is sorted
            // before the base sets it as the data source.
            return BcBankverbindung.Sortiere(BcBankverbindung.Liefere(mKontext, pFilterkriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            // A new component is made for each rule check, so none is kept between saves.
            return new BcBankverbindung(mKontext);
        }

        protected override Bankverbindung ErzeugeNeuenEintrag()
        {
            // Called through ErzeugeEintrag, also when a source object is given, so a new bank
            // connection is never a copy.
            return BcBankverbindung.Erzeuge(mKontext);
        }

        protected override void Lösche(Bankverbindung pEintrag)
        {
            BcBankverbindung.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // The same question is used for one or several entries; a {0} in it is replaced with
            // the entry's display text, or removed when there is none.
            return Strings.BankverbindungLöschen;
        }
    }
}
