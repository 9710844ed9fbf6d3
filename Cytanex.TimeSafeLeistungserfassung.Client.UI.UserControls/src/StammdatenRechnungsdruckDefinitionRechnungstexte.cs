/*
 * Binds one invoice print definition object to text boxes spread over three language tabs, and
 * keeps the labels and the German tab caption in step with the system language.
 * InitializeComponent ties each box's Text to a named property through a single binding source.
 * SetzeDatenquelle makes the first list item that source's current object, and BeendeBearbeiten
 * writes typed text back with EndEdit. Aktivieren adds length limits, the tab draw filter and
 * per-language spell checkers, while SetzeGültigeAktionen makes the whole group box editable or
 * read-only. Every current-item change of the binding source is forwarded to the owner as a
 * data-change request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Infragistics.Win.UltraWinSpellChecker ;
using TAppearance = Infragistics.Win.Appearance;



namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Settings panel that edits the invoice headings and texts of one invoice print definition in
    /// German, English and French. Each language has its own tab, and each text box is bound to its
    /// own property of the definition.
    /// </summary>
    public class StammdatenRechnungsdruckDefinitionRechnungstexte : BasisControl
    {
        #region Elemente vom Windows-Formulardesigner

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Outer container that holds the tab control. SetzeGültigeAktionen enables or disables it,
        /// and with it every text box on all three tabs.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        /// <summary>
        /// Carries only one tooltip, set on the tab control from the resource string
        /// "mTabControlBezeichnungen.ToolTip".
        /// </summary>
        private System.Windows.Forms.ToolTip mToolTipButton;
        /// <summary>
        /// Attached to this control as its ContainerControl. The only call on it here is the Clear
        /// in BeendeBearbeiten.
        /// </summary>
        private System.Windows.Forms.ErrorProvider mErrorProvider;
        /// <summary>
        /// At design time its DataSource is the type TInvoiceRptDefinition, so the binding property
        /// names can be resolved before any data exists. At run time SetzeDatenquelle swaps in a
        /// real instance. Its CurrentItemChanged event is wired to
        /// BindingSource_CurrentItemChanged, and all 33 text boxes bind their Text property through
        /// it with formatting enabled.
        /// </summary>
        private BindingSource mBindingSourceRechnungsdruckDefinition;
        /// <summary>
        /// Holds three tabs in the order German, English, French, with the keys "DeutschProjekt",
        /// "English" and "Francais". SetzeDatenquelle addresses the German tab by index 0, so
        /// reordering the tabs would relabel the wrong one. The key stays "DeutschProjekt" even
        /// when the caption shows the mandate variant.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mTabControlBezeichnungen;
        /// <summary>
        /// German page. Its boxes bind to the definition properties that have no language suffix.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        /// <summary>
        /// English page. Every box here binds to the property of the same meaning with the suffix
        /// "_en".
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        /// <summary>
        /// French page. Every box here binds to the property with the suffix "_fr".
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        /// <summary>
        /// Bound to "ZuAbschlaege", which is spelled without the umlaut and without the "Str"
        /// prefix the other headings use. The binding string must match the property name exactly,
        /// otherwise the binding cannot find the property.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextZuAbschläge;
        private Infragistics.Win.Misc.UltraLabel mLabelZuAbschläge;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Label mLabelTexte;
        private HorizontaleLinie horizontaleLinie1;
        private System.Windows.Forms.Label mLabelBezeichnungenÜberschreiben;
        private HorizontaleLinie horizontaleLinie6;
        private Infragistics.Win.Misc.UltraLabel mLabelBemerkungen;
        /// <summary>
        /// Multi-line box with AcceptsTab set, so the Tab key inserts a tab character instead of
        /// moving focus. It is bound to StrInvoiceRemarks and shows both scrollbars and an overflow
        /// indicator.
        /// </summary>
        private TextBoxMitTextzoom mTextBemerkungen;
        /// <summary>
        /// Multi-line box bound to StrInvoiceText. It is set up the same way as the remarks box,
        /// with AcceptsTab, both scrollbars and an overflow indicator.
        /// </summary>
        private TextBoxMitTextzoom mTextRechnungstext;
        private Infragistics.Win.Misc.UltraLabel mLabelMWST;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextMWST;
        private Infragistics.Win.Misc.UltraLabel mLabelHonorare;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextHonorare;
        private Infragistics.Win.Misc.UltraLabel mLabelMaterial;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextMaterial;
        private Infragistics.Win.Misc.UltraLabel mLabelZeitleistungen;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextZeitleistungen;
        private Infragistics.Win.Misc.UltraLabel mLabelAkonto;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextAkonto;
        private Infragistics.Win.Misc.UltraLabel mLabelPauschalen;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextPauschalen;
        private Infragistics.Win.Misc.UltraLabel mLabelSpesen;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextSpesen;
        private Infragistics.Win.Misc.UltraLabel mLabelProjekt;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextProjekt;
        /// <summary>
        /// Bound to "ZuAbschlaege_en". It follows the same umlaut-free spelling as the German
        /// property, not the control's name.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextZuAbschläge_en;
        private Infragistics.Win.Misc.UltraLabel mLabelZuAbschläge_en;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.Label mLabelTexte_en;
        private HorizontaleLinie horizontaleLinie2;
        private System.Windows.Forms.Label mLabelBezeichnungenÜberschreiben_en;
        private HorizontaleLinie horizontaleLinie3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private TextBoxMitTextzoom mTextBemerkungen_en;
        private TextBoxMitTextzoom mTextRechnungstext_en;
        private Infragistics.Win.Misc.UltraLabel mLabelMWST_en;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextMWST_en;
        private Infragistics.Win.Misc.UltraLabel mLabelHonorare_en;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextHonorare_en;
        private Infragistics.Win.Misc.UltraLabel mLabelMaterial_en;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextMaterial_en;
        private Infragistics.Win.Misc.UltraLabel mLabelZeitleistungen_en;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextZeitleistungen_en;
        private Infragistics.Win.Misc.UltraLabel mLabelAkonto_en;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextAkonto_en;
        private Infragistics.Win.Misc.UltraLabel mLabelPauschalen_en;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextPauschalen_en;
        private Infragistics.Win.Misc.UltraLabel mLabelSpesen_en;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextSpesen_en;
        private Infragistics.Win.Misc.UltraLabel mLabelProjekt_en;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextProjekt_en;
        /// <summary>
        /// Bound to "ZuAbschlaege_fr", which uses the same spelling rule as the German and English
        /// properties.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextZuAbschläge_fr;
        private Infragistics.Win.Misc.UltraLabel mLabelZuAbschläge_fr;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private System.Windows.Forms.Label mLabelTexte_fr;
        private HorizontaleLinie horizontaleLinie4;
        private System.Windows.Forms.Label mLabelBezeichnungenÜberschreiben_fr;
        private HorizontaleLinie horizontaleLinie5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private TextBoxMitTextzoom mTextBemerkungen_fr;
        private TextBoxMitTextzoom mTextRechnungstext_fr;
        private Infragistics.Win.Misc.UltraLabel mLabelMWST_fr;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextMWST_fr;
        private Infragistics.Win.Misc.UltraLabel mLabelHonorare_fr;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextHonorare_fr;
        private Infragistics.Win.Misc.UltraLabel mLabelMaterial_fr;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextMaterial_fr;
        private Infragistics.Win.Misc.UltraLabel mLabelZeitleistungen_fr;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextZeitleistungen_fr;
        private Infragistics.Win.Misc.UltraLabel mLabelAkonto_fr;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextAkonto_fr;
        private Infragistics.Win.Misc.UltraLabel mLabelPauschalen_fr;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextPauschalen_fr;
        private Infragistics.Win.Misc.UltraLabel mLabelSpesen_fr;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextSpesen_fr;
        private Infragistics.Win.Misc.UltraLabel mLabelProjekt_fr;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextProjekt_fr;
        /// <summary>
        /// Shared page that the tab control requires. No controls are added to it, so nothing is
        /// visible on every tab.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;

        #endregion

        /// <summary>
        /// The constructor only builds the controls and the bindings. Data, length limits, spell
        /// checkers and translated labels come later through Aktivieren and SetzeDatenquelle.
        /// </summary>
        public StammdatenRechnungsdruckDefinitionRechnungstexte()
        {
            InitializeComponent();

        }


        #region Interface-Implementierungen

        /// <summary>
        /// Called by the owning view with its context and itself as owner. After the base step,
        /// each of the 33 text boxes gets a context menu from
        /// RechtschreibungsprüferKontextMenu.Erzeuge, and then a checker taken from
        /// Rechtschreibungsprüfer.Instanz by language. Each field keeps the order menu first, then
        /// checker.
        /// </summary>
        public override void Aktivieren(
            IKontext pKontext,
            IView pBesitzer)
        {
            // The base activation runs first, so the context is in place before the fields are set
            // up.
            base.Aktivieren(pKontext, pBesitzer);

            // The 100-character limit is set only on the nine German heading fields. The English
            // and French fields and the multi-line text boxes keep whatever limit the designer
            // gave them.
            mTextProjekt.MaxLength = 100;
            mTextZeitleistungen.MaxLength = 100;
            mTextSpesen.MaxLength = 100;
            mTextMaterial.MaxLength = 100;
            mTextPauschalen.MaxLength = 100;
            mTextHonorare.MaxLength = 100;
            mTextAkonto.MaxLength = 100;
            mTextZuAbschläge.MaxLength = 100;
            mTextMWST.MaxLength = 100;

            // A new filter object is assigned on every activation and replaces any filter set
            // before.
            mTabControlBezeichnungen.DrawFilter = new NoFocusRect();

            //Kontextmenüs & Rechtschreibungsprüfer
            //Projekt D
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextProjekt);
            // The German fields always check against Deutsch, even when the tab shows the mandate
            // variant.
            mTextProjekt.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.DeutschProjekt];

            //Projekt Engl
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextProjekt_en);
            // Each field gets the checker of its own tab language. A field that moves to another
            // tab needs its checker changed to match.
            mTextProjekt_en.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.English];

            //Projekt Fran
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextProjekt_fr);
            // The French fields all index the shared instance with Francais, so they share
            // whatever checker that entry holds.
            mTextProjekt_fr.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.Francais];

            //Zeitleitstungen Deutsch
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextZeitleistungen);
            mTextZeitleistungen.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.DeutschProjekt];

            //Zeitleitstungen Engl
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextZeitleistungen_en);
            mTextZeitleistungen_en.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.English];

            //Zeitleitstungen Fran
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextZeitleistungen_fr);
            mTextZeitleistungen_fr.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.Francais];

            //Spesen D
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextSpesen);
            mTextSpesen.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.DeutschProjekt];

            //Spesen Engl
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextSpesen_en);
            mTextSpesen_en.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.English];

            //Spesen Fran
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextSpesen_fr);
            mTextSpesen_fr.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.Francais];

            //Material D
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextMaterial);
            mTextMaterial.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.DeutschProjekt];

            //Material Engl
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextMaterial_en);
            mTextMaterial_en.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.English];

            //Material Fran
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextMaterial_fr);
            mTextMaterial_fr.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.Francais];

            //Pauschalen D
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextPauschalen);
            mTextPauschalen.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.DeutschProjekt];

            //Pauschalen Engl
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextPauschalen_en);
            mTextPauschalen_en.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.English];

            //Pauschalen Fran
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextPauschalen_fr);
            mTextPauschalen_fr.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.Francais];

            //Honorare D
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextHonorare);
            mTextHonorare.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.DeutschProjekt];

            //Honorare Engl
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextHonorare_en);
            mTextHonorare_en.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.English];

            //Honorare Fran
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextHonorare_fr);
            mTextHonorare_fr.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.Francais];

            //Akonto D
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextAkonto);
            mTextAkonto.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.DeutschProjekt];

            //Akonto Engl
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextAkonto_en);
            mTextAkonto_en.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.English];

            //Akonto Fran
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextAkonto_fr);
            mTextAkonto_fr.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.Francais];

            //Zuschläge/Abzüge D
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextZuAbschläge);
            mTextZuAbschläge.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.DeutschProjekt];

            //Zuschläge/Abzüge Engl
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextZuAbschläge_en);
            mTextZuAbschläge_en.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.English];

            //Zuschläge/Abzüge Fran
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextZuAbschläge_fr);
            mTextZuAbschläge_fr.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.Francais];

            //MWST D
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextMWST);
            mTextMWST.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.DeutschProjekt];

            //MWST Engl
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextMWST_en);
            mTextMWST_en.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.English];

            //MWST Fran
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextMWST_fr);
            mTextMWST_fr.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.Francais];

            //Rechnungstext D
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextRechnungstext);
            // The multi-line text fields get spell checking like the headings, even though they
            // received no MaxLength in the step above.
            mTextRechnungstext.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.DeutschProjekt];

            //Rechnungstext Engl
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextRechnungstext_en);
            mTextRechnungstext_en.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.English];

            //Rechnungstext Fran
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextRechnungstext_fr);
            mTextRechnungstext_fr.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.Francais];

            //Bemerkungen D
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextBemerkungen);
            mTextBemerkungen.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.DeutschProjekt];

            //Bemerkungen Engl
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextBemerkungen_en);
            mTextBemerkungen_en.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.English];

            //Bemerkungen Fran
            RechtschreibungsprüferKontextMenu.Erzeuge(mTextBemerkungen_fr);
            // After this line all 11 fields of each of the three tabs have a menu and a checker.
            // The German ones use DeutschProjekt whatever the German tab caption says.
            mTextBemerkungen_fr.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.Francais];
        }


        /// <summary>
        /// Only delegates to the base class. The menus, checkers and draw filter set in Aktivieren
        /// are left in place.
        /// </summary>
        public override void DeAktivieren()
        {
            base.DeAktivieren();
        }


        public override void Aktualisiere()
        {
            // The base refresh runs before the binding is reset, so the reset sees the state the
            // base leaves behind.
            base.Aktualisiere();

            //Die Bindings müssen neu ausgewertet werden, damit die Felder mit Textzoom korrekt
            //voneinander unabhängige Texte verwalten.
            this.mBindingSourceRechnungsdruckDefinition.ResetCurrentItem();
        }


        /// <summary>
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pDaten"></param>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // The base class receives the list before the binding source is pointed at its first
            // item.
            base.SetzeDatenquelle(pDaten);
            // The suppression flag stays raised while the data source and the German tab are set
            // up, and is cleared only at the end.
            mEreignisseUnterdrücken = true;

            // Only the first element is bound. The list must hold at least one item, because an
            // empty list makes the indexer throw. Any further items are ignored.
            mBindingSourceRechnungsdruckDefinition.DataSource = pDaten[0];

            // The variant is worked out once and then drives both the tab caption and the label
            // translations, so the two always agree. Example: a system language of DeutschMandat
            // gives the caption "Deutsch (Mandat)" and labels from KulturAdapter(DeutschMandat).
            // Any other language gives "Deutsch (Projekt)" and KulturAdapter(DeutschProjekt).
            TLanguage.SprachenDB deutscheSpracheInKontext;
            string deutscheSpracheName;
            deutscheSpracheInKontext = LiefereSpracheDE();
            deutscheSpracheName = LiefereSpracheDEName(deutscheSpracheInKontext);
            // Tab 0 is the German tab. Its caption is chosen at run time because the same tab
            // shows either the mandate or the project variant of German.
            mTabControlBezeichnungen.Tabs[0].Text = deutscheSpracheName;
            // The German labels follow the variant chosen above, while the English and French
            // labels always use fixed languages.
            SetzeStandardTexte(deutscheSpracheInKontext);
            // Reached only when every earlier step succeeded. If the list is empty or a lookup
            // throws, the method leaves before this line and the flag stays set.
            mEreignisseUnterdrücken = false;
        }


        /// <summary>
        /// Reads mKontext, which comes from the base class, so the context must already be
        /// available when SetzeDatenquelle runs.
        /// </summary>
        private TLanguage.SprachenDB LiefereSpracheDE()
        {
            // Only a system language of DeutschMandat yields the mandate variant. Every other
            // system language, English and French included, falls back to Deutsch.
            if (mKontext.SystemEinstellungen.Systemsprache.Sprache == TLanguage.SprachenDB.DeutschMandat)
            {
                return TLanguage.SprachenDB.DeutschMandat;
            }
            {
                // This second block has no else keyword. It still acts as one, because the if
                // branch above always returns.
                return TLanguage.SprachenDB.DeutschProjekt;
            }
        }


        /// <summary>
        /// The returned captions are fixed German strings written in the code, unlike the labels,
        /// which come from the translation files through KulturAdapter.
        /// </summary>
        private string LiefereSpracheDEName(TLanguage.SprachenDB pSpracheDE)
        {
            // Any value other than DeutschMandat is shown as the project variant, so passing
            // English here would still give "Deutsch (Projekt)".
            if (pSpracheDE == TLanguage.SprachenDB.DeutschMandat)
            {
                return "Deutsch (Mandat)";
            }
            {
                return "Deutsch (Projekt)";
            }
        }

        /// <summary>
        /// Setzt die Aktionen, welche von diesem Control aus ausgelöst
        /// werden dürfen.
        /// </summary>
        /// <param name="pGültigeAktionen">Liste von TabControlAktionWert-Aktionen</param>
        public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            // Editing is enabled only when Editieren is among the allowed actions. Otherwise the
            // whole group box, with all three tabs, is disabled.
            bool lBedingung = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
            // An empty list yields false, so without an explicit Editieren action the panel is
            // read-only.
            UIHilfsfunktionen.AktivierenDeaktivieren(this.mUltraGroupBox, lBedingung, true);
        }


        public override void BeendeBearbeiten()
        {
            // Old error marks are cleared first. EndEdit then writes any pending text box edits
            // back into the bound definition.
            this.mErrorProvider.Clear();
            this.mBindingSourceRechnungsdruckDefinition.EndEdit();
        }

        #endregion



        #region private Methoden
        #region Setzen der Standardtexte


        /// <summary>
        /// Lädt die Standardtexte aus den Übersetzungsfiles. Die Sprachversion wird vom Kontext übernommen.
        /// </summary>
        /// <param name="pDeutscheSprache">Die zu verwendende deutsche Sprachvariante</param>
        private void SetzeStandardTexte(TLanguage.SprachenDB pDeutscheSprache)
        {
            // Three adapters are created on each call, one per tab language. The German one
            // follows the passed variant.
            KulturAdapter kultur = new KulturAdapter(pDeutscheSprache);
            // The English and French adapters are fixed and do not depend on the system language.
            // Only the German adapter follows the chosen variant.
            KulturAdapter kultur_en = new KulturAdapter(TLanguage.SprachenDB.English);
            KulturAdapter kultur_fr = new KulturAdapter(TLanguage.SprachenDB.Francais);
            // A single key variable is reused for every heading. Each triple of lookups reads it
            // right after it is assigned, before the next key replaces it.
            string identifikation;

            // Projekt
            identifikation = "B2000Projekt";
            // The same key is looked up in all three languages, so one label per tab receives the
            // matching translation.
            mLabelProjekt.Text = kultur.LiefereString(identifikation);
            // If a key is missing in one language file, only the label on that tab is affected.
            // The result depends on what LiefereString returns for an unknown key.
            mLabelProjekt_en.Text = kultur_en.LiefereString(identifikation);
            mLabelProjekt_fr.Text = kultur_fr.LiefereString(identifikation);


            // Zeitleistungen
            identifikation = "B2000Zeitleistungen";
            mLabelZeitleistungen.Text = kultur.LiefereString(identifikation);
            mLabelZeitleistungen_en.Text = kultur_en.LiefereString(identifikation);
            mLabelZeitleistungen_fr.Text = kultur_fr.LiefereString(identifikation);


            //Spesen
            identifikation = "B2000Spesen";
            mLabelSpesen.Text = kultur.LiefereString(identifikation);
            mLabelSpesen_en.Text = kultur_en.LiefereString(identifikation);
            mLabelSpesen_fr.Text = kultur_fr.LiefereString(identifikation);


            // Materialleistungen
            identifikation = "B2000Material";
            mLabelMaterial.Text = kultur.LiefereString(identifikation);
            mLabelMaterial_en.Text = kultur_en.LiefereString(identifikation);
            mLabelMaterial_fr.Text = kultur_fr.LiefereString(identifikation);


            // Pauschalen
            identifikation = "B2000Pauschalen";
            mLabelPauschalen.Text = kultur.LiefereString(identifikation);
            mLabelPauschalen_en.Text = kultur_en.LiefereString(identifikation);
            mLabelPauschalen_fr.Text = kultur_fr.LiefereString(identifikation);


            // Honorare
            identifikation = "B2000Honorare";
            mLabelHonorare.Text = kultur.LiefereString(identifikation);
            mLabelHonorare_en.Text = kultur_en.LiefereString(identifikation);
            mLabelHonorare_fr.Text = kultur_fr.LiefereString(identifikation);


            // Akonto
            identifikation = "B2000Akonto";
            mLabelAkonto.Text = kultur.LiefereString(identifikation);
            mLabelAkonto_en.Text = kultur_en.LiefereString(identifikation);
            mLabelAkonto_fr.Text = kultur_fr.LiefereString(identifikation);


            // Zu-/Abschläge
            identifikation = "B2000ZuAbschläge";
            // The key contains an umlaut, so it must match the translation entry exactly as
            // written.
            mLabelZuAbschläge.Text = kultur.LiefereString(identifikation);
            mLabelZuAbschläge_en.Text = kultur_en.LiefereString(identifikation);
            mLabelZuAbschläge_fr.Text = kultur_fr.LiefereString(identifikation);


            // MWST
            identifikation = "B2000MWST";
            // MWST is the last of the nine heading keys. The remarks and invoice text captions are
            // not set here and keep their resource text.
            mLabelMWST.Text = kultur.LiefereString(identifikation);
            mLabelMWST_en.Text = kultur_en.LiefereString(identifikation);
            mLabelMWST_fr.Text = kultur_fr.LiefereString(identifikation);
        }

        #endregion
        #endregion


        /// <summary>
        /// This fires for every change of the current item, including the DataSource assignment in
        /// SetzeDatenquelle and the ResetCurrentItem call in Aktualisiere. The owner is then asked
        /// to handle a data change.
        /// </summary>
        private void BindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            // The request carries only the action value BehandleDatenänderung, with no reference
            // to the field that changed. The owner therefore has to reread the whole definition if
            // it needs details.
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung));
        }


        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components registered in the container are disposed here, which covers the
            // binding source, tool tip and error provider. Child controls are disposed through the
            // base call.
            if (disposing)
            {
                // components is created at the start of InitializeComponent. It is null only if
                // construction failed before that point.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call runs whether disposing is true or false, so the base class can release
            // its own resources in both cases.
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenRechnungsdruckDefinitionRechnungstexte));
			TAppearance appearance1 = new TAppearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.mTextZuAbschläge = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mBindingSourceRechnungsdruckDefinition = new System.Windows.Forms.BindingSource(this.components);
			this.mLabelZuAbschläge = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.mLabelTexte = new System.Windows.Forms.Label();
			this.horizontaleLinie1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
			this.mLabelBezeichnungenÜberschreiben = new System.Windows.Forms.Label();
			this.horizontaleLinie6 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
			this.mLabelBemerkungen = new Infragistics.Win.Misc.UltraLabel();
			this.mTextBemerkungen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxMitTextzoom();
			this.mTextRechnungstext = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxMitTextzoom();
			this.mLabelMWST = new Infragistics.Win.Misc.UltraLabel();
			this.mTextMWST = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelHonorare = new Infragistics.Win.Misc.UltraLabel();
			this.mTextHonorare = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelMaterial = new Infragistics.Win.Misc.UltraLabel();
			this.mTextMaterial = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelZeitleistungen = new Infragistics.Win.Misc.UltraLabel();
			this.mTextZeitleistungen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelAkonto = new Infragistics.Win.Misc.UltraLabel();
			this.mTextAkonto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelPauschalen = new Infragistics.Win.Misc.UltraLabel();
			this.mTextPauschalen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelSpesen = new Infragistics.Win.Misc.UltraLabel();
			this.mTextSpesen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelProjekt = new Infragistics.Win.Misc.UltraLabel();
			this.mTextProjekt = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.mTextZuAbschläge_en = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelZuAbschläge_en = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.mLabelTexte_en = new System.Windows.Forms.Label();
			this.horizontaleLinie2 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
			this.mLabelBezeichnungenÜberschreiben_en = new System.Windows.Forms.Label();
			this.horizontaleLinie3 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.mTextBemerkungen_en = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxMitTextzoom();
			this.mTextRechnungstext_en = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxMitTextzoom();
			this.mLabelMWST_en = new Infragistics.Win.Misc.UltraLabel();
			this.mTextMWST_en = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelHonorare_en = new Infragistics.Win.Misc.UltraLabel();
			this.mTextHonorare_en = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelMaterial_en = new Infragistics.Win.Misc.UltraLabel();
			this.mTextMaterial_en = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelZeitleistungen_en = new Infragistics.Win.Misc.UltraLabel();
			this.mTextZeitleistungen_en = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelAkonto_en = new Infragistics.Win.Misc.UltraLabel();
			this.mTextAkonto_en = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelPauschalen_en = new Infragistics.Win.Misc.UltraLabel();
			this.mTextPauschalen_en = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelSpesen_en = new Infragistics.Win.Misc.UltraLabel();
			this.mTextSpesen_en = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelProjekt_en = new Infragistics.Win.Misc.UltraLabel();
			this.mTextProjekt_en = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.mTextZuAbschläge_fr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelZuAbschläge_fr = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.mLabelTexte_fr = new System.Windows.Forms.Label();
			this.horizontaleLinie4 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
			this.mLabelBezeichnungenÜberschreiben_fr = new System.Windows.Forms.Label();
			this.horizontaleLinie5 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.mTextBemerkungen_fr = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxMitTextzoom();
			this.mTextRechnungstext_fr = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxMitTextzoom();
			this.mLabelMWST_fr = new Infragistics.Win.Misc.UltraLabel();
			this.mTextMWST_fr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelHonorare_fr = new Infragistics.Win.Misc.UltraLabel();
			this.mTextHonorare_fr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelMaterial_fr = new Infragistics.Win.Misc.UltraLabel();
			this.mTextMaterial_fr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelZeitleistungen_fr = new Infragistics.Win.Misc.UltraLabel();
			this.mTextZeitleistungen_fr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelAkonto_fr = new Infragistics.Win.Misc.UltraLabel();
			this.mTextAkonto_fr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelPauschalen_fr = new Infragistics.Win.Misc.UltraLabel();
			this.mTextPauschalen_fr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelSpesen_fr = new Infragistics.Win.Misc.UltraLabel();
			this.mTextSpesen_fr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mLabelProjekt_fr = new Infragistics.Win.Misc.UltraLabel();
			this.mTextProjekt_fr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
			this.mTabControlBezeichnungen = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.mToolTipButton = new System.Windows.Forms.ToolTip(this.components);
			this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextZuAbschläge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceRechnungsdruckDefinition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBemerkungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextRechnungstext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextMWST)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextHonorare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextMaterial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextZeitleistungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextAkonto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextPauschalen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextSpesen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextProjekt)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextZuAbschläge_en)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBemerkungen_en)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextRechnungstext_en)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextMWST_en)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextHonorare_en)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextMaterial_en)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextZeitleistungen_en)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextAkonto_en)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextPauschalen_en)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextSpesen_en)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextProjekt_en)).BeginInit();
			this.ultraTabPageControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextZuAbschläge_fr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBemerkungen_fr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextRechnungstext_fr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextMWST_fr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextHonorare_fr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextMaterial_fr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextZeitleistungen_fr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextAkonto_fr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextPauschalen_fr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextSpesen_fr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextProjekt_fr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
			this.mUltraGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTabControlBezeichnungen)).BeginInit();
			this.mTabControlBezeichnungen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.mTextZuAbschläge);
			this.ultraTabPageControl1.Controls.Add(this.mLabelZuAbschläge);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
			this.ultraTabPageControl1.Controls.Add(this.mLabelTexte);
			this.ultraTabPageControl1.Controls.Add(this.horizontaleLinie1);
			this.ultraTabPageControl1.Controls.Add(this.mLabelBezeichnungenÜberschreiben);
			this.ultraTabPageControl1.Controls.Add(this.horizontaleLinie6);
			this.ultraTabPageControl1.Controls.Add(this.mLabelBemerkungen);
			this.ultraTabPageControl1.Controls.Add(this.mTextBemerkungen);
			this.ultraTabPageControl1.Controls.Add(this.mTextRechnungstext);
			this.ultraTabPageControl1.Controls.Add(this.mLabelMWST);
			this.ultraTabPageControl1.Controls.Add(this.mTextMWST);
			this.ultraTabPageControl1.Controls.Add(this.mLabelHonorare);
			this.ultraTabPageControl1.Controls.Add(this.mTextHonorare);
			this.ultraTabPageControl1.Controls.Add(this.mLabelMaterial);
			this.ultraTabPageControl1.Controls.Add(this.mTextMaterial);
			this.ultraTabPageControl1.Controls.Add(this.mLabelZeitleistungen);
			this.ultraTabPageControl1.Controls.Add(this.mTextZeitleistungen);
			this.ultraTabPageControl1.Controls.Add(this.mLabelAkonto);
			this.ultraTabPageControl1.Controls.Add(this.mTextAkonto);
			this.ultraTabPageControl1.Controls.Add(this.mLabelPauschalen);
			this.ultraTabPageControl1.Controls.Add(this.mTextPauschalen);
			this.ultraTabPageControl1.Controls.Add(this.mLabelSpesen);
			this.ultraTabPageControl1.Controls.Add(this.mTextSpesen);
			this.ultraTabPageControl1.Controls.Add(this.mLabelProjekt);
			this.ultraTabPageControl1.Controls.Add(this.mTextProjekt);
			resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			// 
			// mTextZuAbschläge
			// 
			this.mTextZuAbschläge.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "ZuAbschlaege", true));
			resources.ApplyResources(this.mTextZuAbschläge, "mTextZuAbschläge");
			this.mTextZuAbschläge.Name = "mTextZuAbschläge";
			// 
			// mBindingSourceRechnungsdruckDefinition
			// 
			this.mBindingSourceRechnungsdruckDefinition.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TInvoiceRptDefinition);
			this.mBindingSourceRechnungsdruckDefinition.CurrentItemChanged += new System.EventHandler(this.BindingSource_CurrentItemChanged);
			// 
			// mLabelZuAbschläge
			// 
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelZuAbschläge.Appearance = appearance1;
			resources.ApplyResources(this.mLabelZuAbschläge, "mLabelZuAbschläge");
			this.mLabelZuAbschläge.Name = "mLabelZuAbschläge";
			// 
			// ultraLabel1
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.ultraLabel1.Appearance = appearance1;
			resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
			this.ultraLabel1.Name = "ultraLabel1";
			// 
			// mLabelTexte
			// 
			resources.ApplyResources(this.mLabelTexte, "mLabelTexte");
			this.mLabelTexte.BackColor = System.Drawing.Color.Transparent;
			this.mLabelTexte.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.mLabelTexte.Name = "mLabelTexte";
			// 
			// horizontaleLinie1
			// 
			resources.ApplyResources(this.horizontaleLinie1, "horizontaleLinie1");
			this.horizontaleLinie1.BackColor = System.Drawing.Color.CornflowerBlue;
			this.horizontaleLinie1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.horizontaleLinie1.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.horizontaleLinie1.Name = "horizontaleLinie1";
			// 
			// mLabelBezeichnungenÜberschreiben
			// 
			resources.ApplyResources(this.mLabelBezeichnungenÜberschreiben, "mLabelBezeichnungenÜberschreiben");
			this.mLabelBezeichnungenÜberschreiben.BackColor = System.Drawing.Color.Transparent;
			this.mLabelBezeichnungenÜberschreiben.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.mLabelBezeichnungenÜberschreiben.Name = "mLabelBezeichnungenÜberschreiben";
			// 
			// horizontaleLinie6
			// 
			resources.ApplyResources(this.horizontaleLinie6, "horizontaleLinie6");
			this.horizontaleLinie6.BackColor = System.Drawing.Color.CornflowerBlue;
			this.horizontaleLinie6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.horizontaleLinie6.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.horizontaleLinie6.Name = "horizontaleLinie6";
			// 
			// mLabelBemerkungen
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelBemerkungen.Appearance = appearance1;
			resources.ApplyResources(this.mLabelBemerkungen, "mLabelBemerkungen");
			this.mLabelBemerkungen.Name = "mLabelBemerkungen";
			// 
			// mTextBemerkungen
			// 
			this.mTextBemerkungen.AcceptsTab = true;
			resources.ApplyResources(this.mTextBemerkungen, "mTextBemerkungen");
			this.mTextBemerkungen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrInvoiceRemarks", true));
			this.mTextBemerkungen.Name = "mTextBemerkungen";
			this.mTextBemerkungen.Scrollbars = System.Windows.Forms.ScrollBars.Both;
			this.mTextBemerkungen.ShowOverflowIndicator = true;
			// 
			// mTextRechnungstext
			// 
			this.mTextRechnungstext.AcceptsTab = true;
			resources.ApplyResources(this.mTextRechnungstext, "mTextRechnungstext");
			this.mTextRechnungstext.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrInvoiceText", true));
			this.mTextRechnungstext.Name = "mTextRechnungstext";
			this.mTextRechnungstext.Scrollbars = System.Windows.Forms.ScrollBars.Both;
			this.mTextRechnungstext.ShowOverflowIndicator = true;
			// 
			// mLabelMWST
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelMWST.Appearance = appearance1;
			resources.ApplyResources(this.mLabelMWST, "mLabelMWST");
			this.mLabelMWST.Name = "mLabelMWST";
			// 
			// mTextMWST
			// 
			resources.ApplyResources(this.mTextMWST, "mTextMWST");
			this.mTextMWST.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrTaxRate", true));
			this.mTextMWST.Name = "mTextMWST";
			// 
			// mLabelHonorare
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelHonorare.Appearance = appearance1;
			resources.ApplyResources(this.mLabelHonorare, "mLabelHonorare");
			this.mLabelHonorare.Name = "mLabelHonorare";
			// 
			// mTextHonorare
			// 
			resources.ApplyResources(this.mTextHonorare, "mTextHonorare");
			this.mTextHonorare.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrFees", true));
			this.mTextHonorare.Name = "mTextHonorare";
			// 
			// mLabelMaterial
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelMaterial.Appearance = appearance1;
			resources.ApplyResources(this.mLabelMaterial, "mLabelMaterial");
			this.mLabelMaterial.Name = "mLabelMaterial";
			// 
			// mTextMaterial
			// 
			this.mTextMaterial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrMatServices", true));
			resources.ApplyResources(this.mTextMaterial, "mTextMaterial");
			this.mTextMaterial.Name = "mTextMaterial";
			// 
			// mLabelZeitleistungen
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelZeitleistungen.Appearance = appearance1;
			resources.ApplyResources(this.mLabelZeitleistungen, "mLabelZeitleistungen");
			this.mLabelZeitleistungen.Name = "mLabelZeitleistungen";
			// 
			// mTextZeitleistungen
			// 
			this.mTextZeitleistungen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrTimeServices", true));
			resources.ApplyResources(this.mTextZeitleistungen, "mTextZeitleistungen");
			this.mTextZeitleistungen.Name = "mTextZeitleistungen";
			// 
			// mLabelAkonto
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelAkonto.Appearance = appearance1;
			resources.ApplyResources(this.mLabelAkonto, "mLabelAkonto");
			this.mLabelAkonto.Name = "mLabelAkonto";
			// 
			// mTextAkonto
			// 
			resources.ApplyResources(this.mTextAkonto, "mTextAkonto");
			this.mTextAkonto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrAccPayments", true));
			this.mTextAkonto.Name = "mTextAkonto";
			// 
			// mLabelPauschalen
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelPauschalen.Appearance = appearance1;
			resources.ApplyResources(this.mLabelPauschalen, "mLabelPauschalen");
			this.mLabelPauschalen.Name = "mLabelPauschalen";
			// 
			// mTextPauschalen
			// 
			resources.ApplyResources(this.mTextPauschalen, "mTextPauschalen");
			this.mTextPauschalen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrLumpSums", true));
			this.mTextPauschalen.Name = "mTextPauschalen";
			// 
			// mLabelSpesen
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelSpesen.Appearance = appearance1;
			resources.ApplyResources(this.mLabelSpesen, "mLabelSpesen");
			this.mLabelSpesen.Name = "mLabelSpesen";
			// 
			// mTextSpesen
			// 
			this.mTextSpesen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrExpServices", true));
			resources.ApplyResources(this.mTextSpesen, "mTextSpesen");
			this.mTextSpesen.Name = "mTextSpesen";
			// 
			// mLabelProjekt
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelProjekt.Appearance = appearance1;
			resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
			this.mLabelProjekt.Name = "mLabelProjekt";
			// 
			// mTextProjekt
			// 
			resources.ApplyResources(this.mTextProjekt, "mTextProjekt");
			this.mTextProjekt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrProjectLabel", true));
			this.mTextProjekt.Name = "mTextProjekt";
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.mTextZuAbschläge_en);
			this.ultraTabPageControl3.Controls.Add(this.mLabelZuAbschläge_en);
			this.ultraTabPageControl3.Controls.Add(this.ultraLabel3);
			this.ultraTabPageControl3.Controls.Add(this.mLabelTexte_en);
			this.ultraTabPageControl3.Controls.Add(this.horizontaleLinie2);
			this.ultraTabPageControl3.Controls.Add(this.mLabelBezeichnungenÜberschreiben_en);
			this.ultraTabPageControl3.Controls.Add(this.horizontaleLinie3);
			this.ultraTabPageControl3.Controls.Add(this.ultraLabel4);
			this.ultraTabPageControl3.Controls.Add(this.mTextBemerkungen_en);
			this.ultraTabPageControl3.Controls.Add(this.mTextRechnungstext_en);
			this.ultraTabPageControl3.Controls.Add(this.mLabelMWST_en);
			this.ultraTabPageControl3.Controls.Add(this.mTextMWST_en);
			this.ultraTabPageControl3.Controls.Add(this.mLabelHonorare_en);
			this.ultraTabPageControl3.Controls.Add(this.mTextHonorare_en);
			this.ultraTabPageControl3.Controls.Add(this.mLabelMaterial_en);
			this.ultraTabPageControl3.Controls.Add(this.mTextMaterial_en);
			this.ultraTabPageControl3.Controls.Add(this.mLabelZeitleistungen_en);
			this.ultraTabPageControl3.Controls.Add(this.mTextZeitleistungen_en);
			this.ultraTabPageControl3.Controls.Add(this.mLabelAkonto_en);
			this.ultraTabPageControl3.Controls.Add(this.mTextAkonto_en);
			this.ultraTabPageControl3.Controls.Add(this.mLabelPauschalen_en);
			this.ultraTabPageControl3.Controls.Add(this.mTextPauschalen_en);
			this.ultraTabPageControl3.Controls.Add(this.mLabelSpesen_en);
			this.ultraTabPageControl3.Controls.Add(this.mTextSpesen_en);
			this.ultraTabPageControl3.Controls.Add(this.mLabelProjekt_en);
			this.ultraTabPageControl3.Controls.Add(this.mTextProjekt_en);
			resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			// 
			// mTextZuAbschläge_en
			// 
			this.mTextZuAbschläge_en.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "ZuAbschlaege_en", true));
			resources.ApplyResources(this.mTextZuAbschläge_en, "mTextZuAbschläge_en");
			this.mTextZuAbschläge_en.Name = "mTextZuAbschläge_en";
			// 
			// mLabelZuAbschläge_en
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelZuAbschläge_en.Appearance = appearance1;
			resources.ApplyResources(this.mLabelZuAbschläge_en, "mLabelZuAbschläge_en");
			this.mLabelZuAbschläge_en.Name = "mLabelZuAbschläge_en";
			// 
			// ultraLabel3
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.ultraLabel3.Appearance = appearance1;
			resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
			this.ultraLabel3.Name = "ultraLabel3";
			// 
			// mLabelTexte_en
			// 
			resources.ApplyResources(this.mLabelTexte_en, "mLabelTexte_en");
			this.mLabelTexte_en.BackColor = System.Drawing.Color.Transparent;
			this.mLabelTexte_en.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.mLabelTexte_en.Name = "mLabelTexte_en";
			// 
			// horizontaleLinie2
			// 
			resources.ApplyResources(this.horizontaleLinie2, "horizontaleLinie2");
			this.horizontaleLinie2.BackColor = System.Drawing.Color.CornflowerBlue;
			this.horizontaleLinie2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.horizontaleLinie2.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.horizontaleLinie2.Name = "horizontaleLinie2";
			// 
			// mLabelBezeichnungenÜberschreiben_en
			// 
			resources.ApplyResources(this.mLabelBezeichnungenÜberschreiben_en, "mLabelBezeichnungenÜberschreiben_en");
			this.mLabelBezeichnungenÜberschreiben_en.BackColor = System.Drawing.Color.Transparent;
			this.mLabelBezeichnungenÜberschreiben_en.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.mLabelBezeichnungenÜberschreiben_en.Name = "mLabelBezeichnungenÜberschreiben_en";
			// 
			// horizontaleLinie3
			// 
			resources.ApplyResources(this.horizontaleLinie3, "horizontaleLinie3");
			this.horizontaleLinie3.BackColor = System.Drawing.Color.CornflowerBlue;
			this.horizontaleLinie3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.horizontaleLinie3.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.horizontaleLinie3.Name = "horizontaleLinie3";
			// 
			// ultraLabel4
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.ultraLabel4.Appearance = appearance1;
			resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
			this.ultraLabel4.Name = "ultraLabel4";
			// 
			// mTextBemerkungen_en
			// 
			this.mTextBemerkungen_en.AcceptsTab = true;
			resources.ApplyResources(this.mTextBemerkungen_en, "mTextBemerkungen_en");
			this.mTextBemerkungen_en.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrInvoiceRemarks_en", true));
			this.mTextBemerkungen_en.Name = "mTextBemerkungen_en";
			this.mTextBemerkungen_en.Scrollbars = System.Windows.Forms.ScrollBars.Both;
			this.mTextBemerkungen_en.ShowOverflowIndicator = true;
			// 
			// mTextRechnungstext_en
			// 
			this.mTextRechnungstext_en.AcceptsTab = true;
			resources.ApplyResources(this.mTextRechnungstext_en, "mTextRechnungstext_en");
			this.mTextRechnungstext_en.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrInvoiceText_en", true));
			this.mTextRechnungstext_en.Name = "mTextRechnungstext_en";
			this.mTextRechnungstext_en.Scrollbars = System.Windows.Forms.ScrollBars.Both;
			this.mTextRechnungstext_en.ShowOverflowIndicator = true;
			// 
			// mLabelMWST_en
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelMWST_en.Appearance = appearance1;
			resources.ApplyResources(this.mLabelMWST_en, "mLabelMWST_en");
			this.mLabelMWST_en.Name = "mLabelMWST_en";
			// 
			// mTextMWST_en
			// 
			resources.ApplyResources(this.mTextMWST_en, "mTextMWST_en");
			this.mTextMWST_en.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrTaxRate_en", true));
			this.mTextMWST_en.Name = "mTextMWST_en";
			// 
			// mLabelHonorare_en
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelHonorare_en.Appearance = appearance1;
			resources.ApplyResources(this.mLabelHonorare_en, "mLabelHonorare_en");
			this.mLabelHonorare_en.Name = "mLabelHonorare_en";
			// 
			// mTextHonorare_en
			// 
			resources.ApplyResources(this.mTextHonorare_en, "mTextHonorare_en");
			this.mTextHonorare_en.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrFees_en", true));
			this.mTextHonorare_en.Name = "mTextHonorare_en";
			// 
			// mLabelMaterial_en
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelMaterial_en.Appearance = appearance1;
			resources.ApplyResources(this.mLabelMaterial_en, "mLabelMaterial_en");
			this.mLabelMaterial_en.Name = "mLabelMaterial_en";
			// 
			// mTextMaterial_en
			// 
			this.mTextMaterial_en.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrMatServices_en", true));
			resources.ApplyResources(this.mTextMaterial_en, "mTextMaterial_en");
			this.mTextMaterial_en.Name = "mTextMaterial_en";
			// 
			// mLabelZeitleistungen_en
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelZeitleistungen_en.Appearance = appearance1;
			resources.ApplyResources(this.mLabelZeitleistungen_en, "mLabelZeitleistungen_en");
			this.mLabelZeitleistungen_en.Name = "mLabelZeitleistungen_en";
			// 
			// mTextZeitleistungen_en
			// 
			this.mTextZeitleistungen_en.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrTimeServices_en", true));
			resources.ApplyResources(this.mTextZeitleistungen_en, "mTextZeitleistungen_en");
			this.mTextZeitleistungen_en.Name = "mTextZeitleistungen_en";
			// 
			// mLabelAkonto_en
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelAkonto_en.Appearance = appearance1;
			resources.ApplyResources(this.mLabelAkonto_en, "mLabelAkonto_en");
			this.mLabelAkonto_en.Name = "mLabelAkonto_en";
			// 
			// mTextAkonto_en
			// 
			resources.ApplyResources(this.mTextAkonto_en, "mTextAkonto_en");
			this.mTextAkonto_en.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrAccPayments_en", true));
			this.mTextAkonto_en.Name = "mTextAkonto_en";
			// 
			// mLabelPauschalen_en
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelPauschalen_en.Appearance = appearance1;
			resources.ApplyResources(this.mLabelPauschalen_en, "mLabelPauschalen_en");
			this.mLabelPauschalen_en.Name = "mLabelPauschalen_en";
			// 
			// mTextPauschalen_en
			// 
			resources.ApplyResources(this.mTextPauschalen_en, "mTextPauschalen_en");
			this.mTextPauschalen_en.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrLumpSums_en", true));
			this.mTextPauschalen_en.Name = "mTextPauschalen_en";
			// 
			// mLabelSpesen_en
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelSpesen_en.Appearance = appearance1;
			resources.ApplyResources(this.mLabelSpesen_en, "mLabelSpesen_en");
			this.mLabelSpesen_en.Name = "mLabelSpesen_en";
			// 
			// mTextSpesen_en
			// 
			this.mTextSpesen_en.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrExpServices_en", true));
			resources.ApplyResources(this.mTextSpesen_en, "mTextSpesen_en");
			this.mTextSpesen_en.Name = "mTextSpesen_en";
			// 
			// mLabelProjekt_en
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelProjekt_en.Appearance = appearance1;
			resources.ApplyResources(this.mLabelProjekt_en, "mLabelProjekt_en");
			this.mLabelProjekt_en.Name = "mLabelProjekt_en";
			// 
			// mTextProjekt_en
			// 
			resources.ApplyResources(this.mTextProjekt_en, "mTextProjekt_en");
			this.mTextProjekt_en.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrProjectLabel_en", true));
			this.mTextProjekt_en.Name = "mTextProjekt_en";
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Controls.Add(this.mTextZuAbschläge_fr);
			this.ultraTabPageControl4.Controls.Add(this.mLabelZuAbschläge_fr);
			this.ultraTabPageControl4.Controls.Add(this.ultraLabel14);
			this.ultraTabPageControl4.Controls.Add(this.mLabelTexte_fr);
			this.ultraTabPageControl4.Controls.Add(this.horizontaleLinie4);
			this.ultraTabPageControl4.Controls.Add(this.mLabelBezeichnungenÜberschreiben_fr);
			this.ultraTabPageControl4.Controls.Add(this.horizontaleLinie5);
			this.ultraTabPageControl4.Controls.Add(this.ultraLabel15);
			this.ultraTabPageControl4.Controls.Add(this.mTextBemerkungen_fr);
			this.ultraTabPageControl4.Controls.Add(this.mTextRechnungstext_fr);
			this.ultraTabPageControl4.Controls.Add(this.mLabelMWST_fr);
			this.ultraTabPageControl4.Controls.Add(this.mTextMWST_fr);
			this.ultraTabPageControl4.Controls.Add(this.mLabelHonorare_fr);
			this.ultraTabPageControl4.Controls.Add(this.mTextHonorare_fr);
			this.ultraTabPageControl4.Controls.Add(this.mLabelMaterial_fr);
			this.ultraTabPageControl4.Controls.Add(this.mTextMaterial_fr);
			this.ultraTabPageControl4.Controls.Add(this.mLabelZeitleistungen_fr);
			this.ultraTabPageControl4.Controls.Add(this.mTextZeitleistungen_fr);
			this.ultraTabPageControl4.Controls.Add(this.mLabelAkonto_fr);
			this.ultraTabPageControl4.Controls.Add(this.mTextAkonto_fr);
			this.ultraTabPageControl4.Controls.Add(this.mLabelPauschalen_fr);
			this.ultraTabPageControl4.Controls.Add(this.mTextPauschalen_fr);
			this.ultraTabPageControl4.Controls.Add(this.mLabelSpesen_fr);
			this.ultraTabPageControl4.Controls.Add(this.mTextSpesen_fr);
			this.ultraTabPageControl4.Controls.Add(this.mLabelProjekt_fr);
			this.ultraTabPageControl4.Controls.Add(this.mTextProjekt_fr);
			resources.ApplyResources(this.ultraTabPageControl4, "ultraTabPageControl4");
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			// 
			// mTextZuAbschläge_fr
			// 
			this.mTextZuAbschläge_fr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "ZuAbschlaege_fr", true));
			resources.ApplyResources(this.mTextZuAbschläge_fr, "mTextZuAbschläge_fr");
			this.mTextZuAbschläge_fr.Name = "mTextZuAbschläge_fr";
			// 
			// mLabelZuAbschläge_fr
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelZuAbschläge_fr.Appearance = appearance1;
			resources.ApplyResources(this.mLabelZuAbschläge_fr, "mLabelZuAbschläge_fr");
			this.mLabelZuAbschläge_fr.Name = "mLabelZuAbschläge_fr";
			// 
			// ultraLabel14
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.ultraLabel14.Appearance = appearance1;
			resources.ApplyResources(this.ultraLabel14, "ultraLabel14");
			this.ultraLabel14.Name = "ultraLabel14";
			// 
			// mLabelTexte_fr
			// 
			resources.ApplyResources(this.mLabelTexte_fr, "mLabelTexte_fr");
			this.mLabelTexte_fr.BackColor = System.Drawing.Color.Transparent;
			this.mLabelTexte_fr.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.mLabelTexte_fr.Name = "mLabelTexte_fr";
			// 
			// horizontaleLinie4
			// 
			resources.ApplyResources(this.horizontaleLinie4, "horizontaleLinie4");
			this.horizontaleLinie4.BackColor = System.Drawing.Color.CornflowerBlue;
			this.horizontaleLinie4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.horizontaleLinie4.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.horizontaleLinie4.Name = "horizontaleLinie4";
			// 
			// mLabelBezeichnungenÜberschreiben_fr
			// 
			resources.ApplyResources(this.mLabelBezeichnungenÜberschreiben_fr, "mLabelBezeichnungenÜberschreiben_fr");
			this.mLabelBezeichnungenÜberschreiben_fr.BackColor = System.Drawing.Color.Transparent;
			this.mLabelBezeichnungenÜberschreiben_fr.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.mLabelBezeichnungenÜberschreiben_fr.Name = "mLabelBezeichnungenÜberschreiben_fr";
			// 
			// horizontaleLinie5
			// 
			resources.ApplyResources(this.horizontaleLinie5, "horizontaleLinie5");
			this.horizontaleLinie5.BackColor = System.Drawing.Color.CornflowerBlue;
			this.horizontaleLinie5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.horizontaleLinie5.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.horizontaleLinie5.Name = "horizontaleLinie5";
			// 
			// ultraLabel15
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.ultraLabel15.Appearance = appearance1;
			resources.ApplyResources(this.ultraLabel15, "ultraLabel15");
			this.ultraLabel15.Name = "ultraLabel15";
			// 
			// mTextBemerkungen_fr
			// 
			this.mTextBemerkungen_fr.AcceptsTab = true;
			resources.ApplyResources(this.mTextBemerkungen_fr, "mTextBemerkungen_fr");
			this.mTextBemerkungen_fr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrInvoiceRemarks_fr", true));
			this.mTextBemerkungen_fr.Name = "mTextBemerkungen_fr";
			this.mTextBemerkungen_fr.Scrollbars = System.Windows.Forms.ScrollBars.Both;
			this.mTextBemerkungen_fr.ShowOverflowIndicator = true;
			// 
			// mTextRechnungstext_fr
			// 
			this.mTextRechnungstext_fr.AcceptsTab = true;
			resources.ApplyResources(this.mTextRechnungstext_fr, "mTextRechnungstext_fr");
			this.mTextRechnungstext_fr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrInvoiceText_fr", true));
			this.mTextRechnungstext_fr.Name = "mTextRechnungstext_fr";
			this.mTextRechnungstext_fr.Scrollbars = System.Windows.Forms.ScrollBars.Both;
			this.mTextRechnungstext_fr.ShowOverflowIndicator = true;
			// 
			// mLabelMWST_fr
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelMWST_fr.Appearance = appearance1;
			resources.ApplyResources(this.mLabelMWST_fr, "mLabelMWST_fr");
			this.mLabelMWST_fr.Name = "mLabelMWST_fr";
			// 
			// mTextMWST_fr
			// 
			resources.ApplyResources(this.mTextMWST_fr, "mTextMWST_fr");
			this.mTextMWST_fr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrTaxRate_fr", true));
			this.mTextMWST_fr.Name = "mTextMWST_fr";
			// 
			// mLabelHonorare_fr
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelHonorare_fr.Appearance = appearance1;
			resources.ApplyResources(this.mLabelHonorare_fr, "mLabelHonorare_fr");
			this.mLabelHonorare_fr.Name = "mLabelHonorare_fr";
			// 
			// mTextHonorare_fr
			// 
			resources.ApplyResources(this.mTextHonorare_fr, "mTextHonorare_fr");
			this.mTextHonorare_fr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrFees_fr", true));
			this.mTextHonorare_fr.Name = "mTextHonorare_fr";
			// 
			// mLabelMaterial_fr
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelMaterial_fr.Appearance = appearance1;
			resources.ApplyResources(this.mLabelMaterial_fr, "mLabelMaterial_fr");
			this.mLabelMaterial_fr.Name = "mLabelMaterial_fr";
			// 
			// mTextMaterial_fr
			// 
			this.mTextMaterial_fr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrMatServices_fr", true));
			resources.ApplyResources(this.mTextMaterial_fr, "mTextMaterial_fr");
			this.mTextMaterial_fr.Name = "mTextMaterial_fr";
			// 
			// mLabelZeitleistungen_fr
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelZeitleistungen_fr.Appearance = appearance1;
			resources.ApplyResources(this.mLabelZeitleistungen_fr, "mLabelZeitleistungen_fr");
			this.mLabelZeitleistungen_fr.Name = "mLabelZeitleistungen_fr";
			// 
			// mTextZeitleistungen_fr
			// 
			this.mTextZeitleistungen_fr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrTimeServices_fr", true));
			resources.ApplyResources(this.mTextZeitleistungen_fr, "mTextZeitleistungen_fr");
			this.mTextZeitleistungen_fr.Name = "mTextZeitleistungen_fr";
			// 
			// mLabelAkonto_fr
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelAkonto_fr.Appearance = appearance1;
			resources.ApplyResources(this.mLabelAkonto_fr, "mLabelAkonto_fr");
			this.mLabelAkonto_fr.Name = "mLabelAkonto_fr";
			// 
			// mTextAkonto_fr
			// 
			resources.ApplyResources(this.mTextAkonto_fr, "mTextAkonto_fr");
			this.mTextAkonto_fr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrAccPayments_fr", true));
			this.mTextAkonto_fr.Name = "mTextAkonto_fr";
			// 
			// mLabelPauschalen_fr
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelPauschalen_fr.Appearance = appearance1;
			resources.ApplyResources(this.mLabelPauschalen_fr, "mLabelPauschalen_fr");
			this.mLabelPauschalen_fr.Name = "mLabelPauschalen_fr";
			// 
			// mTextPauschalen_fr
			// 
			resources.ApplyResources(this.mTextPauschalen_fr, "mTextPauschalen_fr");
			this.mTextPauschalen_fr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrLumpSums_fr", true));
			this.mTextPauschalen_fr.Name = "mTextPauschalen_fr";
			// 
			// mLabelSpesen_fr
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelSpesen_fr.Appearance = appearance1;
			resources.ApplyResources(this.mLabelSpesen_fr, "mLabelSpesen_fr");
			this.mLabelSpesen_fr.Name = "mLabelSpesen_fr";
			// 
			// mTextSpesen_fr
			// 
			this.mTextSpesen_fr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrExpServices_fr", true));
			resources.ApplyResources(this.mTextSpesen_fr, "mTextSpesen_fr");
			this.mTextSpesen_fr.Name = "mTextSpesen_fr";
			// 
			// mLabelProjekt_fr
			// 
			appearance1 = new TAppearance();
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelProjekt_fr.Appearance = appearance1;
			resources.ApplyResources(this.mLabelProjekt_fr, "mLabelProjekt_fr");
			this.mLabelProjekt_fr.Name = "mLabelProjekt_fr";
			// 
			// mTextProjekt_fr
			// 
			resources.ApplyResources(this.mTextProjekt_fr, "mTextProjekt_fr");
			this.mTextProjekt_fr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceRechnungsdruckDefinition, "StrProjectLabel_fr", true));
			this.mTextProjekt_fr.Name = "mTextProjekt_fr";
			// 
			// mUltraGroupBox
			// 
			this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderLine;
			this.mUltraGroupBox.Controls.Add(this.mTabControlBezeichnungen);
			resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
			this.mUltraGroupBox.Name = "mUltraGroupBox";
			// 
			// mTabControlBezeichnungen
			// 
			this.mTabControlBezeichnungen.AllowTabClosing = false;
			this.mTabControlBezeichnungen.Controls.Add(this.ultraTabSharedControlsPage1);
			this.mTabControlBezeichnungen.Controls.Add(this.ultraTabPageControl1);
			this.mTabControlBezeichnungen.Controls.Add(this.ultraTabPageControl3);
			this.mTabControlBezeichnungen.Controls.Add(this.ultraTabPageControl4);
			resources.ApplyResources(this.mTabControlBezeichnungen, "mTabControlBezeichnungen");
			this.mTabControlBezeichnungen.Name = "mTabControlBezeichnungen";
			this.mTabControlBezeichnungen.SharedControlsPage = this.ultraTabSharedControlsPage1;
			ultraTab1.Key = "DeutschProjekt";
			ultraTab1.TabPage = this.ultraTabPageControl1;
			resources.ApplyResources(ultraTab1, "ultraTab1");
			ultraTab1.ForceApplyResources = "";
			ultraTab3.Key = "English";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			resources.ApplyResources(ultraTab3, "ultraTab3");
			ultraTab3.ForceApplyResources = "";
			ultraTab4.Key = "Francais";
			ultraTab4.TabPage = this.ultraTabPageControl4;
			resources.ApplyResources(ultraTab4, "ultraTab4");
			ultraTab4.ForceApplyResources = "";
			this.mTabControlBezeichnungen.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab3,
            ultraTab4});
			this.mToolTipButton.SetToolTip(this.mTabControlBezeichnungen, resources.GetString("mTabControlBezeichnungen.ToolTip"));
			// 
			// ultraTabSharedControlsPage1
			// 
			resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			// 
			// mErrorProvider
			// 
			this.mErrorProvider.ContainerControl = this;
			// 
			// StammdatenRechnungsdruckDefinitionRechnungstexte
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.mUltraGroupBox);
			this.Name = "StammdatenRechnungsdruckDefinitionRechnungstexte";
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextZuAbschläge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceRechnungsdruckDefinition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBemerkungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextRechnungstext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextMWST)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextHonorare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextMaterial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextZeitleistungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextAkonto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextPauschalen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextSpesen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextProjekt)).EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			this.ultraTabPageControl3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextZuAbschläge_en)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBemerkungen_en)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextRechnungstext_en)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextMWST_en)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextHonorare_en)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextMaterial_en)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextZeitleistungen_en)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextAkonto_en)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextPauschalen_en)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextSpesen_en)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextProjekt_en)).EndInit();
			this.ultraTabPageControl4.ResumeLayout(false);
			this.ultraTabPageControl4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextZuAbschläge_fr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBemerkungen_fr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextRechnungstext_fr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextMWST_fr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextHonorare_fr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextMaterial_fr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextZeitleistungen_fr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextAkonto_fr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextPauschalen_fr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextSpesen_fr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextProjekt_fr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
			this.mUltraGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mTabControlBezeichnungen)).EndInit();
			this.mTabControlBezeichnungen.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
			this.ResumeLayout(false);

        }


        #endregion

        #endregion
    }
}
