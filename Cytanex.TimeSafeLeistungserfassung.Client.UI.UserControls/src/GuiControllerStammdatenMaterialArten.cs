/*
 * Connects the material-type master-data list to BcMaterialart. The overrides fetch and sort the
 * entries, create and delete single entries and supply the delete prompt, while
 * GuiControllerStammdatenListe runs the list itself. Entries are edited in the list, since no
 * detail dialog is declared. The one type-specific request, NeuerStammdatenMaterialeintrag, is
 * rewritten to the generic Neu before it reaches the base handler.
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
    /// Liste der Materialarten, in der Liste bearbeitet.
    /// </summary>
    public class GuiControllerStammdatenMaterialArten : GuiControllerStammdatenListe<TMasterMaterial>
    {
        /// <summary>
        /// The shorter constructors chain down to the four-argument one. They fill in null for a
        /// missing filter or list view and AnzeigenBearbeiten as the usage.
        /// </summary>
        public GuiControllerStammdatenMaterialArten(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerStammdatenMaterialArten(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        public GuiControllerStammdatenMaterialArten(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        /// <summary>
        /// Every constructor ends here, passing false as the last base argument.
        /// </summary>
        public GuiControllerStammdatenMaterialArten(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TMasterMaterial> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // Liefere applies the filter criteria, and Sortiere orders that result before the list
            // receives it.
            return BcMaterialart.Sortiere(BcMaterialart.Liefere(mKontext, pFilterkriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcMaterialart(mKontext);
        }

        protected override TMasterMaterial ErzeugeNeuenEintrag()
        {
            return BcMaterialart.Erzeuge(mKontext);
        }

        protected override void Lösche(TMasterMaterial pEintrag)
        {
            BcMaterialart.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // The same prompt is returned whether one or several entries are selected, because
            // pMehrereEinträge is not read.
            return Strings.MaterialArtLöschen;
        }

        /// <summary>
        /// NeuerStammdatenMaterialeintrag wird zur allgemeinen Aktion Neu an der Liste, so dass der Eintrag über den Ablauf der Basis entsteht.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // If FühreAktionenAus is false, the special request is not rewritten and falls through
            // to the base unchanged.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeuerStammdatenMaterialeintrag)
            {
                // The list view, not the requesting view, is passed as the source. The base
                // therefore handles Neu against the list whichever view raised it.
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                // Returning here keeps the original request from reaching the base as well.
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }
    }
}
