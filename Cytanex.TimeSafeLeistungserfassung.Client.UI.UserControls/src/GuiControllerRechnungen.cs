/*
 * Manages the invoice list and its detail dialog. Entries load through BcRechnung with the current
 * filter, and creating new entries is refused. The actions offered for a selection come from
 * per-invoice BcRechnung rights, so a multi-selection gets an action only if every selected
 * invoice allows it. Double click or Eigenschaften on the list opens the detail dialog, whose
 * views work on a RechnungViewModel. Deleting and the save checks unwrap that view model back to
 * the invoice. ZeigeZahlungen sets a flag around ZeigeDetail that makes ZeigeHauptDetailView show
 * the payments view instead of the invoice detail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
            // Any path that asks for a new entry fails with this exception; Neu is also removed
            // from the valid actions, so the list does not offer it.
            throw new NotSupportedException("Rechnungen werden in der Rechnungserstellung erzeugt");
        }

        /// <summary>
        /// Ohne Neu; in der Liste die Aktionen zu den selektierten Rechnungen nach den Rechten, die BcRechnung je Rechnung
        /// prüft.
        /// </summary>
        public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            List<ViewAktionAngefordertEventArgs.AktionWert> lAktionen = base.LiefereGültigeAktionen(pQuelle);
            // Neu is taken out of whatever the base class allows; List.Remove drops only the first
            // occurrence and does nothing if Neu is absent.
            lAktionen.Remove(ViewAktionAngefordertEventArgs.AktionWert.Neu);
            // Sources other than list views get only the base actions; all selection-based actions
            // below apply to list views only.
            if (!(pQuelle is IListeView))
            {
                return lAktionen;
            }
            // Select all is offered whenever the view holds at least one entry, even with nothing
            // selected.
            FügeHinzu(lAktionen, ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge, pQuelle.LiefereEinträge<IDatenObjekt>().Count > 0);
            List<TInvoice> lRechnungen = pQuelle.LiefereSelektierteEinträge<TInvoice>();
            // With no selection, no invoice actions are added, so an empty selection in a filled
            // list yields the base actions plus SelektiereAlleEinträge.
            if (lRechnungen.Count == 0)
            {
                return lAktionen;
            }
            // One BcRechnung per selected invoice supplies that invoice's rights. Each check below
            // uses All, so with three selected invoices of which one denies Löschen,
            // LöscheRechnung is left out.
            List<BcRechnung> lRechte = lRechnungen.Select(x => new BcRechnung(mKontext, x)).ToList();
            // These five actions are added for any non-empty selection without a rights check.
            lAktionen.AddRange(new[] { ViewAktionAngefordertEventArgs.AktionWert.ZeigeRechnungDruckvorschau,
                ViewAktionAngefordertEventArgs.AktionWert.DruckeRechnung, ViewAktionAngefordertEventArgs.AktionWert.DruckeRechnungWähleRechnungsdruckDefinition,
                ViewAktionAngefordertEventArgs.AktionWert.EMailZuObjekt, ViewAktionAngefordertEventArgs.AktionWert.ExportiereArchivdateien });
            FügeHinzu(lAktionen, ViewAktionAngefordertEventArgs.AktionWert.LöscheRechnung, lRechte.All(x => x.Löschen));
            FügeHinzu(lAktionen, ViewAktionAngefordertEventArgs.AktionWert.RechnungsStatusÄndern, lRechte.All(x => x.RechnungsstatusÄndern));
            FügeHinzu(lAktionen, ViewAktionAngefordertEventArgs.AktionWert.MahnungAuslösen, lRechte.All(x => x.MahnungErstellen));
            FügeHinzu(lAktionen, ViewAktionAngefordertEventArgs.AktionWert.MahnungDrucken, lRechte.All(x => x.MahnungDrucken));
            FügeHinzu(lAktionen, ViewAktionAngefordertEventArgs.AktionWert.MahnungVersenden, lRechte.All(x => x.MahnungVersenden));
            FügeHinzu(lAktionen, ViewAktionAngefordertEventArgs.AktionWert.MahnStatusZurücksetzen, lRechte.All(x => x.MahnstatusZurücksetzen));
            // Creating an archive file also needs PDF archiving to be active for the system
            // settings and for the client setting of every selected invoice's project.
            FügeHinzu(lAktionen, ViewAktionAngefordertEventArgs.AktionWert.ErzeugeArchivdatei, lRechte.All(x => x.ArchivdateiErzeugen)
                && lRechnungen.All(x => BcRechnungswesen.IstPdfArchivierungAktiv(mKontext.SystemEinstellungen, x.TProject.MandantEinstellung)));
            // Actions that open or change a single object are offered only when exactly one
            // invoice is selected. Project and customer are checked with the logged-in user's
            // access to those objects, not with invoice rights.
            if (lRechnungen.Count == 1)
            {
                FügeHinzu(lAktionen, ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften, lRechte[0].Lesen);
                FügeHinzu(lAktionen, ViewAktionAngefordertEventArgs.AktionWert.ZeigeDokument, lRechte[0].Lesen);
                FügeHinzu(lAktionen, ViewAktionAngefordertEventArgs.AktionWert.LöscheDokument, lRechte[0].ArchivdateiLöschen);
                FügeHinzu(lAktionen, ViewAktionAngefordertEventArgs.AktionWert.ZahlungseingangVerbuchen, lRechte[0].ZahlungseingangVerbuchen);
                FügeHinzu(lAktionen, ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjekt, mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lRechnungen[0].TProject).Lesen);
                FügeHinzu(lAktionen, ViewAktionAngefordertEventArgs.AktionWert.ZeigeKunde, mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lRechnungen[0].Kunde).Lesen);
                // Bearbeiten ersetzt die Rechnung durch eine neu erstellte (ArbeitsbereichDecorator): mit dem Recht, sie zu ändern.
                FügeHinzu(lAktionen, ViewAktionAngefordertEventArgs.AktionWert.BearbeiteRechnung, lRechte[0].Ändern);
            }
            return lAktionen;
        }

        static void FügeHinzu(List<ViewAktionAngefordertEventArgs.AktionWert> pAktionen, ViewAktionAngefordertEventArgs.AktionWert pAktion, bool pGültig)
        {
            // A false check adds nothing, so actions appear in the order of their first successful
            // addition.
            if (pGültig)
            {
                pAktionen.Add(pAktion);
            }
        }

        /// <summary>
        /// Eigenschaften und Doppelklick zeigen die Rechnung im Detail, auch aus einer Liste zur Auswahl (FIBU verbuchen),
        /// deren Dialog offen bleibt. Die Zahlungen einer Rechnung (RechnungDetailZahlungen) erhalten ihre Aktionen von
        /// ihrem eigenen Controller.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Only requests from this controller's own list, and only while FühreAktionenAus is
            // set, open the detail. The same actions from any other view go to the base handling.
            if (FühreAktionenAus && ReferenceEquals(pQuelle, mListeView) && (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften
                || pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.BehandleDoppelklick))
            {
                ZeigeDetail();
                return;
            }
            // Selection changes in the payment grid stop here and do not reach the base handling
            // of this controller.
            if (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung && pQuelle is ZahlungenGrid)
            {
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }

        protected override void Lösche(TInvoice pEintrag)
        {
            // Deletion goes through the business component with the current context; the true
            // argument is passed as it stands.
            BcRechnung.Lösche(mKontext, pEintrag, true);
        }

        /// <summary>
        /// Im Detail-Dialog steht die Rechnung als RechnungViewModel: gelöscht wird die Rechnung.
        /// </summary>
        public override void LöscheEinträge(IView pQuelle, List<IDatenObjekt> pObjekte)
        {
            // Each view model is replaced by its invoice before the base deletes; a null list
            // stays null through the null-conditional operator.
            base.LöscheEinträge(pQuelle, pObjekte?.Select(LiefereRechnung).ToList());
        }

        /// <summary>
        /// Im Detail-Dialog steht die Rechnung als RechnungViewModel: geprüft wird die Rechnung, mit der auch ihre
        /// Zahlungen gespeichert werden (Zahlungseingang verbuchen).
        /// </summary>
        public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            // The base rules run on the invoice first, then each of its payments is checked by its
            // own BcZahlungen. If the object does not resolve to a TInvoice, the payment loop runs
            // over an empty sequence.
            base.PrüfeRegelnSpeichern(LiefereRechnung(pObjekt));
            foreach (TPayment lZahlung in (LiefereRechnung(pObjekt) as TInvoice)?.Zahlungen() ?? Enumerable.Empty<TPayment>())
            {
                new BcZahlungen(mKontext).PrüfeRegelnSpeichern(lZahlung);
            }
        }

        static IDatenObjekt LiefereRechnung(IDatenObjekt pObjekt)
        {
            // A RechnungViewModel yields its invoice. Any other object, or a view model whose
            // invoice is null, is returned unchanged, and null returns null.
            return (pObjekt as RechnungViewModel)?.Rechnung ?? pObjekt;
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            return pMehrereEinträge ? Strings.RechnungenLöschen : Strings.RechnungLöschen;
        }

        /// <summary>
        /// Im Detail die Rechte auf die angezeigte Rechnung (BcRechnung), sonst die des Rechnungswesens.
        /// </summary>
        protected override IZugriffsController Zugriff
        {
            // Falls back to the logged-in user's accounting rights when no main-object access
            // controller is set.
            get { return mZugriffsControllerHauptObjekt ?? mKontext.AngemeldeterBenutzer.ZugriffRechnungswesen; }
        }

        public override bool HatDetailDialog
        {
            get { return true; }
        }

        protected override IView ErzeugeDetailDialog()
        {
            return new DetailDialog();
        }

        /// <summary>
        /// Zahlungseingang verbuchen: zeigt die Zahlungen der Rechnung (RechnungDetailZahlungen) im Detail-Dialog.
        /// </summary>
        public void ZeigeZahlungen(TInvoice pRechnung, IView pBesitzer)
        {
            // The flag is reset in finally, so even after an exception the next detail opened
            // shows the invoice detail view rather than the payments.
            mZeigeZahlungen = true;
            try
            {
                ZeigeDetail(pRechnung, pBesitzer);
            }
            finally
            {
                mZeigeZahlungen = false;
            }
        }

        bool mZeigeZahlungen;

        /// <summary>
        /// Die Detail-Views lesen die Rechnung als RechnungViewModel (Texte, Beträge, MWST), im Kontext des Dialogs erzeugt.
        /// </summary>
        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            // A selected TInvoice is replaced by a view model built in this controller's context
            // as the only data source; if no TInvoice is selected, the data source is left
            // unchanged.
            TInvoice lRechnung = pDetailDialogView.LiefereSelektiertenEintrag<TInvoice>();
            if (lRechnung != null)
            {
                pDetailDialogView.SetzeDatenquelle(new List<IDatenObjekt> { BcRechnungswesen.ErzeugeRechnungViewModel(mKontext, lRechnung, false) });
            }
            // The flag set by ZeigeZahlungen picks the payments view; otherwise the invoice detail
            // view is shown.
            if (mZeigeZahlungen)
            {
                ZeigeDetailView<RechnungDetailZahlungen>(pDetailDialogView);
            }
            else
            {
                ZeigeDetailView<RechnungDetail>(pDetailDialogView);
            }
        }
    }
}
