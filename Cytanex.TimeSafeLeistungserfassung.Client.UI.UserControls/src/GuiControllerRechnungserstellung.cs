/*
 * Builds one invoice proposal per project that matches the filter and turns the selected proposals
 * into saved invoices. A proposal is computed as of the filter's date, or today if the filter has
 * none. The list hands out its selection as projects, and LiefereSelektierteVorschläge maps these
 * back to the proposal rows by their Projekt. Creating, previewing, editing a proposal, showing
 * properties and enabling actions all go through that mapping. After invoices are created or a
 * project is shown, AktualisiereListe recomputes every proposal so the rows match the stored data.
 * The base's new, delete and detail-dialog hooks do nothing here, refuse, or throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex4.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Rechnungserstellung: die Liste zeigt je Projekt des Filters den Rechnungsvorschlag per Datum des Filters;
    /// ErstelleRechnung (auch als Dummy ohne Betrag) erzeugt aus den selektierten Vorschlägen Rechnungen und speichert
    /// sie. Eine Rechnung wird nicht gelöscht und nicht neu erfasst, nur erstellt.
    /// </summary>
    public class GuiControllerRechnungserstellung : GuiControllerBasis
    {
        public GuiControllerRechnungserstellung(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerRechnungserstellung(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : base(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten, false)
        {
        }

        public override Type TypVerwalteteObjekte
        {
            get { return typeof(RechnungViewModel); }
        }

        public override bool HatDetailDialog
        {
            get { return false; }
        }

        /// <summary>
        /// Das Datum, per dem die Vorschläge gelten (ohne Angabe im Filter: heute).
        /// </summary>
        DateTime LieferePerDatum(Filterkriterien pKriterien)
        {
            // Only the date part is used, so a filter value with a time of day is cut to midnight
            // of that day. All proposals of one refresh share this single date.
            return pKriterien.ContainsKey(FilterkriteriumArt.Datum) ? pKriterien[FilterkriteriumArt.Datum].Datum.Date : DateTime.Today;
        }

        public override void AktualisiereListe()
        {
            // There is nothing to fill when no list view was passed (the one-argument constructor
            // passes null), or when its control is being disposed or not yet placed in a parent.
            if (mListeView == null || mListeView.Control.Disposing || mListeView.Control.Parent == null)
            {
                return;
            }
            Filterkriterien lKriterien = FilterView.LiefereFilterKriterien();
            DateTime lPer = LieferePerDatum(lKriterien);
            List<RechnungViewModel> lVorschläge = new List<RechnungViewModel>();
            // Each project returned by the filter yields exactly one proposal. Each refresh builds
            // a new list, so any changes made to earlier proposal objects are dropped.
            foreach (TProject lProjekt in BcProjekt.Liefere(mKontext, lKriterien, IncludeTabelle.KEINE))
            {
                lVorschläge.Add(BcRechnungswesen.ErzeugeRechnungsvorschlag(mKontext, lProjekt, lPer, false));
            }
            // The data source is set first, then the display is redrawn, then the actions are
            // recomputed, so that selection-based actions see the new rows.
            mListeView.SetzeDatenquelle(lVorschläge);
            mListeView.AktualisiereDarstellung(false);
            SetzeGültigeAktionen(mListeView);
        }

        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // While FühreAktionenAus is false, every action is ignored, including those the base
            // would handle.
            if (!FühreAktionenAus)
            {
                return;
            }
            switch (pArgumente.Aktion)
            {
                // Both action values create normal invoices with an amount, without printing.
                case ViewAktionAngefordertEventArgs.AktionWert.ErstelleRechnung:
                case ViewAktionAngefordertEventArgs.AktionWert.RechnungErstellen:
                    ErstelleRechnungen(pQuelle, false);
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.ErstelleDummyRechnung:
                    ErstelleRechnungen(pQuelle, true);
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.ErstelleUndDruckeRechnung:
                    // The third argument prints each invoice right after it is saved.
                    ErstelleRechnungen(pQuelle, false, true);
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.ZeigeRechnungsVorschau:
                    ZeigeRechnungsvorschau(pQuelle);
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.ZeigeRechnungsVorschlag:
                    // Der geänderte Vorschlag bleibt in der Zeile: Vorschau und Erstellen verrechnen ihn so.
                    foreach (RechnungViewModel lVorschlag in LiefereSelektierteVorschläge(pQuelle).Take(1))
                    {
                        // Only the first selected proposal is opened, even when several are
                        // selected. Calling AktualisiereListe here would replace the edited
                        // proposal with a freshly computed one.
                        RechnungsvorschlagDetailDialog.Zeige(pQuelle, mKontext, lVorschlag);
                        pQuelle.AktualisiereEintrag(lVorschlag);
                    }
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.FilterZurücksetzen:
                    // The filter is reset before reloading, so the proposals are recomputed for
                    // the default projects and date.
                    FilterView.SetzeStandardFilter();
                    AktualisiereListe();
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften:
                // A double click does the same as Eigenschaften: it opens the project of the
                // selected row.
                case ViewAktionAngefordertEventArgs.AktionWert.BehandleDoppelklick:
                    ZeigeProjekt(pQuelle);
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    pQuelle.SelektiereAlleEinträge();
                    break;
                default:
                    // Any action not listed above, such as those the base offers, falls through to
                    // the base handler.
                    base.ViewHatAktionAngefordert(pQuelle, pArgumente);
                    break;
            }
        }

        /// <summary>
        /// Erzeugt aus jedem selektierten Vorschlag eine Rechnung und speichert sie; eine verletzte Regel bricht ab und
        /// wird in der Liste gezeigt, die schon erzeugten Rechnungen bleiben gespeichert. Mit pDrucke wird jede gespeicherte
        /// Rechnung mit allen Blättern ihrer Rechnungsdruckdefinition gedruckt.
        /// </summary>
        void ErstelleRechnungen(IView pQuelle, bool pDummyRechnung, bool pDrucke = false)
        {
            // With no selected proposal, nothing happens and the list is not refreshed.
            List<RechnungViewModel> lVorschläge = LiefereSelektierteVorschläge(pQuelle);
            if (lVorschläge.Count == 0)
            {
                return;
            }
            // The finally block restores the cursor even on an exception. Only an ExceptionBasis
            // is caught, though, so any other exception skips the refresh at the end.
            pQuelle.Mauszeiger = Cursors.WaitCursor;
            try
            {
                // Eine Rechnung ohne Betrag nur, wenn der Nettoertrag jedes Vorschlags 0 ist.
                if (pDummyRechnung && !BcRechnungswesen.KönnenDummyRechnungenErstelltWerden(mKontext, lVorschläge.Select(x => x.Projekt).ToList(), lVorschläge[0].PerDatum))
                {
                    // The check runs before the loop, so a refused dummy request creates no
                    // invoice at all. The exception is shown by the catch below.
                    throw new RechnungException(RechnungException.ExDetail.RegelnPrüfen);
                }
                foreach (RechnungViewModel lVorschlag in lVorschläge)
                {
                    // Die Vorschläge der Liste tragen alle dieselbe nächste Nummer; jede Rechnung erhält ihre beim Erstellen.
                    lVorschlag.Rechnung.LInvoiceNo = BcRechnung.LiefereNeueRechnungsNr(lVorschlag, pDummyRechnung);
                    // The invoice is built from the proposal after its number is set. A proposal
                    // changed in the proposal dialog is billed with those changes.
                    TInvoice lRechnung = BcRechnungswesen.ErzeugeRechnung(mKontext, lVorschlag, pDummyRechnung);
                    PrüfeRegelnSpeichern(lRechnung);
                    // Saving happens inside the loop, once per invoice. A failure in a later
                    // iteration therefore leaves the earlier invoices stored.
                    mKontext.Speicher.Speichere(true);
                    if (pDrucke)
                    {
                        // Printing uses a view model built from the stored invoice, not the
                        // proposal, together with that invoice's own print definition. The final
                        // true is passed the same way as in the preview.
                        BcRechnung.ErzeugeBericht(mKontext, BcRechnungswesen.ErzeugeRechnungViewModel(mKontext, lRechnung, true), new RechnungsdruckDefinition(lRechnung.TInvoiceRptDefinition), true).Decorator.Drucke();
                    }
                }
            }
            catch (ExceptionBasis ex)
            {
                // The error is shown on the list, and the method carries on with the refresh
                // below.
                pQuelle.ZeigeFehlermeldung(ex);
            }
            finally
            {
                pQuelle.Mauszeiger = Cursors.Default;
            }
            // The refresh also runs after a handled error, so the invoices saved before the
            // failure are reflected in the new proposals.
            AktualisiereListe();
        }

        /// <summary>
        /// Die Liste gibt ihre selektierten Zeilen als Projekte heraus; die Vorschläge sind ihre Einträge zu diesen Projekten.
        /// </summary>
        List<RechnungViewModel> LiefereSelektierteVorschläge(IView pQuelle)
        {
            List<TProject> lProjekte = pQuelle.LiefereSelektierteEinträge<TProject>();
            // Rows are matched by project. No selection, or selected projects with no proposal
            // row, yields an empty list, and callers treat that as nothing to do.
            return pQuelle.LiefereEinträge<RechnungViewModel>().Where(x => lProjekte.Contains(x.Projekt)).ToList();
        }

        /// <summary>
        /// Zeigt die Rechnung jedes selektierten Vorschlags mit allen Blättern ihrer Rechnungsdruckdefinition in der
        /// Vorschau, ohne sie zu erstellen.
        /// </summary>
        void ZeigeRechnungsvorschau(IView pQuelle)
        {
            foreach (RechnungViewModel lVorschlag in LiefereSelektierteVorschläge(pQuelle))
            {
                // The try sits inside the loop, so a failing report shows its error and the
                // remaining proposals are still previewed.
                try
                {
                    // The preview reports on the proposal itself, so nothing is numbered or saved.
                    IBericht lBericht = BcRechnung.ErzeugeBericht(mKontext, lVorschlag, new RechnungsdruckDefinition(lVorschlag.Rechnung.TInvoiceRptDefinition), true);
                    // Each proposal gets its own viewer, which the using block disposes once
                    // ZeigeBerichtAn returns and the viewer is deactivated.
                    using (BerichtViewerDialog lVorschau = BerichtViewerDialog.Neu())
                    {
                        lVorschau.ZeigeBerichtAn(pQuelle.Control.FindForm(), lBericht);
                        lVorschau.DeAktivieren();
                    }
                }
                catch (ExceptionBasis ex)
                {
                    pQuelle.ZeigeFehlermeldung(ex);
                }
            }
        }

        /// <summary>
        /// Eigenschaften zeigen das Projekt des selektierten Vorschlags im Detail; danach werden die Vorschläge neu berechnet.
        /// </summary>
        void ZeigeProjekt(IView pQuelle)
        {
            // With no selected row, nothing is opened and the list is not refreshed.
            TProject lProjekt = pQuelle.LiefereSelektiertenEintrag<TProject>();
            if (lProjekt == null)
            {
                return;
            }
            // The project is reloaded by ID in a new context of its own. That context is disposed
            // together with the project controller when the detail closes.
            using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
            using (GuiControllerProjekte lGuiController = new GuiControllerProjekte(lKontext))
            {
                lGuiController.ZeigeDetail(BcProjekt.Liefere(lKontext, lProjekt.ID), pQuelle, false, false);
            }
            // The proposals are recomputed because the project may have been changed in its
            // detail.
            AktualisiereListe();
        }

        /// <summary>
        /// Erstellen für die selektierten Vorschläge nach dem Recht, Rechnungen zu erzeugen; Eigenschaften für das Projekt
        /// eines selektierten Vorschlags, das der Benutzer lesen darf; Alles markieren, sobald die Liste Vorschläge hat.
        /// </summary>
        public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            List<ViewAktionAngefordertEventArgs.AktionWert> lAktionen = base.LiefereGültigeAktionen(pQuelle);
            // The four creation and preview actions need at least one selected proposal and the
            // user's right to create in accounting.
            if (LiefereSelektierteVorschläge(pQuelle).Count > 0 && mKontext.AngemeldeterBenutzer.ZugriffRechnungswesen.Neu)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ErstelleRechnung);
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ErstelleDummyRechnung);
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ErstelleUndDruckeRechnung);
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeRechnungsVorschau);
            }
            List<TProject> lProjekte = pQuelle.LiefereSelektierteEinträge<TProject>();
            // Eigenschaften appears only when exactly one project is selected and the user may
            // read that project.
            if (lProjekte.Count == 1 && mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lProjekte[0]).Lesen)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften);
            }
            if (pQuelle.LiefereEinträge<RechnungViewModel>().Count > 0)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge);
            }
            // The proposal dialog is offered only for exactly one selected proposal, matching the
            // Take(1) in its handler.
            if (LiefereSelektierteVorschläge(pQuelle).Count == 1 && mKontext.AngemeldeterBenutzer.ZugriffRechnungswesen.Neu)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeRechnungsVorschlag);
            }
            return lAktionen;
        }

        public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            // The rules are checked by a new BcRechnung on this controller's context, once for
            // each invoice before it is saved.
            new BcRechnung(mKontext).PrüfeRegelnSpeichern(pObjekt);
        }

        public override IDatenObjekt ErzeugeEintrag()
        {
            // The second overload delegates here, so both ways of creating an entry throw.
            throw new NotSupportedException("Rechnungsvorschläge entstehen aus den Projekten des Filters");
        }

        public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
        {
            return ErzeugeEintrag();
        }

        protected override bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
        {
            // Returning false keeps the base from deleting anything. The confirmation and delete
            // hooks below are set to do nothing or to answer Nein.
            return false;
        }

        protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, bool pMehrereEinträge)
        {
            return MsgBoxJaNeinAntwort.Nein;
        }

        protected override void LöscheDatenObjekt(IDatenObjekt pObjekt)
        {
        }

        protected override IDatenObjekt ErzeugeEintragBeimLöschen(int pObjektId, IView pBesitzer)
        {
            return null;
        }

        protected override IView ErzeugeDetailDialog()
        {
            return null;
        }

        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
        }

        protected override string LiefereDetailDialogTitel(IDatenObjekt pObjekt)
        {
            return string.Empty;
        }
    }
}
