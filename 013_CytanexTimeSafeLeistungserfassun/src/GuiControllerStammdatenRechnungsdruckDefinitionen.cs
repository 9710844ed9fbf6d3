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
    /// Liste der Rechnungsdruck-Definitionen; jede wird im Detail-Dialog bearbeitet.
    /// </summary>
    public class GuiControllerStammdatenRechnungsdruckDefinitionen : GuiControllerStammdatenListe<TInvoiceRptDefinition>
    {
        public GuiControllerStammdatenRechnungsdruckDefinitionen(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerStammdatenRechnungsdruckDefinitionen(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        public GuiControllerStammdatenRechnungsdruckDefinitionen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        public GuiControllerStammdatenRechnungsdruckDefinitionen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TInvoiceRptDefinition> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            return BcRechnungsdruckDefinition.Sortiere(BcRechnungsdruckDefinition.Liefere(mKontext, pFilterkriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcRechnungsdruckDefinition(mKontext);
        }

        protected override TInvoiceRptDefinition ErzeugeNeuenEintrag()
        {
            return BcRechnungsdruckDefinition.Erzeuge(mKontext);
        }

        protected override void Lösche(TInvoiceRptDefinition pEintrag)
        {
            BcRechnungsdruckDefinition.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            return Strings.RechnungsdruckDefinitionLöschen;
        }

        public override bool HatDetailDialog
        {
            get { return true; }
        }

        protected override IView ErzeugeDetailDialog()
        {
            return new DetailDialog();
        }

        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            ZeigeDetailView<StammdatenRechnungsdruckDefinitionDetail>(pDetailDialogView);
        }
    }
}
