/*
 * Controller for the activity-type list that plugs BcAktivitätstyp into the shared list flow of
 * GuiControllerStammdatenListe. The base reloads rows through LiefereEinträge, creates and deletes
 * entries through the overrides here, and checks rules against a fresh component from
 * ErzeugeGeschäftskomponente. Unlike the inline-edited lists, this one turns on a detail dialog,
 * so an entry is edited in a DetailDialog that hosts an AktivitätstypDetail view.
 */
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
    /// Liste der Aktivitätstypen (<see cref="AktivitätstypenGrid"/>); jeder wird im Detail-Dialog
    /// (<see cref="AktivitätstypDetail"/>) bearbeitet.
    /// </summary>
    public class GuiControllerStammdatenAktivitätstypen : GuiControllerStammdatenListe<Aktivitaetstyp>
    {
        public GuiControllerStammdatenAktivitätstypen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<Aktivitaetstyp> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // Rows come back sorted by BcAktivitätstyp, and the base then restores the previous
            // selection.
            return BcAktivitätstyp.Sortiere(BcAktivitätstyp.Liefere(mKontext, pFilterkriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcAktivitätstyp(mKontext);
        }

        protected override Aktivitaetstyp ErzeugeNeuenEintrag()
        {
            return BcAktivitätstyp.Erzeuge(mKontext);
        }

        protected override void Lösche(Aktivitaetstyp pEintrag)
        {
            BcAktivitätstyp.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // pMehrereEinträge is ignored. The format placeholder is used up here, so the base's
            // later replacement of {0} can only act on one inside the resource text.
            return string.Format("{0}?", Strings.Löschen);
        }

        public override bool HatDetailDialog
        {
            // True lets the base offer Eigenschaften for one readable selected entry and lets
            // Enter reach the base key handling.
            get { return true; }
        }

        protected override IView ErzeugeDetailDialog()
        {
            return new DetailDialog();
        }

        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            // Shows the activity-type view inside the dialog from ErzeugeDetailDialog.
            ZeigeDetailView<AktivitätstypDetail>(pDetailDialogView);
        }
    }
}
