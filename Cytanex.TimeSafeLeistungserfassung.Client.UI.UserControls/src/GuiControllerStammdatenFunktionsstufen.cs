/*
 * Controller for the function-level list, edited inline. Listing and the save and delete rule
 * checks go through BcFunktionsstufe. New entries, however, are added to the context's Speicher
 * directly, and deleted entries are removed from it directly.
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
    /// Liste der Funktionsstufen, in der Liste bearbeitet.
    /// </summary>
    public class GuiControllerStammdatenFunktionsstufen : GuiControllerStammdatenListe<TScale>
    {
        /// <summary>
        /// The shorter forms fill missing views with null and default to AnzeigenBearbeiten.
        /// </summary>
        public GuiControllerStammdatenFunktionsstufen(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerStammdatenFunktionsstufen(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        public GuiControllerStammdatenFunktionsstufen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        public GuiControllerStammdatenFunktionsstufen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TScale> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // Rows are sorted by BcFunktionsstufe before the base shows them and reselects the
            // previous entry.
            return BcFunktionsstufe.Sortiere(BcFunktionsstufe.Liefere(mKontext, pFilterkriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            // The base builds this component for each save or delete rule check.
            return new BcFunktionsstufe(mKontext);
        }

        protected override TScale ErzeugeNeuenEintrag()
        {
            // The new TScale is created by the context's store and not by a BcFunktionsstufe
            // factory.
            return mKontext.Speicher.FügeHinzu<TScale>();
        }

        protected override void Lösche(TScale pEintrag)
        {
            // The store removes the entry itself; no BcFunktionsstufe call is made here.
            mKontext.Speicher.Entferne(pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // A generic question without an entity name; pMehrereEinträge is ignored.
            return string.Format("{0}?", Strings.Löschen);
        }
    }
}
