/*
 * Connects the invoice-print-definition master-data list to BcRechnungsdruckDefinition. Each entry
 * opens in a DetailDialog that shows StammdatenRechnungsdruckDefinitionDetail. Besides fetching,
 * creating and deleting, it adds two actions: duplicating the selected definitions, which saves
 * the copies and reloads the list, and replacing one definition through a modal dialog.
 * LiefereGültigeAktionen decides from the selection count and the user's rights when these actions
 * are offered. ViewHatAktionAngefordert carries them out and passes every other request to the
 * base.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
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
        /// <summary>
        /// The shorter constructors chain down to the four-argument one. They default the filter
        /// and list views to null and the usage to AnzeigenBearbeiten.
        /// </summary>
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

        /// <summary>
        /// Every constructor ends here, passing false as the last base argument.
        /// </summary>
        public GuiControllerStammdatenRechnungsdruckDefinitionen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TInvoiceRptDefinition> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // Liefere filters by the criteria, and Sortiere orders the result.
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
            // One prompt serves both single and multiple selection, because pMehrereEinträge is
            // ignored.
            return Strings.RechnungsdruckDefinitionLöschen;
        }

        public override bool HatDetailDialog
        {
            // This is always true, so the list has a detail dialog, which ErzeugeDetailDialog
            // builds and ZeigeHauptDetailView fills.
            get { return true; }
        }

        protected override IView ErzeugeDetailDialog()
        {
            // A new dialog instance is created each time this is called.
            return new DetailDialog();
        }

        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            // The main view placed inside the dialog is StammdatenRechnungsdruckDefinitionDetail.
            ZeigeDetailView<StammdatenRechnungsdruckDefinitionDetail>(pDetailDialogView);
        }

        /// <summary>
        /// Duplizieren speichert je eine Kopie der selektierten Definitionen mit ihren Blättern; Ersetzen ersetzt die
        /// selektierte Definition in den Projekten und Rechnungen durch eine andere
        /// (<see cref="StammdatenRechnungsdruckDefinitionErsetzenDialog"/>).
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // When FühreAktionenAus is false, both custom actions fall through to the base
            // unchanged.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.DupliziereRechnungsdruckDefinition)
            {
                // Copies are made for every definition selected in the requesting view, not only
                // the first.
                BcRechnungsdruckDefinition.ErzeugeKopien(mKontext, pQuelle.LiefereSelektierteEinträge<TInvoiceRptDefinition>());
                // The copies are saved immediately, before the list is refreshed, so the reload
                // can include them.
                mKontext.Speicher.Speichere(true);
                AktualisiereListe();
                return;
            }
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.ErsetzeRechnungsdruckDefinition)
            {
                // The dialog receives the context, the single selected definition and the
                // requesting view.
                using (StammdatenRechnungsdruckDefinitionErsetzenDialog lDialog = StammdatenRechnungsdruckDefinitionErsetzenDialog.Neu(mKontext, pQuelle.LiefereSelektiertenEintrag<TInvoiceRptDefinition>(), pQuelle))
                {
                    // The dialog is modal with the requesting view as owner. DeAktivieren runs
                    // after it closes and before the using block disposes it.
                    lDialog.ShowDialog(pQuelle);
                    lDialog.DeAktivieren();
                }
                // Returning here keeps the replace request away from the base handler.
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }

        /// <summary>
        /// Duplizieren nach dem Recht zum Erzeugen für die selektierten Definitionen, Ersetzen nach dem Recht zum Ändern für
        /// genau eine.
        /// </summary>
        public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            // The base result is extended, not replaced, so generic actions such as Neu or Löschen
            // stay as the base decided them.
            List<ViewAktionAngefordertEventArgs.AktionWert> lResult = base.LiefereGültigeAktionen(pQuelle);
            // For example, three selected rows with the Neu right yield Duplizieren only. One row
            // with both Neu and Ändern yields both actions, and an empty selection adds neither.
            int lAnzahl = pQuelle.LiefereSelektierteEinträge<TInvoiceRptDefinition>().Count;
            if (lAnzahl > 0 && Zugriff.Neu)
            {
                lResult.Add(ViewAktionAngefordertEventArgs.AktionWert.DupliziereRechnungsdruckDefinition);
            }
            if (lAnzahl == 1 && Zugriff.Ändern)
            {
                lResult.Add(ViewAktionAngefordertEventArgs.AktionWert.ErsetzeRechnungsdruckDefinition);
            }
            return lResult;
        }
    }
}
