/*
 * Shows a modal dialog that proposes a negative lump sum for one project. Its amount is a
 * configured percentage of the net revenue from time entries and, if enabled, from selected
 * material types, up to a per-date. ZeigeAnMitFilter is the entry point. It checks the filter and
 * the user's rights, reads the configuration XML from the report definition, stops if a matching
 * open deduction already exists, then creates the lump sum and calls BerechnePauschale before
 * opening the dialog. BerechnePauschale builds an invoice proposal, shows the revenues and writes
 * texts, account, tax key and the rounded amount onto the lump sum. OK saves every pending change
 * in the context's store, and any other close discards them.
 */
#pragma warning disable 0612
#pragma warning disable 1591

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    #region Using Directives
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
    using static Cytanex.TimeSafeLeistungserfassung.Daten.BerichtsDefinition;
    using static Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp;
    #endregion
    #region P5007 | Abzug renvelio-Beitrag
    /// <summary>
    /// P5007_Abzug_renvelio_Beitrag, Abzug renvelio-Beitrag
    /// </summary>
    public class P5007_Abzug_renvelio_Beitrag : Form, IBericht
    {
        #region Member-Variablen
        /// <summary>
        /// Replaced from the report definition on every ZeigeAnMitFilter call. The property grid
        /// edits this same instance, so BerechnePauschale sees grid edits when it recalculates.
        /// </summary>
        private Konfiguration                      mKonfiguration;
        /// <summary>
        /// Set from the filter's project ID. ZeigeAnMitFilter returns before setting it when the
        /// filter has no ProjektID, so later methods can dereference it.
        /// </summary>
        private TProject                           mFilterProjekt;
        /// <summary>
        /// Cut-off date for both the invoice proposal and the duplicate check in
        /// IstfenacoBeitragPauschaleVorhanden.
        /// </summary>
        private DateTime                           mFilterPerDatum;
        /// <summary>
        /// The one lump sum created per dialog opening. Recalculations overwrite its texts and
        /// amount rather than creating another one.
        /// </summary>
        private TLumpSum                           mPauschaleRenvelioBeitrag;
        /// <summary>
        /// Set only by ErzeugeDecorator. Almost every member reads it, so ErzeugeDecorator must run
        /// first.
        /// </summary>
        BerichtDecorator mDecorator;
        #endregion

        #region Designer-Variablen
        private System.ComponentModel.IContainer components;
        public Infragistics.Win.Misc.UltraGroupBox mGroupBoxFuss;
        private Infragistics.Win.Misc.UltraButton mButtonAbbrechen;
        private Infragistics.Win.Misc.UltraButton mButtonOK;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlImportExport;
        private PauschaleDetail mPauschaleDetailControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlKonfiguration;
        private System.Windows.Forms.PropertyGrid mPropertyGridKonfiguration;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxRechts;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private ZahlFeld mZahlFeldBetragMaterialleistungen;
        private ZahlFeld mZahlFeldBetragZeitleistungen;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label mLabelHinweisKonfiguration;
        private System.Windows.Forms.Label label7;
        private ZahlFeld mZahlFeldBetragTotal;
        #endregion

        #region Konstrukror
        /// <summary>
        /// Builds the controls only. Decorator, configuration and data are set later through
        /// ErzeugeDecorator and ZeigeAnMitFilter.
        /// </summary>
        public P5007_Abzug_renvelio_Beitrag()
        {
            InitializeComponent();
        }
        #endregion

        #region IBericht-Implementation
        /// <summary>
        /// The plug-in takes its data from filter criteria in ZeigeAnMitFilter, so the data source
        /// members throw.
        /// </summary>
        public IList                    DatenQuelle { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IBerichtDecorator        Decorator => mDecorator;
        public bool                     ExcelExportIstMöglich => false;
        public void                     ExportiereInExcel() => throw new NotSupportedException();
        /// <summary>
        /// Reads mDecorator, so it must be called after ErzeugeDecorator. Unlike PrüfeBerechtigung,
        /// it accepts VollzugriffOhneLöschen without any per-project check.
        /// </summary>
        public bool                     HatBenutzerGenügendRechte
        {
            get
            {
                // Both full access and full access without delete count as sufficient rights.
                Berechtigung lBerechtigung = mDecorator.Kontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Projekt];
                return lBerechtigung.Recht == BerechtigungsAdapter.Zugriffsrecht.Vollzugriff ||
                       lBerechtigung.Recht == BerechtigungsAdapter.Zugriffsrecht.VollzugriffOhneLöschen;
            }
        }
        /// <summary>
        /// Each call replaces the stored decorator. Initialisiere and every later member use the
        /// most recent one.
        /// </summary>
        public IBerichtDecorator        ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }
        public void Initialisiere()
        {
            // ErzeugeDecorator must be called before Initialisiere.
            if (mDecorator is null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }            
        }
        /// <summary>
        /// The plug-in can be called from an invoice view model or from a project.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Type.Equals compares exact types, so a subclass of either type does not match.
            return pObjektTyp.Equals(typeof(RechnungViewModel))                 ||
                pObjektTyp.Equals(typeof(TProject));
        }
        public bool IstFürProgammVarianteVerfügbar => true;
        public bool IstHauptbericht => true;
        public bool IstIndividuell => true;
        public bool IstVorschauVerfügbar => false;
        public bool LayoutImportExportMöglich => false;
        /// <summary>
        /// DatenquelleTypBasis returns this same type.
        /// </summary>
        public Type DatenquelleTyp => typeof(TProject);
        public Type DatenquelleTypBasis => DatenquelleTyp;
        /// <summary>
        /// Users with full project access pass directly. All others, including full access without
        /// delete, need the per-project invoicing permission for the filtered project.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            if (mDecorator.Kontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Projekt].Recht == BerechtigungsAdapter.Zugriffsrecht.Vollzugriff)
            {
                return true;
            }
            // The project is looked up from mDecorator.Filterkriterien. Without a project ID
            // there, lProjekt is null and is passed on as null to BcRechnungswesen.
            TProject lProjekt = LiefereProjekt(mDecorator.Filterkriterien);
            return ((IZugriffsControllerRechnungswesen)new BcRechnungswesen(mDecorator.Kontext, lProjekt)).DarfRechnungZuProjektErzeugenOderÄndern;
        }
        /// <summary>
        /// Returns null when the filter carries no project ID.
        /// </summary>
        private TProject LiefereProjekt(Filterkriterien pFilterkriterien)
        {
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.ProjektID))
            {
                int lProjektID = pFilterkriterien[FilterkriteriumArt.ProjektID].Zahl;
                // Zahl holds the numeric project ID. The project is loaded through the decorator's
                // context.
                return BcProjekt.Liefere(mDecorator.Kontext, lProjektID);
            }
            return null;
        }
        /// <summary>
        /// Always accepts. The real checks, each with a user message, run at the start of
        /// ZeigeAnMitFilter.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }
        #region  Methoden IBericht
        /// <summary>
        /// There is nothing to reset here, because ZeigeAnMitFilter rebuilds all state on each
        /// call.
        /// </summary>
        public void ReInitialisiere() { }
        /// <summary>
        /// The dialog is opened only through ZeigeAnMitFilter. Neither Run overload opens it.
        /// </summary>
        public void Run() => throw new NotSupportedException();
        public void Run(bool syncDocument) => throw new NotSupportedException();
        public void SetzeDatenquelle<T>(T pElement) => throw new NotSupportedException();
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien) => throw new NotSupportedException();
        public void SetzeDatenquelle<T>(IList<T> pElemente) => throw new NotSupportedException();
        #endregion

        #region Symbole
        /// <summary>
        /// Both icons come from the shared plug-in resources.
        /// </summary>
        public Bitmap SymbolGross  => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.plugins_32;
        public Bitmap SymbolKlein =>  Cytanex.TimeSafeLeistungserfassung.Properties.Resources.plugins_16;
        #endregion

        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.WPFForm);
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The checks run in this order: project, per-date, permission. Each one shows a
            // message in the user's language and returns without opening the dialog.
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.ProjektID))
            {
                // Message language follows the logged-in user. Every language other than French
                // gets the German text.
                if (mDecorator.Kontext.AngemeldeterBenutzer.KulturSprache == TLanguage.SprachenDB.Francais)
                {
                    Meldungen.ZeigeInfoMeldung("Veuillez sélectionner un projet");
                }
                else
                {
                    Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte zuerst ein Projekt!");                        
                }
                return;
            }

            // The per-date is present only when the plug-in is called from invoicing. It is the
            // cut-off for the proposal and for the duplicate check.
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.DatumPer))
            {
                if (mDecorator.Kontext.AngemeldeterBenutzer.KulturSprache == TLanguage.SprachenDB.Francais)
                {
                    Meldungen.ZeigeInfoMeldung("'Date à' n'existe pas. Utilissez le Plugin en facturation!");
                }
                else
                {
                    Meldungen.ZeigeInfoMeldung("Das Filterkriterium 'Datum Per' ist nicht vorhanden. Stellen Sie bitte sicher, dass das Plugin aus dem Rechnungswesen aufgerufen wird!");
                }
                return;
            }
            if (!PrüfeBerechtigung(pFilterkriterien))
            {
                if (mDecorator.Kontext.AngemeldeterBenutzer.KulturSprache == TLanguage.SprachenDB.Francais)
                {
                    Meldungen.ZeigeInfoMeldung("Vous n’avez pas l’autorisation nécessaire pour afficher ce Plugin!");
                }
                else
                {
                    Meldungen.ZeigeInfoMeldung("Sie verfügen nicht über die notwendige Berechtigung, um das Plugin für dieses Projekt auszuführen!");
                }
                return;
            }            
            // The configuration is read anew on every call. Empty or whitespace XML yields the
            // defaults of Konfiguration.
            mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
            // Binding the grid to this instance lets administrators edit it directly.
            // SpeichereKonfiguration serializes those edits later.
            mPropertyGridKonfiguration.SelectedObject = mKonfiguration;

            mFilterProjekt = LiefereProjekt(pFilterkriterien);
            // DateTime.Today is only the fallback for LiefereWert. This line is reached only when
            // DatumPer is present.
            mFilterPerDatum = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumPer, DateTime.Today);
            // This runs after the configuration and project are loaded, because the check uses
            // both. It runs before BcPauschale.Erzeuge, so no new lump sum is created when a
            // matching one exists.
            if (IstfenacoBeitragPauschaleVorhanden())
            {
                if (mDecorator.Kontext.AngemeldeterBenutzer.KulturSprache == TLanguage.SprachenDB.Francais)
                {
                    Meldungen.ZeigeInfoMeldung("Pour ce projet, il existe déjà un forfait avec la contribution renvelio!");
                }
                else
                {
                    Meldungen.ZeigeInfoMeldung("Zu diesem Projekt ist bereits eine Pauschale mit dem renvelio-Beitrag vorhanden!");
                }
                return;
            }
            // The detail control is activated before any data is bound, and it is deactivated only
            // after the modal dialog has closed.
            mPauschaleDetailControl.Aktivieren(mDecorator.Kontext, null);

            // The new lump sum is created for the filtered project and filled in by
            // BerechnePauschale before the dialog is shown.
            mPauschaleRenvelioBeitrag = BcPauschale.Erzeuge(mDecorator.Kontext, mFilterProjekt);
            // BerechnePauschale needs mKonfiguration, mFilterProjekt, mFilterPerDatum and
            // mPauschaleRenvelioBeitrag, so it runs only after all four are set.
            BerechnePauschale();

            // Only administrators can change the configuration. The hint label in
            // BerechnePauschale follows the same rule.
            mUltraTabPageControlKonfiguration.Enabled = mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator;
            // ShowDialog blocks until the form closes. Saving or discarding has already happened
            // in the OK handler or in FormClosing by the time DeAktivieren runs.
            ShowDialog();
            mPauschaleDetailControl.DeAktivieren();
        }
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Passes a new Filterkriterien to the main overload. Unless it holds a ProjektID
            // entry, the user gets only the select-a-project message.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Runs when the dialog opens and again each time the user leaves the configuration tab.
        /// Each run builds a fresh invoice proposal and rewrites the same lump sum.
        /// </summary>
        private void BerechnePauschale()
        {
            RechnungViewModel lRechnungViewModel = ErzeugeRechnungViewModel();
            // A missing net time revenue counts as zero.
            decimal lZeitleistungsErtrag = lRechnungViewModel.ZeitErtragNetto ?? 0.0m;
            // The amount fields are read-only and only display the values that feed the
            // calculation.
            mZahlFeldBetragZeitleistungen.Value = lZeitleistungsErtrag;

            // Material revenue is always computed and shown. Only the total and the lump-sum
            // amount depend on BerücksichtigeMaterialleistungen.
            decimal lMaterialleistungsErtrag = LiefereErtragMaterialleistungen(lRechnungViewModel.Materialeinträge);
            mZahlFeldBetragMaterialleistungen.Value = lMaterialleistungsErtrag;

            // The shown total equals the base used in SetzeWerteRenvelioBeitragsPauschale. For
            // example, 1,250.00 time and 300.00 material show a total of 1,550.00 when enabled,
            // and 1,250.00 when disabled.
            if (mKonfiguration.BerücksichtigeMaterialleistungen)
            {
                mZahlFeldBetragTotal.Value = lZeitleistungsErtrag + lMaterialleistungsErtrag;
                mLabelHinweisKonfiguration.Text = @"(Konfiguration >> Materialleistungen werden berücksichtigt!)";
            }
            else
            {
                mZahlFeldBetragTotal.Value = lZeitleistungsErtrag;
                mLabelHinweisKonfiguration.Text = @"(Konfiguration >> Materialleistungen werden nicht berücksichtigt!)";
            }
            // Set on every recalculation, so the hint stays hidden for non-administrators even
            // after the text changes.
            mLabelHinweisKonfiguration.Visible = mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator;
            // The language is taken from the invoice of the generated proposal, so Rechnung and
            // its TLanguage must be set.
            KulturAdapter lKulturRechnungAdapter = new KulturAdapter(lRechnungViewModel.Rechnung.TLanguage.Sprache);
            SetzeWerteRenvelioBeitragsPauschale(lZeitleistungsErtrag, lMaterialleistungsErtrag, lKulturRechnungAdapter.Sprache);
            // The detail control is bound to a list that holds only the new lump sum.
            List<TLumpSum> lPauschalen = new List<TLumpSum> { mPauschaleRenvelioBeitrag };
            // A new one-item list is built on each call. Aktualisiere then refreshes the control
            // with it.
            mPauschaleDetailControl.SetzeDatenquelle(lPauschalen);
            mPauschaleDetailControl.Aktualisiere();
        }
        private RechnungViewModel ErzeugeRechnungViewModel()
        {
            // The proposal covers the filtered project up to mFilterPerDatum. Its ZeitErtragNetto,
            // Materialeinträge and Rechnung feed BerechnePauschale.
            return BcRechnungswesen.ErzeugeRechnungsvorschlag(mDecorator.Kontext, mFilterProjekt, mFilterPerDatum, false, true);
        }
        private decimal LiefereErtragMaterialleistungen(List<ILeistung> pMaterialleistungen)
        {
            // Collects the matching entries across all configured material type IDs, in the order
            // of MaterialartenIDs.
            List<ILeistung> lMaterialleistungen = new List<ILeistung>(); 
            foreach (int lMaterialArtID in mKonfiguration.MaterialartenIDs)
            {
                // Every entry in Materialeinträge is cast to TMaterialService, so any other
                // ILeistung type throws here. A material type ID listed twice adds its entries
                // twice. An empty ID list passes no entries to the sum.
                lMaterialleistungen.AddRange(pMaterialleistungen.Where((lMaterialleistung => ((TMaterialService)lMaterialleistung).TMasterMaterial.LMasterMaterialID == lMaterialArtID)).ToList());
            }
            // The collected entries are summed by BcLeistungen in the project's currency, with
            // Verrechnungsstatus Verrechenbar passed as the status. An empty list is summed like
            // any other.
            return BcLeistungen.BildeSummeNettoErtrag(mDecorator.Kontext, lMaterialleistungen, mFilterProjekt.TMasterCurrency, Verrechnungsstatus.Konstanten.Verrechenbar);
        }
        /// <summary>
        /// Receives the same two revenues that BerechnePauschale displayed. The language comes from
        /// the proposal's invoice.
        /// </summary>
        private void SetzeWerteRenvelioBeitragsPauschale(decimal pErtragZeitleistungen, decimal pErtragMaterialleistungen, TLanguage.SprachenDB pSpracheRechnungsdruckDefinitionProjekt)
        {
            // The texts follow the language of the invoice proposal, not the language of the
            // logged-in user.
            if (pSpracheRechnungsdruckDefinitionProjekt == TLanguage.SprachenDB.Francais)
            {
                mPauschaleRenvelioBeitrag.StrText     = mKonfiguration.ExternerTextFR;
                mPauschaleRenvelioBeitrag.StrIntText  = mKonfiguration.InternerTextFR;
            }
            else
            {
                mPauschaleRenvelioBeitrag.StrText     = mKonfiguration.ExternerText;
                mPauschaleRenvelioBeitrag.StrIntText  = mKonfiguration.InternerText;
            }
            // The account and tax key are set only while still null. A value already set by
            // BcPauschale.Erzeuge is kept, and after the first calculation a later change of
            // ErtragskontoID or MwStSchlüsselID no longer reaches this lump sum.
            if (mPauschaleRenvelioBeitrag.TMasterAccount is null)
            {
                // The default ErtragskontoID is 1 unless an administrator changes it.
                mPauschaleRenvelioBeitrag.TMasterAccount = BcKonto.Liefere(mDecorator.Kontext, mKonfiguration.ErtragskontoID);
            }            
            if (mPauschaleRenvelioBeitrag.TMasterTaxKey is null)
            {
                mPauschaleRenvelioBeitrag.TMasterTaxKey = BcMWSTSchlüssel.Liefere(mDecorator.Kontext, mKonfiguration.MwStSchlüsselID);
            }
            // With no revenue, or with ProzentualerBetrag 0, the amount becomes 0. A saved lump
            // sum of 0 does not block a later run, because the duplicate check requires a negative
            // amount.
            decimal lBasisErtrag = pErtragZeitleistungen;
            if (mKonfiguration.BerücksichtigeMaterialleistungen)
            {
                lBasisErtrag += pErtragMaterialleistungen;
            }
            // The deduction is always negative and ProzentualerBetrag is a whole percent. For
            // example, 20 on a base of 1,250.00 time plus 300.00 material gives -0.20 × 1,550.00 =
            // -310.00, which is then rounded by the Rundungsart of the lump sum itself.
            mPauschaleRenvelioBeitrag.DecAmount = -1.0m * (mKonfiguration.ProzentualerBetrag / 100.0m) * lBasisErtrag;
            // The rounding rule is resolved from the lump sum itself, viewed as an ILeistung.
            Rundungsart lRunden = Rundungsart.Liefere(mPauschaleRenvelioBeitrag as ILeistung);
            mPauschaleRenvelioBeitrag.DecAmount = lRunden.Runde(mPauschaleRenvelioBeitrag.DecAmount);
        }

        /// <summary>
        /// A lump sum counts as an existing deduction only if it is not yet invoiced, is due on or
        /// before the per-date, is negative, and its external text equals the configured German or
        /// French text. If ExternerText or ExternerTextFR is changed, lump sums created under the
        /// old text are no longer matched.
        /// </summary>
        private bool IstfenacoBeitragPauschaleVorhanden()
        {
            // Any single match blocks. For example, an invoiced deduction, or one due after the
            // per-date, does not block a new proposal.
            return mFilterProjekt.Pauschalen.Where((lPauschale) =>
            {
                if (lPauschale.TInvoice is null &&
                    lPauschale.DtDueDate <= mFilterPerDatum)
                {
                    // String == compares ordinally and is case-sensitive, so a text differing only
                    // in case or spacing does not match.
                    if (lPauschale.StrText == mKonfiguration.ExternerText ||
                        lPauschale.StrText == mKonfiguration.ExternerTextFR)
                    {
                        // A lump sum with a matching text but a zero or positive amount does not
                        // count.
                        return lPauschale.DecAmount < 0.0m;
                    }
                }
                return false;
            }).ToList().Count > 0;
        }

        /// <summary>
        /// This only sets the serialized XML on the report definition. On failure the user sees the
        /// message and the exception is rethrown after the cursor is reset.
        /// </summary>
        private void SpeichereKonfiguration()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Serialisiere is the counterpart of the DeSerialisiere call used in
                // Konfiguration.Lesen.
                string lXML = mKonfiguration.Serialisiere();
                mDecorator.Berichtsdefinition.XMLKonfiguration = lXML;
                return;
            }
            catch (Exception ex)
            {
                // The message puts the exception text on its own line after the fixed German
                // prefix.
                MessageBox.Show(string.Format("Beim Speichern der Konfiguration ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, ex.Message));
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion
        #region Eventhandler-Methoden
        /// <summary>
        /// This reacts only when the tab control itself has focus, so tab changes made in code are
        /// ignored. Leaving the configuration tab writes the edited settings into the report
        /// definition and then recalculates. If saving throws, no recalculation happens.
        /// </summary>
        private void mUltraTabControl_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (ActiveControl is null || ActiveControl != mUltraTabControl)
            {
                return;
            }
            // e.Tab is the newly selected tab. Switching to the configuration tab does nothing,
            // and switching away from it saves and recalculates.
            if (!e.Tab.Equals(mUltraTabPageControlKonfiguration.Tab))
            {
                SpeichereKonfiguration();
                BerechnePauschale();
            }
        }
        /// <summary>
        /// The button's DialogResult Cancel closes the form after this handler returns, which then
        /// runs FormClosing.
        /// </summary>
        private void mButtonAbbrechen_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                mDecorator.Kontext.Speicher.VerwerfeÄnderungen();
                return;
            }
            catch (Exception fehler)
            {
                // A bare throw keeps the original stack trace, and the finally block still resets
                // the cursor.
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The save commits all pending changes in Speicher, including the new lump sum. Exceptions
        /// are rethrown after the cursor is reset.
        /// </summary>
        private void mButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                mPauschaleDetailControl.LiefereSelektiertenEintrag<TLumpSum>();
                // This commits everything pending in the context's store, not just the lump sum
                // shown in the detail control.
                mDecorator.Kontext.Speicher.Speichere(true);
                if (mDecorator.Kontext.AngemeldeterBenutzer.KulturSprache == TLanguage.SprachenDB.Francais)
                {
                    // The success message follows the logged-in user's language, not the invoice
                    // language used for the lump-sum texts.
                    Meldungen.ZeigeInfoMeldung("Le forfait 20 % a été calculé avec succès!"); 
                }
                else
                {
                    Meldungen.ZeigeInfoMeldung("Die Pauschale mit dem renvelio-Beitrag 20% wurde erfolgreich erzeugt!");                    
                }
                return;
            }
            catch (Exception fehler)
            {
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Any close other than OK, including the window's close box, discards the pending changes
        /// in Speicher. For the Cancel button this discard runs both in its click handler and here.
        /// </summary>
        private void P5007_Abzug_renvelio_Beitrag_FormClosing(object sender, FormClosingEventArgs e)
        {
            // DialogResult is OK only when the OK button closed the form. That button's
            // DialogResult is set in InitializeComponent.
            if (this.DialogResult != DialogResult.OK)
            {
                mDecorator.Kontext.Speicher.VerwerfeÄnderungen();
            }   
        }

        #endregion

        #region Designer
        /// <summary>
        /// Disposes the designer's component container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form from resources and wires the handlers for tab change, both buttons and
        /// FormClosing. The lump-sum page is the first tab and the configuration page the second;
        /// the tab handler compares against the configuration page's Tab.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5007_Abzug_renvelio_Beitrag));
            Infragistics.Win.Appearance appearanceGroupBoxBetraege = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.Appearance appearanceTabPauschale = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearanceTabKonfiguration = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupBoxInfo = new Infragistics.Win.Appearance();
            this.mUltraTabPageControlImportExport = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mPauschaleDetailControl = new PauschaleDetail();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mLabelHinweisKonfiguration = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.mZahlFeldBetragTotal = new ZahlFeld();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.mZahlFeldBetragMaterialleistungen = new ZahlFeld();
            this.mZahlFeldBetragZeitleistungen = new ZahlFeld();
            this.mUltraTabPageControlKonfiguration = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mPropertyGridKonfiguration = new System.Windows.Forms.PropertyGrid();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.mGroupBoxFuss = new Infragistics.Win.Misc.UltraGroupBox();
            this.mButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
            this.mButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.mUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.mGroupBoxRechts = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraTabPageControlImportExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldBetragTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldBetragMaterialleistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldBetragZeitleistungen)).BeginInit();
            this.mUltraTabPageControlKonfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
            this.mGroupBoxFuss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).BeginInit();
            this.mUltraTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxRechts)).BeginInit();
            this.mGroupBoxRechts.SuspendLayout();
            this.SuspendLayout();
            // 
            // mUltraTabPageControlImportExport
            // 
            this.mUltraTabPageControlImportExport.Controls.Add(this.mPauschaleDetailControl);
            this.mUltraTabPageControlImportExport.Controls.Add(this.ultraGroupBox3);
            resources.ApplyResources(this.mUltraTabPageControlImportExport, "mUltraTabPageControlImportExport");
            this.mUltraTabPageControlImportExport.Name = "mUltraTabPageControlImportExport";
            // 
            // mPauschaleDetailControl
            // 
            this.mPauschaleDetailControl.AktiveDetailView = null;
            this.mPauschaleDetailControl.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mPauschaleDetailControl, "mPauschaleDetailControl");
            this.mPauschaleDetailControl.Kontext = null;
            this.mPauschaleDetailControl.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mPauschaleDetailControl.Name = "mPauschaleDetailControl";
            this.mPauschaleDetailControl.OriginalObjekt = null;
            // 
            // ultraGroupBox3
            // 
            appearanceGroupBoxBetraege.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox3.Appearance = appearanceGroupBoxBetraege;
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox3.Controls.Add(this.mLabelHinweisKonfiguration);
            this.ultraGroupBox3.Controls.Add(this.label7);
            this.ultraGroupBox3.Controls.Add(this.mZahlFeldBetragTotal);
            this.ultraGroupBox3.Controls.Add(this.label6);
            this.ultraGroupBox3.Controls.Add(this.label5);
            this.ultraGroupBox3.Controls.Add(this.label4);
            this.ultraGroupBox3.Controls.Add(this.label3);
            this.ultraGroupBox3.Controls.Add(this.mZahlFeldBetragMaterialleistungen);
            this.ultraGroupBox3.Controls.Add(this.mZahlFeldBetragZeitleistungen);
            resources.ApplyResources(this.ultraGroupBox3, "ultraGroupBox3");
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            // 
            // mLabelHinweisKonfiguration
            // 
            resources.ApplyResources(this.mLabelHinweisKonfiguration, "mLabelHinweisKonfiguration");
            this.mLabelHinweisKonfiguration.BackColor = System.Drawing.Color.Transparent;
            this.mLabelHinweisKonfiguration.ForeColor = System.Drawing.Color.DarkKhaki;
            this.mLabelHinweisKonfiguration.Name = "mLabelHinweisKonfiguration";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Name = "label7";
            // 
            // mZahlFeldBetragTotal
            // 
            this.mZahlFeldBetragTotal.AnzahlStellen = 0;
            this.mZahlFeldBetragTotal.FormatString = "#,###,##0.00";
            resources.ApplyResources(this.mZahlFeldBetragTotal, "mZahlFeldBetragTotal");
            this.mZahlFeldBetragTotal.MaskInput = "{LOC}-n,nnn,nnn.nn";
            this.mZahlFeldBetragTotal.Name = "mZahlFeldBetragTotal";
            this.mZahlFeldBetragTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mZahlFeldBetragTotal.PromptChar = ' ';
            this.mZahlFeldBetragTotal.ReadOnly = true;
            this.mZahlFeldBetragTotal.Zahl = 0D;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            // 
            // mZahlFeldBetragMaterialleistungen
            // 
            this.mZahlFeldBetragMaterialleistungen.AnzahlStellen = 0;
            this.mZahlFeldBetragMaterialleistungen.FormatString = "#,###,##0.00";
            resources.ApplyResources(this.mZahlFeldBetragMaterialleistungen, "mZahlFeldBetragMaterialleistungen");
            this.mZahlFeldBetragMaterialleistungen.MaskInput = "{LOC}-n,nnn,nnn.nn";
            this.mZahlFeldBetragMaterialleistungen.Name = "mZahlFeldBetragMaterialleistungen";
            this.mZahlFeldBetragMaterialleistungen.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mZahlFeldBetragMaterialleistungen.PromptChar = ' ';
            this.mZahlFeldBetragMaterialleistungen.ReadOnly = true;
            this.mZahlFeldBetragMaterialleistungen.Zahl = 0D;
            // 
            // mZahlFeldBetragZeitleistungen
            // 
            this.mZahlFeldBetragZeitleistungen.AnzahlStellen = 0;
            this.mZahlFeldBetragZeitleistungen.FormatString = "#,###,##0.00";
            resources.ApplyResources(this.mZahlFeldBetragZeitleistungen, "mZahlFeldBetragZeitleistungen");
            this.mZahlFeldBetragZeitleistungen.MaskInput = "{LOC}-n,nnn,nnn.nn";
            this.mZahlFeldBetragZeitleistungen.Name = "mZahlFeldBetragZeitleistungen";
            this.mZahlFeldBetragZeitleistungen.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mZahlFeldBetragZeitleistungen.PromptChar = ' ';
            this.mZahlFeldBetragZeitleistungen.ReadOnly = true;
            this.mZahlFeldBetragZeitleistungen.Zahl = 0D;
            // 
            // mUltraTabPageControlKonfiguration
            // 
            this.mUltraTabPageControlKonfiguration.Controls.Add(this.mPropertyGridKonfiguration);
            this.mUltraTabPageControlKonfiguration.Controls.Add(this.ultraGroupBox1);
            resources.ApplyResources(this.mUltraTabPageControlKonfiguration, "mUltraTabPageControlKonfiguration");
            this.mUltraTabPageControlKonfiguration.Name = "mUltraTabPageControlKonfiguration";
            // 
            // mPropertyGridKonfiguration
            // 
            this.mPropertyGridKonfiguration.CategoryForeColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsBackColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsForeColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsVisibleIfAvailable = false;
            resources.ApplyResources(this.mPropertyGridKonfiguration, "mPropertyGridKonfiguration");
            this.mPropertyGridKonfiguration.HelpBackColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.Name = "mPropertyGridKonfiguration";
            this.mPropertyGridKonfiguration.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.mPropertyGridKonfiguration.ToolbarVisible = false;
            this.mPropertyGridKonfiguration.ViewBackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.pictureBox2);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // mGroupBoxFuss
            // 
            this.mGroupBoxFuss.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mGroupBoxFuss.Controls.Add(this.mButtonAbbrechen);
            this.mGroupBoxFuss.Controls.Add(this.mButtonOK);
            resources.ApplyResources(this.mGroupBoxFuss, "mGroupBoxFuss");
            this.mGroupBoxFuss.Name = "mGroupBoxFuss";
            // 
            // mButtonAbbrechen
            // 
            resources.ApplyResources(this.mButtonAbbrechen, "mButtonAbbrechen");
            this.mButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonAbbrechen.Name = "mButtonAbbrechen";
            this.mButtonAbbrechen.Click += new System.EventHandler(this.mButtonAbbrechen_Click);
            // 
            // mButtonOK
            // 
            resources.ApplyResources(this.mButtonOK, "mButtonOK");
            this.mButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mButtonOK.Name = "mButtonOK";
            this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
            // 
            // mUltraTabControl
            // 
            this.mUltraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlImportExport);
            this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlKonfiguration);
            resources.ApplyResources(this.mUltraTabControl, "mUltraTabControl");
            this.mUltraTabControl.Name = "mUltraTabControl";
            this.mUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            appearanceTabPauschale.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.honorarpauschale_16;
            ultraTab1.Appearance = appearanceTabPauschale;
            ultraTab1.TabPage = this.mUltraTabPageControlImportExport;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            appearanceTabKonfiguration.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.stammdaten_16;
            ultraTab2.Appearance = appearanceTabKonfiguration;
            ultraTab2.TabPage = this.mUltraTabPageControlKonfiguration;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            this.mUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.mUltraTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mUltraTabControl_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // ultraGroupBox2
            // 
            appearanceGroupBoxInfo.BackColor = System.Drawing.Color.White;
            this.ultraGroupBox2.Appearance = appearanceGroupBoxInfo;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox2.Controls.Add(this.label1);
            this.ultraGroupBox2.Controls.Add(this.pictureBox3);
            this.ultraGroupBox2.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.UseAppStyling = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // mGroupBoxRechts
            // 
            this.mGroupBoxRechts.Controls.Add(this.mUltraTabControl);
            this.mGroupBoxRechts.Controls.Add(this.mGroupBoxFuss);
            resources.ApplyResources(this.mGroupBoxRechts, "mGroupBoxRechts");
            this.mGroupBoxRechts.Name = "mGroupBoxRechts";
            this.mGroupBoxRechts.UseAppStyling = false;
            // 
            // P5007_Abzug_renvelio_Beitrag
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGroupBoxRechts);
            this.Controls.Add(this.ultraGroupBox2);
            this.Name = "P5007_Abzug_renvelio_Beitrag";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.P5007_Abzug_renvelio_Beitrag_FormClosing);
            this.mUltraTabPageControlImportExport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldBetragTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldBetragMaterialleistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZahlFeldBetragZeitleistungen)).EndInit();
            this.mUltraTabPageControlKonfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).EndInit();
            this.mUltraTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxRechts)).EndInit();
            this.mGroupBoxRechts.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Konfiguration
        /// <summary>
        /// Settings of the plug-in, edited in the property grid by administrators and stored as XML
        /// in the report definition. The defaults apply whenever no XML is stored.
        /// </summary>
        public class Konfiguration
        {
            #region Konstruktor
            /// <summary>
            /// Leaves every field at its initializer default. Lesen returns such an instance when
            /// no XML is stored.
            /// </summary>
            public Konfiguration()
            {
            }
            #endregion

            #region Member-Variablen
            /// <summary>
            /// Default revenue account ID. It is used only while the new lump sum has no account.
            /// </summary>
            int                 mErtragskontoID                     =  1;
            /// <summary>
            /// Default tax key ID. It is used only while the new lump sum has no tax key.
            /// </summary>
            int                 mMwStSchlüsselID                    =  1;
            /// <summary>
            /// Whole percent, so 20.0 means 20 %.
            /// </summary>
            decimal             mProzentualerBetrag                 =  20.0m;
            /// <summary>
            /// By default material revenue is added to the base, so the total includes it.
            /// </summary>
            bool                mBerücksichtigeMaterialleistungen   =  true;
            /// <summary>
            /// The grid edits this list in place. LiefereErtragMaterialleistungen loops over it, so
            /// setting it to null makes that loop throw.
            /// </summary>
            List<int>           mMaterialartenIDs                   = new List<int>()
            { 6, 7 };
            /// <summary>
            /// These texts also identify an existing deduction in
            /// IstfenacoBeitragPauschaleVorhanden.
            /// </summary>
            string              mExternerText   = "renvelio-Beitrag 20%";
            string              mExternerTextFR = "Contribution renvelio 20%";
            /// <summary>
            /// The internal texts have no default, so StrIntText is set to null until an
            /// administrator fills them in.
            /// </summary>
            string              mInternerText;
            string              mInternerTextFR;
            #endregion

            #region Methoden
            public void Prüfe()
            {

            }
            #endregion

            #region Properties
            /// <summary>
            /// Used only when the new lump sum has no revenue account yet.
            /// </summary>
            [Editor("int", typeof(System.Drawing.Design.UITypeEditor)),
             DisplayName("P1 Ertragskonto ID"),
            Description("Definieren Sie die ID des Ertragskontos, das verwendet werden soll, wenn für das Projekt kein Ertragskonto definiert ist.")]
            public int ErtragskontoID { get => mErtragskontoID; set => mErtragskontoID = value; }
            /// <summary>
            /// Used only when the new lump sum has no tax key yet.
            /// </summary>
            [Editor("int", typeof(System.Drawing.Design.UITypeEditor)),
             DisplayName("P2 MWST-Schlüssel ID"),
            Description("Definieren Sie die ID des MWST-Schlüssels, der verwendet werden soll, wenn für das Projekt kein MWST-Schlüssel definiert ist.")]
            public int MwStSchlüsselID { get => mMwStSchlüsselID; set => mMwStSchlüsselID = value; }
            /// <summary>
            /// The value is used as entered. For example, -20 on a base of 1,000.00 yields +200.00,
            /// which the duplicate check never matches because it needs a negative amount.
            /// </summary>
            [Editor("decimal", typeof(System.Drawing.Design.UITypeEditor)),
             DisplayName("P3 Prozentualer Betrag"),
            Description("Definieren Sie den prozentualen Betrag für die Berechnung des renvelio-Beitrags.")]
            public decimal ProzentualerBetrag { get => mProzentualerBetrag; set => mProzentualerBetrag = value; }
            /// <summary>
            /// Affects only the total and the base. Material revenue is still computed and shown
            /// when this is false.
            /// </summary>
            [Editor("bool", typeof(System.Drawing.Design.UITypeEditor)),
             DisplayName("P4 Berücksichtige Materialleistungen"),
            Description("Definieren Sie, ob Materialleistungen auf Materialarten, die im Parameter 'P5' definiert werden für die Berechnung des renvelio-Beitrags berücksichtigt werden")]
            public bool BerücksichtigeMaterialleistungen { get => mBerücksichtigeMaterialleistungen; set => mBerücksichtigeMaterialleistungen = value; }
            /// <summary>
            /// Each listed ID filters Materialeinträge by LMasterMaterialID. An empty list leaves
            /// material revenue at whatever BcLeistungen returns for no entries.
            /// </summary>
            [DisplayName("P5 Materialarten"),
            Description("Definieren Sie die IDs der Materialarten, welche für die Berechnung des renvelio-Beitrag berücksichtigt werden sollen.")]
            public List<int> MaterialartenIDs { get => mMaterialartenIDs; set => mMaterialartenIDs = value; }
            /// <summary>
            /// Written to StrText for non-French invoices, and also used as a key in the duplicate
            /// check.
            /// </summary>
            [Editor("string", typeof(System.Drawing.Design.UITypeEditor)),
             DisplayName("P6 Externer Text (de)"),
            Description("Definieren Sie den externen deutschen Text der Pauschalen")]
            public string ExternerText { get => mExternerText; set => mExternerText = value; }
            [Editor("string", typeof(System.Drawing.Design.UITypeEditor)),
             DisplayName("P7 Interner Text (de)"),
            Description("Definieren Sie den internen deutschen Text der Pauschalen")]
            public string InternerText { get => mInternerText; set => mInternerText = value; }
            /// <summary>
            /// Written to StrText for French invoices, and also used as a key in the duplicate
            /// check.
            /// </summary>
            [Editor("string", typeof(System.Drawing.Design.UITypeEditor)),
             DisplayName("P8 Externer Text (fr)"),
            Description("Definieren Sie den externen französischen Text der Pauschalen")]
            public string ExternerTextFR { get => mExternerTextFR; set => mExternerTextFR = value; }
            [Editor("string", typeof(System.Drawing.Design.UITypeEditor)),
             DisplayName("P9 Interner Text (fr)"),
            Description("Definieren Sie den internen französischen Text der Pauschalen")]
            public string InternerTextFR { get => mInternerTextFR; set => mInternerTextFR = value; }
            #endregion

            #region Statische Methoden
            /// <summary>
            /// Null, empty or whitespace input returns a default instance instead of deserializing.
            /// </summary>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                if (String.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    return new Konfiguration();
                }
                // There is no catch here or in ZeigeAnMitFilter, so a deserialization failure
                // reaches the caller of ZeigeAnMitFilter before the dialog opens.
                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }
            #endregion
        }
        #endregion

    }
    #endregion
}
