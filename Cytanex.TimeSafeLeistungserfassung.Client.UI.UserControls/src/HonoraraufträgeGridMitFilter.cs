/*
 * Shows the fee tasks of one project or one invoice in a grid, with a header text filter, an
 * extended filter and a status line. Aktivieren sets up the child controls and the grid columns
 * for the owning view. SetzeDatenquelle then derives the filter criteria and the currency from the
 * selected object, builds a GuiControllerHonoraraufträge over the filter and the grid, and loads
 * the list. Later actions, refreshes and currency changes go through that controller and the
 * stored mWährung, and DeAktivieren saves the layout and releases the controller.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinStatusBar;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// List of the project's TFeeTask entries with the extended filter (ProjektLeistungen). Built like
    /// MaterialeinträgeGridMitFilter (same filter, grid and status line; only the sums differ).
    /// </summary>
    public class HonoraraufträgeGridMitFilter : BasisControl
    {
        #region Felder

        #region Designer

        /// <summary>
        /// Container for designer-created components; Dispose releases it together with the
        /// control.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion // Designer

        #region benutzt

        private HeaderMitTextFilter mHeaderFilter;
        private LeistungenProjektFilter mErweiterterFilter;
        private UltraStatusBar mUltraStatusBar;
        private HonoraraufträgeGrid mGrid;
        private IGuiController mGuiController;
        private UltraGroupBox mUltraGroupBox;

        /// <summary>
        /// Currency passed to the grid; it is taken from the invoice when an invoice model is shown
        /// and from the project otherwise, and it is set again on WährungÄndert.
        /// </summary>
        private TMasterCurrency mWährung;
        #endregion // benutzt

        #endregion // Felder

        #region Konstruktoren

        public HonoraraufträgeGridMitFilter()
        {
            InitializeComponent();
        }

        #endregion // Konstruktoren

        #region Vererbt

        /// <summary>
        /// The filters are activated before the grid, so the grid's column switches are set before
        /// its own Aktivieren runs; the customer and project columns are hidden afterwards because
        /// the list always belongs to a single project.
        /// </summary>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            mHeaderFilter.Aktivieren(pKontext, pBesitzer);
            mErweiterterFilter.Aktivieren(pKontext, pBesitzer);
            // Only the invoice proposal views show the columns for billing, VAT and revenue
            // account and offer the Zurückstellen menu command.
            if (pBesitzer is Rechnungsvorschlag || pBesitzer is RechnungsvorschlagDetailDialog)
            {
                mGrid.ZeigeVerrechnenSpalte = true;
                mGrid.ZeigeMWSTSpalte = true;
                mGrid.ZeigeErtragskontoSpalte = true;
                if (pBesitzer is Rechnungsvorschlag)
                    mGrid.DetailDialog = pBesitzer.Besitzer as BasisDialog;
                mGrid.ZeigeMenubefehlZurückstellen = true;
            }
            else
                mGrid.ZeigeMenubefehlZurückstellen = false;
            mGrid.Aktivieren(pKontext, pBesitzer);
            mGrid.ZeigeKundenSpalte = false;
            mGrid.ZeigeProjektSpalte = false;

            // The header's text filter is added to the extended filter, so one set of criteria
            // reaches the controller; expanding the header also makes the extended filter visible
            // through the CollapseExpand handler.
            mErweiterterFilter.FügeFilterHinzu(mHeaderFilter.TextFilterView, true);
            mHeaderFilter.Expandiere();
        }

        /// <summary>
        /// mGuiController is null until SetzeDatenquelle has run, so a refresh before that only
        /// reaches the base class.
        /// </summary>
        public override void Aktualisiere()
        {
            if (mGuiController != null)
                mGuiController.AktualisiereListe();
            base.Aktualisiere();
        }

        /// <summary>
        /// Expects at least one element, because pDaten[0] is read without a check, and a selection
        /// that resolves to a project, because lSelektierter.Struktur() and TMasterCurrency are
        /// used on it.
        /// </summary>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            base.SetzeDatenquelle(pDaten);
            // Uses this class's override, so a selected invoice model yields its project.
            var lSelektierter = LiefereSelektiertenEintrag<TProject>();

            if (pDaten[0] is RechnungViewModel)
            {
                var lR = pDaten[0] as RechnungViewModel;
                // An existing invoice shows only the fee tasks booked on it, so the billing column
                // is hidden.
                if (lR.IstBestehendeRechnung)
                {
                    mGrid.ZeigeVerrechnenSpalte = false;
                    mErweiterterFilter.SetzeFilterkriterium(FilterkriteriumArt.LeistungRechnung, new Filterkriterium(lR.Rechnung.ID));
                }
                else
                {
                    // For a new invoice, the date criterion is set to the invoice's DtPerDate and
                    // locked so the user cannot widen it.
                    mErweiterterFilter.SetzeFilterkriterium(FilterkriteriumArt.LeistungVorgangsdatum, new Filterkriterium(lR.Rechnung.DtPerDate));
                    mErweiterterFilter.SperreFilterkriterium(FilterkriteriumArt.LeistungVorgangsdatum);
                    mErweiterterFilter.SetzeFilterkriterium(FilterkriteriumArt.LeistungenSchonVerrechnet, new Filterkriterium(1));
                    mErweiterterFilter.SperreFilterkriterium(FilterkriteriumArt.LeistungenSchonVerrechnet);
                }
                mErweiterterFilter.EntferneFilterkriterium(FilterkriteriumArt.LeistungenSchonVerrechnet);
                mErweiterterFilter.SetzeFilterkriterium(FilterkriteriumArt.LeistungMitarbeiter, new Filterkriterium(Konstanten.AlleID));

                mWährung = (pDaten[0] as RechnungViewModel).Rechnung.TMasterCurrency;
            }
            else if (!mKontext.AngemeldeterBenutzer.DarfAlleLeistungenLesen(lSelektierter))
            {
                if (mKontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDatenEigeneOE)
                    mErweiterterFilter.SetzeFilterkriterium(FilterkriteriumArt.LeistungOrganisationseinheit, new Filterkriterium(mKontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment.ID));
                else
                {
                    mErweiterterFilter.SperreFilterkriterium(FilterkriteriumArt.LeistungOrganisationseinheit);
                    mErweiterterFilter.SetzeFilterkriterium(FilterkriteriumArt.LeistungMitarbeiter, new Filterkriterium(mKontext.AngemeldeterBenutzer.ID));
                    mErweiterterFilter.SperreFilterkriterium(FilterkriteriumArt.LeistungMitarbeiter);
                }
                mWährung = lSelektierter.TMasterCurrency;
            }
            else
            {
                mErweiterterFilter.SetzeFilterkriterium(FilterkriteriumArt.LeistungMitarbeiter, new Filterkriterium(Konstanten.AlleID));
                mWährung = lSelektierter.TMasterCurrency;
            }


            mGrid.Währung = mWährung;
            // Restricts the list to the selected project's structure in every branch.
            mErweiterterFilter.SetzeFilterkriterium(FilterkriteriumArt.LeistungStruktur, new Filterkriterium(lSelektierter.Struktur()));
            // The controller reads its criteria from mErweiterterFilter and fills mGrid; it is
            // registered as an observable before the first load.
            mGuiController = new GuiControllerHonoraraufträge(mKontext, mErweiterterFilter, mGrid, lSelektierter);

            FügeObservableHinzu(mGuiController);

            mGuiController.AktualisiereListe();

            AktualisiereStatuszeile();
        }

        public override void SetzeFokus()
        {
            mGrid.SetzeFokus();
        }

        /// <summary>
        /// Only the first panel is filled; for example 1234 entries give the count formatted with
        /// "n0", which groups thousands according to the current culture. The other three panels
        /// are cleared.
        /// </summary>
        private void AktualisiereStatuszeile()
        {
            var lEinträge = mGrid.LiefereEinträge<TFeeTask>();
            mUltraStatusBar.Panels[0].Text = string.Format("{0}: {1}", Strings.Elemente, lEinträge.Count.ToString("n0"));
            mUltraStatusBar.Panels[1].Text = string.Empty;
            mUltraStatusBar.Panels[2].Text = string.Empty;
            mUltraStatusBar.Panels[3].Text = string.Empty;
        }

        public override List<T> LiefereEinträge<T>()
        {
            return mGrid.LiefereEinträge<T>();
        }

        /// <summary>
        /// Maps the selected object for callers: a selected invoice model gives its Projekt, so a
        /// request for TProject works with both sources. Any other object is cast with as, which
        /// gives null when the type does not match.
        /// </summary>
        public override T LiefereSelektiertenEintrag<T>()
        {
            var lObj = base.LiefereSelektiertenEintrag<IDatenObjekt>();
            if (lObj == null)
                return default(T);

            if (lObj is TProject)
                return (lObj as TProject) as T;
            else if (lObj is RechnungViewModel)
                return (lObj as RechnungViewModel).Projekt as T;
            return lObj as T;
        }

        /// <summary>
        /// Keeps the element count in step whenever a view reports ListeGeändert, and then passes
        /// the request on to the base class.
        /// </summary>
        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            if (pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert)
                AktualisiereStatuszeile();
            base.ViewHatAktionAngefordert(pQuelle, pParameter);
        }

        /// <summary>
        /// Dispatches the context menu actions: Zurückstellen and SelektiereAlleEinträge go to the
        /// grid, the others go to the controller. Actions not listed are ignored.
        /// </summary>
        public override void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null)
        {
            switch (pAktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften:
                    mGuiController.ZeigeDetail();
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.Zurückstellen:
                    mGrid.FühreAktionAus(pAktion);
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.Umbuchen:
                    mGuiController.Umbuchen(mGrid, mGrid.LiefereSelektierteEinträge<IDatenObjekt>());
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.Löschen:
                    mGuiController.LöscheEinträge(mGrid, mGrid.LiefereSelektierteEinträge<IDatenObjekt>());
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.Exportieren:
                    // The grid shows a wait cursor while an export or reload runs.
                    mGrid.Cursor = Cursors.WaitCursor;
                    mGuiController.ExportiereListe();
                    mGrid.Cursor = Cursors.Default;
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    mGrid.Cursor = Cursors.WaitCursor;
                    mGuiController.AktualisiereListe();
                    mGrid.Cursor = Cursors.Default;
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    mGrid.SelektiereAlleEinträge();
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.NeuerHonorarauftrag:
                    mGuiController.FühreAktionAus(mGrid, new ViewAktionAngefordertEventArgs(mGrid, pAktion, pObjektFürAktion));
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.WährungÄndert:
                    // The base selection is read here, so an invoice model can be told apart from
                    // a project before the currency is chosen.
                    var lSelektiert = base.LiefereSelektiertenEintrag<IDatenObjekt>();
                    
                    var lR = lSelektiert as RechnungViewModel;
                    if (lR == null)
                        mWährung = LiefereSelektiertenEintrag<TProject>().TMasterCurrency;
                    else
                        mWährung = lR.Rechnung.TMasterCurrency;

                    mGrid.Währung = mWährung;
                    // Reloads only after a controller exists, so a currency change before
                    // SetzeDatenquelle updates just the grid's currency.
                    if (mGuiController != null)
                    {
                        mGuiController.AktualisiereListe();
                        AktualisiereStatuszeile();
                    }
                    break;
            }
        }

        /// <summary>
        /// The layout is saved before the controller is deactivated and disposed, while its grid
        /// state is still available.
        /// </summary>
        public override void DeAktivieren()
        {
            if (mGuiController != null)
            {
                mGuiController.SpeichereLayoutEinstellungen();
                mGuiController.DeAktivieren();
                mGuiController.Dispose();
            }
            base.DeAktivieren();
        }

        #endregion // Vererbt

        #region Ereignisbehandlung

        /// <summary>
        /// Shows the extended filter only while the header is expanded.
        /// </summary>
        private void mHeaderFilter__CollapseExpand(object sender, CollapseExpandEventArgs e)
        {
            mErweiterterFilter.Visible = e.Expand;
        }

        #endregion // Ereignisbehandlung

        #region Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on explicit disposal, then lets the base class
            // dispose the child controls.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(HonoraraufträgeGridMitFilter));
            var ultraStatusPanel1 = new UltraStatusPanel();
            var ultraStatusPanel2 = new UltraStatusPanel();
            var ultraStatusPanel3 = new UltraStatusPanel();
            var ultraStatusPanel4 = new UltraStatusPanel();
            this.mHeaderFilter = new HeaderMitTextFilter();
            this.mErweiterterFilter = new LeistungenProjektFilter();
            this.mUltraStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.mGrid = new HonoraraufträgeGrid();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mHeaderFilter
            // 
            this.mHeaderFilter._Bild = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.material_32;
            this.mHeaderFilter._ErweiterterFilter = true;
            this.mHeaderFilter._Filter = true;
            this.mHeaderFilter._FilterDockStyle = System.Windows.Forms.DockStyle.Right;
            resources.ApplyResources(this.mHeaderFilter, "mHeaderFilter");
            this.mHeaderFilter._FilterSize = new System.Drawing.Size(259, 30);
            this.mHeaderFilter._FilterZurücksetzen = true;
            this.mHeaderFilter._Schriftart = new global::System.Drawing.Font("Microsoft Sans Serif", 11.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mHeaderFilter.AktiveDetailView = null;
            this.mHeaderFilter.BackColor = System.Drawing.Color.Transparent;
            this.mHeaderFilter.Cursor = System.Windows.Forms.Cursors.Default;
            this.mHeaderFilter.Kontext = null;
            this.mHeaderFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mHeaderFilter.Name = "mHeaderFilter";
            this.mHeaderFilter.OriginalObjekt = null;
            this.mHeaderFilter._CollapseExpand += new CollapseExpandEventHandler(this.mHeaderFilter__CollapseExpand);
            // 
            // mErweiterterFilter
            // 
            this.mErweiterterFilter.AktiveDetailView = null;
            this.mErweiterterFilter.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mErweiterterFilter, "mErweiterterFilter");
            this.mErweiterterFilter.Kontext = null;
            this.mErweiterterFilter.Leistungsart = Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.Leistungsart.Honorarauftrag;
            this.mErweiterterFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mErweiterterFilter.Name = "mErweiterterFilter";
            this.mErweiterterFilter.OriginalObjekt = null;
            // 
            // mUltraStatusBar
            // 
            resources.ApplyResources(this.mUltraStatusBar, "mUltraStatusBar");
            this.mUltraStatusBar.Name = "mUltraStatusBar";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
            ultraStatusPanel1.Width = 400;
            ((Infragistics.Shared.SubObjectBase)(ultraStatusPanel1)).ForceApplyResources = "";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
            ((Infragistics.Shared.SubObjectBase)(ultraStatusPanel2)).ForceApplyResources = "";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
            ((Infragistics.Shared.SubObjectBase)(ultraStatusPanel3)).ForceApplyResources = "";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
            ((Infragistics.Shared.SubObjectBase)(ultraStatusPanel4)).ForceApplyResources = "";
            this.mUltraStatusBar.Panels.AddRange(new UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            // 
            // mGrid
            // 
            this.mGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mGrid.AktiveDetailView = null;
            this.mGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mGrid.DetailDialog = null;
            resources.ApplyResources(this.mGrid, "mGrid");
            this.mGrid.FilterIstPersistent = true;
            this.mGrid.Kontext = null;
            this.mGrid.LayoutIstPersistent = true;
            this.mGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mGrid.Name = "mGrid";
            this.mGrid.OriginalObjekt = null;
            this.mGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mGrid.Währung = null;
            this.mGrid.ZeigeColumnChooser = false;
            this.mGrid.ZeigeFilter = false;
            this.mGrid.ZeigeMenubefehlZurückstellen = false;
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.mUltraGroupBox.Controls.Add(this.mGrid);
            this.mUltraGroupBox.Controls.Add(this.mUltraStatusBar);
            this.mUltraGroupBox.Controls.Add(this.mErweiterterFilter);
            this.mUltraGroupBox.Controls.Add(this.mHeaderFilter);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // HonoraraufträgeGridMitFilter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "HonoraraufträgeGridMitFilter";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion // Designer generated code
    }
}
