/*
 * Connects the currency master-data list to BcWährung. The overrides fetch and sort the entries,
 * create and delete single entries and give the delete prompt, while GuiControllerStammdatenListe
 * runs the list. No detail dialog is declared, so currencies are edited in the list. The request
 * NeueWährung is rewritten to the generic Neu before it reaches the base handler.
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
    /// Liste der Währungen, in der Liste bearbeitet.
    /// </summary>
    public class GuiControllerStammdatenWährungen : GuiControllerStammdatenListe<TMasterCurrency>
    {
        /// <summary>
        /// The shorter constructors chain down to the four-argument one. They fill in null for
        /// missing views and AnzeigenBearbeiten as the usage.
        /// </summary>
        public GuiControllerStammdatenWährungen(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerStammdatenWährungen(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        public GuiControllerStammdatenWährungen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        /// <summary>
        /// Every constructor ends here, passing false as the last base argument.
        /// </summary>
        public GuiControllerStammdatenWährungen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TMasterCurrency> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // Liefere filters by the criteria, and Sortiere orders the result.
            return BcWährung.Sortiere(BcWährung.Liefere(mKontext, pFilterkriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcWährung(mKontext);
        }

        protected override TMasterCurrency ErzeugeNeuenEintrag()
        {
            return BcWährung.Erzeuge(mKontext);
        }

        protected override void Lösche(TMasterCurrency pEintrag)
        {
            BcWährung.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // The same prompt is returned for one or several selected currencies.
            return Strings.WährungLöschen;
        }

        /// <summary>
        /// NeueWährung wird zur allgemeinen Aktion Neu an der Liste, so dass der Eintrag über den Ablauf der Basis entsteht.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // With FühreAktionenAus false, the special request passes to the base as it is.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeueWährung)
            {
                // The list view is used as the source, so Neu is handled against the list
                // regardless of the requesting view.
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                // Returning stops the original request from also reaching the base.
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }
    }
}
