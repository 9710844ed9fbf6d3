using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Liste der erstellten Rechnungen; jede wird im Detail-Dialog bearbeitet. Rechnungen entstehen in der Rechnungserstellung, nicht hier.
    /// </summary>
    public class GuiControllerRechnungen : GuiControllerStammdatenListe<TInvoice>
    {
        public GuiControllerRechnungen(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerRechnungen(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        public GuiControllerRechnungen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        public GuiControllerRechnungen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TInvoice> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            return BcRechnung.Liefere(mKontext, pFilterkriterien);
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcRechnung(mKontext);
        }

        /// <summary>
        /// Rechnungen werden in der Rechnungserstellung erzeugt; diese Liste bietet Neu nicht an.
        /// </summary>
        protected override TInvoice ErzeugeNeuenEintrag()
        {
            throw new NotSupportedException("Rechnungen werden in der Rechnungserstellung erzeugt");
        }

        public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            List<ViewAktionAngefordertEventArgs.AktionWert> lAktionen = base.LiefereGültigeAktionen(pQuelle);
            lAktionen.Remove(ViewAktionAngefordertEventArgs.AktionWert.Neu);
            // Bearbeiten ersetzt die Rechnung durch eine neu erstellte (ArbeitsbereichDecorator): genau eine, mit beiden Rechten.
            if (pQuelle.LiefereSelektierteEinträge<TInvoice>().Count == 1 && Zugriff.Neu && Zugriff.Löschen)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.BearbeiteRechnung);
            }
            return lAktionen;
        }

        protected override void Lösche(TInvoice pEintrag)
        {
            BcRechnung.Lösche(mKontext, pEintrag, true);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            return pMehrereEinträge ? Strings.RechnungenLöschen : Strings.RechnungLöschen;
        }

        protected override IZugriffsController Zugriff
        {
            get { return mKontext.AngemeldeterBenutzer.ZugriffRechnungswesen; }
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
            ZeigeDetailView<RechnungDetail>(pDetailDialogView);
        }
    }
}
