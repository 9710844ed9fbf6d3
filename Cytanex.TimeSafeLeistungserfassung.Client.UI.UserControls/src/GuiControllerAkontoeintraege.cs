/*
 * Manages a project's down-payment entries (TAccPayment) in a list view and in detail dialogs.
 * AktualisiereListe takes the entries either from the project or, when an invoice view model is
 * given, from that model's credit and debit entries, filters them by text, sorts them and hands
 * them to the list view. ViewHatAktionAngefordert turns view requests into detail views, shows a
 * linked invoice, or clears a tax key. LiefereGültigeAktionen builds the allowed actions from the
 * user's access controllers. Override hooks for delete, save and dialog close add confirmations
 * and remove a new entry again when its dialog is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using static Cytanex4.Common.Exceptions.ExceptionBasis;
using static Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs;
using static Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.ProjektException;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// GUI Controller für Akontoeinträge.
    /// </summary>
    public class GuiControllerAkontoeinträge : GuiControllerBasis
    {
        #region Private Felder

        /// <summary>
        /// Project whose entries are listed and to which new entries are added; the rights check
        /// for new entries in list mode also uses it.
        /// </summary>
        private TProject mProjekt;
        /// <summary>
        /// Null unless the view-model constructor was used; when set, the list shows the view
        /// model's entries instead of the project's.
        /// </summary>
        private RechnungViewModel mRechnungViewModel;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// For use without filter or list view; the base controller gets null views, and details
        /// are not shown in the existing context.
        /// </summary>
        public GuiControllerAkontoeinträge(IKontext pKontext, TProject pProjekt) : this(pKontext, null, null, pProjekt, false)
        {
        }

        /// <summary>
        /// The chained constructor stores the view model's project first; the view model itself is
        /// assigned afterwards, which switches AktualisiereListe to its entries.
        /// </summary>
        public GuiControllerAkontoeinträge(IKontext pKontext, IFilterView pFilterView, IListeView pListeView,
               RechnungViewModel pRechnungViewModel, bool pZeigeDetailsInBestehendemKontext = true)
            : this(pKontext, pFilterView, pListeView, pRechnungViewModel.Projekt, pZeigeDetailsInBestehendemKontext)
        {
            mRechnungViewModel = pRechnungViewModel;
        }

        /// <summary>
        /// All other constructors end here; the list view is registered for displaying and editing.
        /// </summary>
        public GuiControllerAkontoeinträge(IKontext pKontext, IFilterView pFilterView, IListeView pListeView,
               TProject pProjekt, bool pZeigeDetailsInBestehendemKontext = true)
            : base(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten, pZeigeDetailsInBestehendemKontext)
        {
            mProjekt = pProjekt;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Objects handled by this controller are down-payment entries.
        /// </summary>
        public override Type TypVerwalteteObjekte
        {
            get { return typeof(TAccPayment); }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Rebuilds the list: refresh the entries from storage, choose the source, filter, sort,
        /// set the data source, then restore the earlier selection and the valid actions.
        /// </summary>
        public override void AktualisiereListe()
        {
            if (mListeView == null)
            {
                return;
            }
            // A control that is being disposed or not yet placed in a parent is not refreshed.
            if (mListeView.Control.Disposing || mListeView.Control.Parent == null)
            {
                return;
            }

            // Selektierter Eintrag retten
            IDatenObjekt lSelObjekt = mListeView.LiefereSelektiertenEintrag<IDatenObjekt>();

            // Reloads the project's entry collection from storage, so edits made elsewhere show up
            // before the list is built.
            mKontext.Speicher.Aktualisiere(mProjekt.Akontoeinträge);

            //Liste der Akonti
            List<ILeistung> lAkonti;

            // Without an invoice view model the project's entries are copied into a new list, so
            // the filtering below leaves the project's collection unchanged.
            if (mRechnungViewModel == null)
            {
                lAkonti = new List<ILeistung>(mProjekt.Akontoeinträge);
            }
            else
            {
                // Credit entries come first, then debit entries; both lists include deferred
                // entries.
                lAkonti = mRechnungViewModel.AkontoeinträgeGuthabenInklZurückgestellten;
                lAkonti.AddRange(mRechnungViewModel.AkontoeinträgeSchuldInklZurückgestellten);
            }

            // Filtern
            Filterkriterien lFilterkriterien = FilterView.LiefereFilterKriterien();
            string lSuchtext = string.Empty;

            // Filtering happens only when the filter view supplies a criterion under this key;
            // otherwise every entry is kept.
            if (lFilterkriterien.ContainsKey(FilterkriteriumArt.LöschenIn))
            {
                lSuchtext = lFilterkriterien[FilterkriteriumArt.LöschenIn].Text;

                // Case-insensitive substring match on the external text or, if present, the
                // internal text. For example, "miete" keeps an entry whose external text is
                // "Akonto Miete März", because its lowercase form contains "miete". An empty
                // search text keeps all entries.
                lAkonti = lAkonti.FindAll(x => (x.ExternerText.ToLower().Contains(lSuchtext.ToLower())) || (x.InternerText != null && x.InternerText.ToLower().Contains(lSuchtext.ToLower())));
            }

            //Liste der Akonti sortieren
            lAkonti = BcAkontoeintrag.Sortiere(lAkonti);

            // The list view is typed to TAccPayment, so each entry is cast before it is displayed.
            List<TAccPayment> lDisplayList = new List<TAccPayment>();

            foreach (ILeistung lLeistung in lAkonti)
            {
                lDisplayList.Add(lLeistung as TAccPayment);
            }

            // Datenliste setzen
            mListeView.SetzeDatenquelle<TAccPayment>(lDisplayList);

            // Liste darstellen.
            mListeView.AktualisiereDarstellung(true);

            // Reselects the entry captured before the data source was replaced, then updates the
            // actions that depend on the selection.
            mListeView.SelektiereEintrag(lSelObjekt);
            SetzeGültigeAktionen(mListeView);
        }

        /// <summary>
        /// Row edits in the list are always accepted; the business rules run in
        /// PrüfeRegelnSpeichern instead.
        /// </summary>
        protected override void BehandleListeZeileModifiziert(Object sender, ListViewZeileSpeichernEventArgs pArgumente)
        {
            pArgumente.DatenSindOK = true;
        }

        public override IDatenObjekt ErzeugeEintrag()
        {
            // The business class creates the new entry for the current project.
            return BcAkontoeintrag.Erzeuge(mKontext, mProjekt);
        }

        /// <summary>
        /// The source object is ignored; a new empty entry is returned instead.
        /// </summary>
        public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
        {
            // Man kann keine Kopie eines Akontoeintrags erzeugen
            return ErzeugeEintrag();
        }

        private void ZeigeTextvorlagenSelektion(ITextvorlagenSelektion pAufrufer)
        {
            // Opens the text-template selection dialog; the chosen template goes back to the
            // calling view.
            TextvorlageSelektionsDialog.Neu.ZeigeTextvorlagen(mKontext, pAufrufer);
        }

        public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            // Any rule violation surfaces as an exception from the business class and stops the
            // save.
            new BcAkontoeintrag(mKontext).PrüfeRegelnSpeichern(pObjekt);
        }


        /// <summary>
        /// Returns false and shows the message when a ProjektException reports a rule violation;
        /// any other exception is rethrown unchanged.
        /// </summary>
        protected override bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
        {
            try
            {
                new BcAkontoeintrag(mKontext).PrüfeRegelnLöschen(pObjekt);
                return true;
            }
            catch (ProjektException e)
            {
                Meldungen.ZeigeBusExceptionMeldung(pBesitzer, e);
                return false;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// No replacement entry is created when deleting, so null is returned.
        /// </summary>
        protected override IDatenObjekt ErzeugeEintragBeimLöschen(Int32 pObjektId, IView pBesitzer)
        {
            // In diesem Repository werden neu erzeugte Akontoeinträge sofort verworfen. Daher gibt es beim Löschen
            // keine neuen Einträge. 
            return null;
        }

        protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, Boolean pMehrereEinträge)
        {
            // A single confirmation text is used whether one entry or several are deleted.
            return Meldungen.ZeigeJaNeinMeldung(pBesitzer, Strings.AkontoeintragLöschen);
        }

        protected override void LöscheDatenObjekt(IDatenObjekt pObjekt)
        {
            BcAkontoeintrag.Lösche(mKontext, pObjekt as TAccPayment);
        }

        /// <summary>
        /// Runs after the detail dialog closes; views that are not a Form skip this step, including
        /// the call to the base class.
        /// </summary>
        protected override void FühreAktionNachDemAnzeigenAus(IView pDetailDialog, IDatenObjekt pDatenObjekt)
        {
            Form lDialogForm = pDetailDialog as Form;
            if (lDialogForm == null)
            {
                return;
            }
            // Abbruch bei einem neuen Eintrag --> Eintrag wieder aus dem Projekt entfernen
            if (lDialogForm.DialogResult == DialogResult.Cancel && mKontext.Speicher.IstNeu(pDatenObjekt))
            {
                // A new entry that was cancelled is removed from its project's collection and from
                // storage, so it does not remain unsaved in the list.
                TAccPayment lAkonto = pDatenObjekt as TAccPayment;
                lAkonto.TProject.Akontoeinträge.Remove(lAkonto);
                mKontext.Speicher.Entferne(lAkonto);
            }
            base.FühreAktionNachDemAnzeigenAus(pDetailDialog, pDatenObjekt);
        }


        /// <summary>
        /// Runs before saving; if the check below throws, the base step is skipped and the
        /// exception goes to the caller.
        /// </summary>
        protected override void FühreAktionenVorDemSpeichernDurch(IDatenObjekt pObjekt, IView pQuelle)
        {
            TAccPayment lAkonto = pObjekt as TAccPayment;

            // EHErstellung 3.2: Wenn ein negativer Betrag eingetragen wird, eine Warnung darauf anzeigen.
            if (lAkonto != null && lAkonto.DecAmountDB < 0)
            {
                // Negative amounts are allowed but must be confirmed in a yes/no prompt.
                MsgBoxJaNeinAntwort lResult = Meldungen.ZeigeJaNeinMeldung(pQuelle, Strings.AkontoWarnungNegativerBetrag + Environment.NewLine + Environment.NewLine + Strings.MeldungTrotzdemWeiterfahren);
                if (lResult != MsgBoxJaNeinAntwort.Ja)
                {
                    // Any answer other than yes ends the save with a ProjektException marked as
                    // ended by the caller.
                    throw new ProjektException(ExDetail.BeendetVonAufrufer, (Exception)null);
                }
            }

            base.FühreAktionenVorDemSpeichernDurch(pObjekt, pQuelle);
        }

        /// <summary>
        /// Does nothing while FühreAktionenAus is false. Each handled action ends by resetting the
        /// mouse cursor, the default case included.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            if (!FühreAktionenAus)
            {
                return;
            }
            switch (pArgumente.Aktion)
            {
                case AktionWert.ZeigeAkontoeintrag:
                    ZeigeDetailView<AkontoeintragDetail>(pQuelle);
                    break;

                case AktionWert.ZeigeErweiterteDaten:
                    ZeigeDetailView<AkontoeintragDetailErweitert>(pQuelle);
                    break;

                case AktionWert.ZeigeRechnungBelastung:
                case AktionWert.ZeigeRechnungGutschrift:

                    // Verknüpfte Rechnung wird angezeigt.
                    pQuelle.Mauszeiger = Cursors.WaitCursor;

                    // The linked invoice is read from the selected entry, which is reloaded from a
                    // fresh context.
                    TAccPayment lAkonto = pQuelle.LiefereSelektiertenEintrag<TAccPayment>();

                    // The new context lives only as long as the invoice is shown; the invoice
                    // controller works in it and both are disposed afterwards.
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    {
                        lAkonto = BcAkontoeintrag.Liefere(lKontext, lAkonto.ID);

                        // The requested action picks either the debit invoice or the credit
                        // invoice.
                        TInvoice lRechnung = pArgumente.Aktion == AktionWert.ZeigeRechnungBelastung 
                            ? lAkonto.RechnungBelastung 
                            : lAkonto.RechnungGutschrift;

                        // The reference can be empty when the invoice no longer exists; the user
                        // is told instead.
                        if (lRechnung == null)
                        {
                            // gibt es nicht mehr
                            Meldungen.ZeigeInfoMeldung(pQuelle, Strings.RechnungExistiertNichtMehr);
                        }
                        else
                        {
                            using (GuiControllerRechnungen lRechnungsController = new GuiControllerRechnungen(lKontext))
                            {
                                lRechnungsController.ZeigeDetail(lRechnung, pQuelle, false, false);
                            }

                        }
                    }
                    pQuelle.Mauszeiger = Cursors.Default;
                    break;

                case AktionWert.ZeigeTextvorlagenSelektion:
                    ZeigeTextvorlagenSelektion(pQuelle as ITextvorlagenSelektion);
                    break;


                case AktionWert.LöscheZuweisungZuMWSTSchlüssel:
                    pQuelle.Mauszeiger = Cursors.WaitCursor;
                    // Clears the selected entry's tax key, then refreshes the view and recomputes
                    // its actions, because the clear-tax-key action depends on a key being set.
                    pQuelle.LiefereSelektiertenEintrag<TAccPayment>().TMasterTaxKey = null;
                    pQuelle.Aktualisiere();
                    pQuelle.SetzeGültigeAktionen(pQuelle, LiefereGültigeAktionen(pQuelle));
                    break;

                case AktionWert.MWStSchlüsselÄndert:
                    pQuelle.Mauszeiger = Cursors.WaitCursor;
                    pQuelle.Aktualisiere();
                    pQuelle.SetzeGültigeAktionen(pQuelle, LiefereGültigeAktionen(pQuelle));
                    break;

                default:
                    base.ViewHatAktionAngefordert(pQuelle, pArgumente);
                    break;
            }
            pQuelle.Mauszeiger = Cursors.Default;
        }

        /// <summary>
        /// Two modes: with no main object (list mode) only New, Properties and Delete are checked;
        /// with a main object (detail dialog) its access controller decides editing, saving and
        /// invoice navigation.
        /// </summary>
        public override List<AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            List<AktionWert> lAktionsWerte = base.LiefereGültigeAktionen(pQuelle);

            List<IDatenObjekt> lSelektierteObjekte = pQuelle.LiefereSelektierteEinträge<IDatenObjekt>();

            if (mHauptObjekt == null)
            {
                IZugriffsControllerProjekte lZugriff = mKontext.AngemeldeterBenutzer.LiefereZugriffsController<IZugriffsControllerProjekte>(mProjekt);

                // Neuer Akontoeintrag kann nur erzeugt werden wenn der Benutzer entsprechende Privilegien hat.
                if (lZugriff.NeuerAkontoeintrag)
                    lAktionsWerte.Add(AktionWert.Neu);

                // Properties and Delete need exactly one selected entry and are granted by that
                // entry's read and delete rights.
                if (lSelektierteObjekte.Count == 1)
                {
                    IZugriffsController lZugriffAkonto = mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lSelektierteObjekte[0]);
                    if (lZugriffAkonto.Lesen)
                    {
                        lAktionsWerte.Add(AktionWert.Eigenschaften);
                    }
                    if (lZugriffAkonto.Löschen)
                        lAktionsWerte.Add(AktionWert.Löschen);
                }
            }
            else
            {
                TAccPayment lAkonto = mHauptObjekt as TAccPayment;
                lAktionsWerte.Add(AktionWert.ZeigeAkontoeintrag);
                lAktionsWerte.Add(AktionWert.ZeigeErweiterteDaten);
                IZugriffsControllerAkontoeintrag lZugriffsController = (IZugriffsControllerAkontoeintrag)mZugriffsControllerHauptObjekt;

                if (lZugriffsController.Neu)
                    lAktionsWerte.Add(AktionWert.Neu);

                // Speichern und Editieren nur falls Änderungen erlaubt sind.
                if (lZugriffsController.Ändern || lZugriffsController.ÄndernInterneDaten || lZugriffsController.ÄndernErtragskonto)
                {
                    if (lZugriffsController.Neu)
                        lAktionsWerte.Add(AktionWert.SpeichernNeu);
                    lAktionsWerte.Add(AktionWert.SpeichernSchliessen);
                }
                if (lZugriffsController.Ändern)
                    lAktionsWerte.Add(AktionWert.Editieren);
                if (lZugriffsController.ÄndernInterneDaten)
                    lAktionsWerte.Add(AktionWert.EditierenInterneDaten);
                if (lZugriffsController.ÄndernErtragskonto)
                    lAktionsWerte.Add(AktionWert.EditierenErtragskonto);

                // An entry that is still new and unsaved cannot be deleted.
                if (lZugriffsController.Löschen && !mKontext.Speicher.IstNeu(lAkonto))
                    lAktionsWerte.Add(AktionWert.Löschen);
                if (lZugriffsController.Ändern && (lAkonto.TMasterTaxKey != null))
                    lAktionsWerte.Add(AktionWert.LöscheZuweisungZuMWSTSchlüssel);

                lAktionsWerte.Add(AktionWert.Schliessen);

                // Invoice navigation is offered only when the invoice exists and the user may read
                // it.
                if ((lAkonto.RechnungBelastung != null) && mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lAkonto.RechnungBelastung).Lesen)
                    lAktionsWerte.Add(AktionWert.ZeigeRechnungBelastung);
                if ((lAkonto.RechnungGutschrift != null) && mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lAkonto.RechnungGutschrift).Lesen)
                    lAktionsWerte.Add(AktionWert.ZeigeRechnungGutschrift);
            }
            return lAktionsWerte;
        }

        protected override IView ErzeugeDetailDialog()
        {
            // Detail dialog in which the entry views are shown.
            return new AkontoeintragDetailDialog();
        }

        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            // The basic entry view opens first; the extended data view is reached through its own
            // action.
            ZeigeDetailView<AkontoeintragDetail>(pDetailDialogView);
        }

        protected override String LiefereDetailDialogTitel(IDatenObjekt pObjekt)
        {
            TAccPayment lAkonto = pObjekt as TAccPayment;
            // The dialog title is the entry's text, or empty if the object is not a down-payment
            // entry.
            return lAkonto == null ? String.Empty : lAkonto.StrText;
        }


        #endregion

    }
}
