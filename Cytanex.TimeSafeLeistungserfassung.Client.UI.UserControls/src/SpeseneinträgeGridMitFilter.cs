/*
 * Shows a grid of expense entries for one project or invoice, with a header text filter, an
 * extended project filter and a four-panel status bar of totals. Aktivieren wires up the child
 * views and picks grid columns and menu commands based on the owner. SetzeDatenquelle then sets
 * filter criteria from the bound data and the user's read rights, picks the currency and creates
 * the GUI controller that loads the list. Refreshes, actions and deactivation all go through that
 * controller, so SetzeDatenquelle must run first. Only Aktualisiere, WährungÄndert and
 * DeAktivieren check it for null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Liste der Speseneinträge mit Filter
    /// </summary>
    public partial class SpeseneinträgeGridMitFilter : BasisControl
    {
        /// <summary>
        /// mGuiController
        /// </summary>
        protected IGuiController mGuiController;

        /// <summary>
        /// Währung
        /// </summary>
        protected TMasterCurrency mWährung;

        /// <summary>
        /// Erweiterter Filter
        /// </summary>
        protected IFilterView mErweiterterFilterView;

        /// <summary>
        /// Constructor
        /// </summary>
        public SpeseneinträgeGridMitFilter()
        {
            // mErweiterterFilter only exists after InitializeComponent, so the interface field can
            // only be bound here; the rest of the class reaches the filter mostly through
            // mErweiterterFilterView.
            InitializeComponent();
            this.mErweiterterFilterView = this.mErweiterterFilter;
        }

        /// <summary>
        /// Aktiviert die angezeigte View
        /// </summary>
        /// <param name="pKontext">Verwendeter Kontext</param>
        /// <param name="pBesitzer">Object, das dem View den GuiController zur verfügung stellt.</param>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // The base is activated first, then the header filter, the extended filter and finally
            // the grid, all with the same context and owner.
            base.Aktivieren(pKontext, pBesitzer);

            mHeaderFilter.Aktivieren(pKontext, pBesitzer);
            this.mErweiterterFilterView.Aktivieren(pKontext, pBesitzer);

            // Invoice-proposal owners get the billing, VAT and revenue-account columns and the
            // Zurückstellen command. A detail dialog is set only for Rechnungsvorschlag, taken
            // from its owner's owner; it stays null if that owner is not a BasisDialog.
            if (pBesitzer is Rechnungsvorschlag || pBesitzer is RechnungsvorschlagDetailDialog)
            {
                this.mGrid.ZeigeVerrechnenSpalte = true;
                this.mGrid.ZeigeMWSTSpalte = true;
                this.mGrid.ZeigeErtragskontoSpalte = true;
                if (pBesitzer is Rechnungsvorschlag)
                {
                    this.mGrid.DetailDialog = pBesitzer.Besitzer as BasisDialog;
                }
                this.mGrid.ZeigeMenubefehlZurückstellen = true;
            }
            else
            {
                this.mGrid.ZeigeMenubefehlZurückstellen = false;
            }

            // The expense column is switched off before the grid is activated, while the customer
            // and project columns are switched off after it.
            mGrid.ZeigeAufwandSpalte = false;
            this.mGrid.Aktivieren(pKontext, pBesitzer);
            this.mGrid.ZeigeKundenSpalte = false;
            this.mGrid.ZeigeProjektSpalte = false;
            // The header's text filter is added to the extended filter view, which is the same
            // filter view later handed to the GUI controller.
            mErweiterterFilterView.FügeFilterHinzu(mHeaderFilter.TextFilterView, true);
            mHeaderFilter.Expandiere();
        }

        /// <summary>
        /// Aktualisiert den Inhalt des Views
        /// </summary>
        public override void Aktualisiere()
        {
            // mGuiController is null until SetzeDatenquelle has run, so only the base refresh
            // happens before that.
            if (mGuiController != null)
            {
                mGuiController.AktualisiereListe();
            }

            base.Aktualisiere();
        }

        /// <summary>
        /// Setzt die Datenquelle des View
        /// </summary>
        /// <typeparam name="T">Objekttyp</typeparam>
        /// <param name="pDaten">Datenquelle</param>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            base.SetzeDatenquelle(pDaten);

            // For invoice data this yields the invoice's project rather than the RechnungViewModel
            // itself, as handled in LiefereSelektiertenEintrag.
            var mProjekt = LiefereSelektiertenEintrag<TProject>();

            // Only the first element decides between invoice mode and project mode, so pDaten must
            // hold at least one element.
            if (pDaten[0] is RechnungViewModel)
            {
                var lBestehendeRechnung = pDaten[0] as RechnungViewModel;
                // An existing invoice shows only the entries booked on it, identified by the
                // invoice ID, and hides the billing column. A new invoice shows entries approved
                // up to its DtPerDate and only billable ones, and both criteria are locked so the
                // user cannot widen them.
                if (lBestehendeRechnung.IstBestehendeRechnung)
                {
                    mGrid.ZeigeVerrechnenSpalte = false;
                    mErweiterterFilterView.SetzeFilterkriterium(FilterkriteriumArt.LeistungRechnung, new Filterkriterium(lBestehendeRechnung.Rechnung.ID));
                }
                else
                {
                    mErweiterterFilterView.SetzeFilterkriterium(FilterkriteriumArt.NurVonVorRechnungVisierteLeistungenZeigen, new Filterkriterium(lBestehendeRechnung.Rechnung.DtPerDate));
                    mErweiterterFilterView.SperreFilterkriterium(FilterkriteriumArt.NurVonVorRechnungVisierteLeistungenZeigen);
                    mErweiterterFilterView.SetzeFilterkriterium(FilterkriteriumArt.NurVerrechenbareLeistungenZeigen, new Filterkriterium(1));
                    mErweiterterFilterView.SperreFilterkriterium(FilterkriteriumArt.NurVerrechenbareLeistungenZeigen);
                }
                mErweiterterFilter.EntferneFilterkriterium(FilterkriteriumArt.NurVerrechenbareLeistungenZeigen);
                // In invoice mode all employees are shown, whatever the logged-in user's read
                // rights are.
                mErweiterterFilterView.SetzeFilterkriterium(FilterkriteriumArt.LeistungMitarbeiter, new Filterkriterium(Konstanten.AlleID)); // FAFI-194: Alle Mitarbeiter anzeigen
                mWährung = lBestehendeRechnung.Rechnung.TMasterCurrency;
            }
            else
            {
                // Read rights are checked from broadest to narrowest. A user who may read all
                // entries of the project sees all employees. A user who may read others' data
                // within their own unit is filtered to their department ID. Anyone else sees only
                // their own entries, with both the unit and the employee criteria locked.
                if (mKontext.AngemeldeterBenutzer.DarfAlleLeistungenLesen(mProjekt))
                {
                    mErweiterterFilter.SetzeFilterkriterium(FilterkriteriumArt.LeistungMitarbeiter, new Filterkriterium(Konstanten.AlleID));
                }
                else if (mKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDatenEigeneOE)
                {
                    mErweiterterFilter.SetzeFilterkriterium(FilterkriteriumArt.LeistungOrganisationseinheit, new Filterkriterium(mKontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment.ID));
                }
                else
                {
                    mErweiterterFilter.SperreFilterkriterium(FilterkriteriumArt.LeistungOrganisationseinheit);
                    mErweiterterFilter.SetzeFilterkriterium(FilterkriteriumArt.LeistungMitarbeiter, new Filterkriterium(mKontext.AngemeldeterBenutzer.ID));
                    mErweiterterFilter.SperreFilterkriterium(FilterkriteriumArt.LeistungMitarbeiter);
                }

                // In project mode the currency comes from the selected project, while invoice mode
                // takes it from the invoice.
                mWährung = mProjekt.TMasterCurrency;
            }

            mGrid.Währung = mWährung;
            // Both modes restrict the list to the project's structure, so mProjekt must resolve to
            // a project here.
            mErweiterterFilterView.SetzeFilterkriterium(FilterkriteriumArt.Projektelement, new Filterkriterium(mProjekt.Struktur()));

            // The controller gets the filter view and the grid. Registering it as an observable
            // lets its changes reach this view.
            this.mGuiController = new GuiControllerSpeseneinträge(mKontext, this.mErweiterterFilterView, this.mGrid);
            this.FügeObservableHinzu(mGuiController);

            // The list is loaded before the status bar is built, because the totals are read from
            // the grid's current entries.
            this.mGuiController.AktualisiereListe();
            AktualisiereStatuszeile();
        }

        /// <summary>
        /// Setzt den Fokus auf das UserControl
        /// </summary>
        public override void SetzeFokus()
        {
            this.mGrid.SetzeFokus();
        }

        /// <summary>
        /// Aktualisiert die Statuszeile mit der Anzahl Einträge
        /// </summary>
        protected void AktualisiereStatuszeile()
        {
            // Deselected entries are removed, so every total covers only the entries that are
            // still selected.
            var lEinträge = this.mGrid.LiefereEinträge<TExpenseService>();
            lEinträge.RemoveAll(x => this.mGrid.LiefereDeSelektierteEinträge<ILeistung>().Contains(x));

            // All three sums are computed in mWährung, which is the same currency used to format
            // them below.
            var lInterneKosten = BcSpeseneintrag.BildeSummeInterneKosten(mKontext, lEinträge, this.mWährung);
            var lExterneKosten = BcSpeseneintrag.BildeSummeExterneKosten(mKontext, lEinträge, this.mWährung);
            var lBetragVerrechenbar = BcSpeseneintrag.BildeSummeBetragVerrechenbar(mKontext, lEinträge, this.mWährung);

            // Panel 0 holds the count, 1 internal costs, 2 external costs and 3 the billable
            // amount. The "n0" format shows no decimals and uses culture group separators, e.g.
            // 1234 becomes "1,234" in an English culture.
            this.mUltraStatusBar.Panels[0].Text = string.Format("{0}: {1}", global::Cytanex.TimeSafeLeistungserfassung.Properties.Strings.Elemente, lEinträge.Count.ToString("n0"));
            this.mUltraStatusBar.Panels[1].Text = string.Format("{0}: {1}", global::Cytanex.TimeSafeLeistungserfassung.Properties.Strings.InterneKosten, KonvertierFunktionen.FormatiereDezimalWert(lInterneKosten, false, this.mWährung.StrCurrency));
            this.mUltraStatusBar.Panels[2].Text = string.Format("{0}: {1}", global::Cytanex.TimeSafeLeistungserfassung.Properties.Strings.ExterneKosten, KonvertierFunktionen.FormatiereDezimalWert(lExterneKosten, false, this.mWährung.StrCurrency));
            var lProjekt = LiefereSelektiertenEintrag<TProject>();
            var lBcLeistungen = new BcLeistungen(mKontext, lProjekt);
            // The billable total is shown only if the user may read billable data for the selected
            // project; otherwise the panel is cleared.
            if (lBcLeistungen.LesenVerrechenbareDaten)
            {
                this.mUltraStatusBar.Panels[3].Text = string.Format("{0}: {1}", global::Cytanex.TimeSafeLeistungserfassung.Properties.Strings.BetragVerrechenbar, KonvertierFunktionen.FormatiereDezimalWert(lBetragVerrechenbar, false, this.mWährung.StrCurrency));
            }
            else
            {
                this.mUltraStatusBar.Panels[3].Text = string.Empty;
            }
        }

        /// <summary>
        /// Liefert alle sich im Grid befindenden Einträge zurück
        /// </summary>
        /// <typeparam name="T">Objekttyp</typeparam>
        /// <returns>Alle Einträge im View</returns>
        public override List<T> LiefereEinträge<T>()
        {
            return this.mGrid.LiefereEinträge<T>();
        }

        /// <summary>
        /// Liefert den selektierten Eintrag
        /// </summary>
        /// <typeparam name="T">Objekttyp</typeparam>
        /// <returns>Selektierter Eintrag</returns>
        public override T LiefereSelektiertenEintrag<T>()
        {
            // A null selection yields default. A project is returned as is, and an invoice view
            // model is replaced by its project. Any other object is cast, giving null when it is
            // not a T.
            var lObj = base.LiefereSelektiertenEintrag<IDatenObjekt>();
            if (lObj == null)
            {
                return default;
            }
            if (lObj is TProject)
            {
                return lObj as T;
            }
            if (lObj is RechnungViewModel)
            {
                return ((RechnungViewModel)lObj).Projekt as T;
            }
            return lObj as T;
        }

        /// <summary>
        /// Wird aufgerufen, wenn der hinter pQuelle stehende Benutzer eine Aktion wünscht, die zum Handeln dieser Seite führen
        /// könnte. Hier werden die eigenen Aktionen auf dem View abgefangen und entsprechend behandelt. Alle für die Behandlung
        /// dieser Aktion notwendigen Informationen sind in pParameter enthalten.
        /// </summary>
        /// <param name="pQuelle">Quelle der Aktion.</param>
        /// <param name="pParameter">Argumente zur Behandlung der Aktion.</param>
        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            // A changed list recomputes the totals before the action is passed on to the base.
            if (pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert)
            {
                AktualisiereStatuszeile();
            }
            base.ViewHatAktionAngefordert(pQuelle, pParameter);
        }

        /// <summary>
        /// Führt die Aktion pAktion aus. Falls dabei eine Interaktion notwendig wird, die den View betrifft, wird der View 
        /// benutzt. Falls zu pAktion ein Objekt gegeben wurde, so wird das der gegebenen Aktion zugrunde liegende Objekt
        /// verwendet (wie z.B. beim löschen).
        /// </summary>
        /// <param name="pAktion">Aktion.</param>
        /// <param name="pObjektFürAktion">Optionale Angabe eines Objektes; bei Verwendung eines ViewModel-Objektes ist man auf der sicheren Seite, falls
        /// das Modell der Anzeige auf Zeilenebene verschiedene Objekttypen anzeigt.</param>
        public override void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null)
        {
            // Details, rebooking, deleting, exporting and reloading go to the controller, which
            // for rebooking and deleting receives the grid and its current selection.
            // Zurückstellen and select-all are handled by the grid itself, and export and reload
            // show a wait cursor until they return.
            switch (pAktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften:
                    this.mGuiController.ZeigeDetail();
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.Zurückstellen: this.mGrid.FühreAktionAus(pAktion); break;
                case ViewAktionAngefordertEventArgs.AktionWert.Umbuchen:
                    mGuiController.Umbuchen(this.mGrid, this.mGrid.LiefereSelektierteEinträge<IDatenObjekt>());
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.Löschen:
                    this.mGuiController.LöscheEinträge(this.mGrid, this.mGrid.LiefereSelektierteEinträge<IDatenObjekt>());
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.Exportieren:
                    this.mGrid.Cursor = Cursors.WaitCursor;
                    this.mGuiController.ExportiereListe();
                    this.mGrid.Cursor = Cursors.Default;
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    this.mGrid.Cursor = Cursors.WaitCursor;
                    this.mGuiController.AktualisiereListe();
                    this.mGrid.Cursor = Cursors.Default;
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    this.mGrid.SelektiereAlleEinträge();
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.WährungÄndert:
                    // The base method is used here because this class's override would turn an
                    // invoice view model into its project and hide the invoice.
                    var rechnung = base.LiefereSelektiertenEintrag<IDatenObjekt>() as RechnungViewModel;
                    if (rechnung == null)
                    {
                        this.mWährung = LiefereSelektiertenEintrag<TProject>().TMasterCurrency;
                    }
                    else
                    {
                        this.mWährung = rechnung.Rechnung.TMasterCurrency;
                    }
                    this.mGrid.Währung = this.mWährung;
                    // The currency is stored even without a controller, but the list and totals
                    // can only be reloaded once SetzeDatenquelle has created one.
                    if (mGuiController != null)
                    {
                        this.mGuiController.AktualisiereListe();
                        AktualisiereStatuszeile();
                    }
                    break;
            }
        }

        /// <summary>
        /// Macht den View inaktiv.
        /// </summary>
        public override void DeAktivieren()
        {
            // Layout settings are saved before the controller is deactivated and disposed, and the
            // base is deactivated last.
            if (this.mGuiController != null)
            {
                this.mGuiController.SpeichereLayoutEinstellungen();
                this.mGuiController.DeAktivieren();
                this.mGuiController.Dispose();
            }

            base.DeAktivieren();
        }

        private void mHeaderFilter__CollapseExpand(object sender, CollapseExpandEventArgs e)
        {
            // Collapsing or expanding the header hides or shows the whole extended filter control.
            this.mErweiterterFilterView.Control.Visible = e.Expand;
        }
    }
}
