/*
 * Controller for the printer-definition list, edited inline. The shared base drives loading,
 * creation, rule checks and deletion, and each step goes to BcDruckerdefinition with the context
 * of this controller. The base cast in LöscheDatenObjekt means only TPrinter objects can reach
 * Lösche here.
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
    /// Liste der Druckerdefinitionen, in der Liste bearbeitet.
    /// </summary>
    public class GuiControllerStammdatenDruckerdefinitionen : GuiControllerStammdatenListe<TPrinter>
    {
        /// <summary>
        /// The one- and two-argument forms pass null for the views they lack and end in the
        /// four-argument constructor.
        /// </summary>
        public GuiControllerStammdatenDruckerdefinitionen(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerStammdatenDruckerdefinitionen(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        /// <summary>
        /// AnzeigenBearbeiten is the default use when none is given.
        /// </summary>
        public GuiControllerStammdatenDruckerdefinitionen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        public GuiControllerStammdatenDruckerdefinitionen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TPrinter> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // Sorting is left to BcDruckerdefinition; the base keeps the prior selection across
            // the reload.
            return BcDruckerdefinition.Sortiere(BcDruckerdefinition.Liefere(mKontext, pFilterkriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            // The component supplies the save and delete rules; when a save rule fails, an inline
            // list activates the cell named by the error.
            return new BcDruckerdefinition(mKontext);
        }

        protected override TPrinter ErzeugeNeuenEintrag()
        {
            // Any source object the base receives is ignored, so new definitions start from the
            // component's defaults.
            return BcDruckerdefinition.Erzeuge(mKontext);
        }

        protected override void Lösche(TPrinter pEintrag)
        {
            BcDruckerdefinition.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // One question serves single and multiple deletions alike.
            return Strings.DruckerdefinitionLöschen;
        }
    }
}
