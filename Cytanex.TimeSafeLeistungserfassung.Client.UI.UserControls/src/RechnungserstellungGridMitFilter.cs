/*
 * Hosts the invoice-creation work area: a header with a text filter, a filter panel, a grid and a
 * four-panel status bar, all sharing one context. Aktivieren activates the children, builds the
 * GUI controller that links filter and grid, seeds the filter criteria and loads the list.
 * Aktualisiere swaps in a fresh context and reloads through the same controller. When the
 * controller reports a changed list, the status bar totals are recomputed from the grid's entries.
 * DeAktivieren saves layout and filter criteria, then tears the controller down.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class RechnungserstellungGridMitFilter : BasisControl, IArbeitsbereichView
    {
        #region Felder  
        /// <summary>
        /// Created in Aktivieren and null before that; Aktualisiere and FügeObservableHinzu use it
        /// unchecked, so they need Aktivieren to have run first.
        /// </summary>
        private IGuiController mGuiController = null;
        /// <summary>
        /// Read by ViewHatAktionAngefordert to ignore requests; changed only through IstAktiv.
        /// </summary>
        private bool mIstAktiv = false;
        #endregion

        #region Standard Methoden
        public RechnungserstellungGridMitFilter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The old context is disposed and a new one is built from WinUI.KontextDaten. It is handed
        /// to header, filter, grid and controller before any reload, so all four work on the same
        /// instance. Events stay suppressed until the list and the base class are refreshed.
        /// </summary>
        public override void Aktualisiere()
        {
            mEreignisseUnterdrücken = true;
            if (!(mKontext is null)) { mKontext.Dispose(); }
            mKontext = KontextFactory.Neu(WinUI.KontextDaten);
            mHeader.Kontext = mKontext;
            mFilter.Kontext = mKontext;
            mGrid.Kontext = mKontext;
            mGuiController.Kontext = mKontext;

            mFilter.Aktualisiere();
            mGrid.Aktualisiere();

            mEreignisseUnterdrücken = true;
            mGuiController.AktualisiereListe();
            base.Aktualisiere();
            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Children are activated first, so the filter and grid already exist with the context when
        /// the controller is built over them. Events stay suppressed until the initial list load
        /// has finished.
        /// </summary>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            mEreignisseUnterdrücken = true;
            base.Aktivieren(pKontext, pBesitzer);
            mHeader.Aktivieren(pKontext, pBesitzer);
            mFilter.Aktivieren(pKontext, pBesitzer);
            mGrid.Aktivieren(pKontext, pBesitzer);

            // The header's text box becomes one more criterion source of mFilter, so typed text
            // narrows the list together with the panel's criteria.
            mFilter.FügeFilterHinzu(mHeader.TextFilterView, true);
            mGuiController = new GuiControllerRechnungserstellung(pKontext, mFilter, mGrid);

            mHeader.Expandiere();

            // "Alle" in each box first; the last used criteria, where a file holds them, replace it.
            mFilter.SetzeStandardFilter();
            mFilter.SetzeZuletztVerwendeteFilterkriterien(Navigation.Eintrag.Rechnungserstellung);

            // Users without read access to others' accounting data are pinned to their own user
            // ID. This runs after the saved criteria are loaded, so it overrides whatever user
            // they held.
            if (!pKontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten)
            {
                mFilter.SetzeFilterkriterium(FilterkriteriumArt.BenutzerID, new Filterkriterium(pKontext.AngemeldeterBenutzer.ID));
            }

            // Subscribed before the first AktualisiereListe, so a list change raised by that load
            // can already update the status bar.
            mGuiController.FordertAktionAn += mGuiController_FordertAktionAn;

            mGuiController.AktualisiereListe();
            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Only ListeGeändert is handled here; any other requested action is ignored.
        /// </summary>
        private void mGuiController_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            if (pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert)
            {
                this.AktualisiereStatuszeile();
            }
        }

        /// <summary>
        /// Layout is saved before the controller is deactivated and disposed. Filter criteria are
        /// stored under the same navigation entry that Aktivieren reads them from, so they come
        /// back on the next activation.
        /// </summary>
        public override void DeAktivieren()
        {
            if (!(mGuiController is null))
            {
                mGuiController.SpeichereLayoutEinstellungen();
                mGuiController.DeAktivieren();
                mGuiController.Dispose();
            }
            mFilter.SpeichereFilterkriterienInDatei(Navigation.Eintrag.Rechnungserstellung);
            base.DeAktivieren();
        }

        [ExcludeFromCodeCoverage]
        public override void SetzeFokus()
        {
            mGrid.SetzeFokus();
        }

        /// <summary>
        /// Liefert das aktuell selektierte Objekt (Detailansicht).
        /// </summary>
        /// <typeparam name="T">Typ</typeparam>
        /// <returns>Objekt oder null</returns>
        public override T LiefereSelektiertenEintrag<T>()
        {
            return mGrid.LiefereSelektiertenEintrag<T>();
        }

        /// <summary>
        /// Starts each total at 0 and adds the nullable values through Addiere. Panels 0 to 3 match
        /// the four panels built in the designer: count, open services, advance credit, advance
        /// debt. For example, rows with net 100, 50 and 25 give a count of "3" and 175 in panel 1,
        /// formatted with the base currency. An empty grid shows a count of 0 and totals of 0.
        /// </summary>
        private void AktualisiereStatuszeile()
        {
            List<RechnungViewModel> rechungEinträge = mGrid.LiefereEinträge<RechnungViewModel>();
            decimal? totalNetto = 0;
            decimal? akontoguthabenTotal = 0;
            decimal? akontoschuldTotal = 0;
            foreach (RechnungViewModel rechnung in rechungEinträge)
            {
                totalNetto = totalNetto.Addiere(rechnung.TotalErtragNetto);
                akontoguthabenTotal = akontoguthabenTotal.Addiere(rechnung.AkontoguthabenNetto);
                akontoschuldTotal = akontoschuldTotal.Addiere(rechnung.AkontoschuldNetto);
            }
            mUltraStatusBar.Panels[0].Text = string.Format("{0}: {1}", Strings.Elemente, rechungEinträge.Count.ToString("n0"));
            mUltraStatusBar.Panels[1].Text = string.Format("{0}: {1}", Strings.RechnungserstellungTotalOffeneLeistungen, KonvertierFunktionen.FormatiereDezimalWert(totalNetto, false, mKontext.SystemEinstellungen.Stammwährung.StrCurrency));
            mUltraStatusBar.Panels[2].Text = string.Format("{0}: {1}", Strings.RechnungserstellungTotalAkontoguthaben, KonvertierFunktionen.FormatiereDezimalWert(akontoguthabenTotal, false, mKontext.SystemEinstellungen.Stammwährung.StrCurrency));
            mUltraStatusBar.Panels[3].Text = string.Format("{0}: {1}", Strings.RechnungserstellungTotalAkontoschulden, KonvertierFunktionen.FormatiereDezimalWert(akontoschuldTotal, false, mKontext.SystemEinstellungen.Stammwährung.StrCurrency));
        }

        #endregion

        #region Eigenschaften
        public string _Titel
        {
            get { return mHeader._Titel; }
            set { mHeader._Titel = value; }
        }
        public string _FilterInitialText
        {
            get { return mHeader._FilterInitialText; }
            set { mHeader._FilterInitialText = value; }
        }
        /// <summary>
        /// Gibt an, ob die View aktiv ist.
        /// Dabei ist zu beachten, dass bei setzen von false, die grid DataSource entfernt wird! 
        /// Somit wird die bindende Datasoure entfernt.
        /// </summary>
        public bool IstAktiv
        {
            get { return mIstAktiv; }
            // Setting false also detaches the grid's data source. The controller's
            // FühreAktionenAus mirrors the flag once the controller exists.
            set
            {
                mIstAktiv = value;
                if (!(mGuiController is null)) { mGuiController.FühreAktionenAus = value; }
                if (!value) { mGrid.EntferneDatenquelle(); }
            }
        }

        /// <summary>
        /// Beendet das Befüllen der Grid-Spalten und liefert danach true.
        /// </summary>
        public bool SindDatenGültig
        {
            // Reading the property ends the grid's column-filling thread as a side effect; the
            // result is always true.
            get
            {
                mGrid.BeendeGridSpaltenBefüllungThread();
                return true;
            }
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Collapsing the header hides the filter panel and expanding shows it again.
        /// </summary>
        private void mHeader_CollapseExpand(object sender, CollapseExpandEventArgs e)
        {
            mFilter.Visible = e.Expand;
        }

        /// <summary>
        /// The observable is registered on both this control and the controller, so Aktivieren must
        /// already have created the controller.
        /// </summary>
        public override void FügeObservableHinzu(IObservable pObservable)
        {
            base.FügeObservableHinzu(pObservable);
            mGuiController.FügeObservableHinzu(pObservable);
        }

        [ExcludeFromCodeCoverage]
        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Requests are dropped while the view is inactive or has no source view.
            if (!mIstAktiv || pQuelle is null) { return; }

            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    Aktualisiere();
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    pQuelle.SelektiereAlleEinträge();
                    break;

                default:
                    // Every other action goes to an ArbeitsbereichDecorator wrapped around the
                    // source view, with null as its second argument.
                    ArbeitsbereichDecorator lArbeitsbereichDecorator = new ArbeitsbereichDecorator(pQuelle, null);
                    lArbeitsbereichDecorator.FühreAktionAus(pArgumente);
                    break;
            }
        }
        #endregion //Methoden

        /// <summary>
        /// Liefert GuiController zurück.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public override IGuiController GuiController
        {
            get { return mGuiController; }
        }
    }
}
