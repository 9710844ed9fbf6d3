/*
 * Connects the connection-type master-data list to BcVerbindungstyp. The overrides fetch and sort
 * the entries, create and delete single entries and supply the delete prompt, while
 * GuiControllerStammdatenListe runs the list. No detail dialog is declared, so entries are edited
 * in the list. The request NeuerVerbindungstyp is rewritten to the generic Neu before it reaches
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
    /// Liste der Verbindungstypen, in der Liste bearbeitet.
    /// </summary>
    public class GuiControllerStammdatenVerbindungstypen : GuiControllerStammdatenListe<Verbindungstyp>
    {
        /// <summary>
        /// The shorter constructors chain down to the four-argument one. They default the views to
        /// null and the usage to AnzeigenBearbeiten.
        /// </summary>
        public GuiControllerStammdatenVerbindungstypen(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerStammdatenVerbindungstypen(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        public GuiControllerStammdatenVerbindungstypen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        /// <summary>
        /// Every constructor ends here, passing false as the last base argument.
        /// </summary>
        public GuiControllerStammdatenVerbindungstypen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<Verbindungstyp> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // Liefere applies the filter criteria, and Sortiere orders that result for the list.
            return BcVerbindungstyp.Sortiere(BcVerbindungstyp.Liefere(mKontext, pFilterkriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcVerbindungstyp(mKontext);
        }

        protected override Verbindungstyp ErzeugeNeuenEintrag()
        {
            return BcVerbindungstyp.Erzeuge(mKontext);
        }

        protected override void Lösche(Verbindungstyp pEintrag)
        {
            BcVerbindungstyp.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // One prompt serves single and multiple selection alike, because pMehrereEinträge is
            // not read.
            return Strings.VerbindungstypLöschen;
        }

        /// <summary>
        /// NeuerVerbindungstyp wird zur allgemeinen Aktion Neu an der Liste, so dass der Eintrag über den Ablauf der Basis entsteht.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // When FühreAktionenAus is false, the special request is not rewritten and reaches the
            // base unchanged.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeuerVerbindungstyp)
            {
                // The list view is given as the source, so Neu is handled against the list
                // whichever view raised it.
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                // Returning keeps the original request from also going to the base.
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }
    }
}
