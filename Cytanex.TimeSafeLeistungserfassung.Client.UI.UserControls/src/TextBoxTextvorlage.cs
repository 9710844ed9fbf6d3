using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Represents an extended version of a <see cref="TextBox"/> control.
    /// </summary>
    public class TextBoxTextvorlage : TextBoxMitTextzoom
    {
        #region Private Felder

        private System.ComponentModel.IContainer components;
        private string mTextOriginal = string.Empty;
        // 015's EntitätsCode has no Auftrag; Zeitleistung (the first value) is the default instead.
        private EntitätsCode mEntitätsCode = EntitätsCode.Zeitleistung;

        #endregion Private Felder

        #region Konstruktor

        /// <summary>
        /// Default-Konstruktor.
        /// </summary>
        public TextBoxTextvorlage()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        #endregion Konstruktor

        #region ÜberschriebeneMethoden

        /// <summary>
        /// Fängt das Event beim Fokus (einmalig, beim Anspringen) ab und merkt sich den aktuellen Wert.
        /// </summary>
        /// <param name="e"><see cref="EventArgs"/></param>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            mTextOriginal = Text;
        }

        /// <summary>
        /// Fängt das Event beim Loslassen einer Taste ab und prüft, ob sich der Text geändert hat und die Bedingungen für Textvorlagenersetzung gegeben sind.
        /// </summary>
        /// <param name="e"><see cref="System.Windows.Forms.KeyEventArgs"/></param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // The Tab key only reaches this control as input when AcceptsTab is set; otherwise it
            // moves focus and nothing is replaced here.
            if (e.KeyCode == Keys.Tab && AcceptsTab && !base.ReadOnly)
            {
                // With AcceptsTab the pressed Tab has already been typed into the text, so it is
                // stripped before the abbreviation is looked up.
                string kürzel = Text.Replace("\t", string.Empty);
                
                // Abbreviations have 1 to 10 characters, the same range OnLeave checks; longer
                // text is treated as ordinary input.
                if (kürzel.Length > 0 && kürzel.Length < 11)
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    {
                        Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
                        lFilterkriterien.FügeHinzu(FilterkriteriumArt.TextvorlageKürzel, kürzel);
                        lFilterkriterien.FügeHinzu(FilterkriteriumArt.TextvorlagenArt, (int)mEntitätsCode);

                        List<TMasterTextTemplate> templates = BcTextvorlage.Liefere(lKontext, lFilterkriterien);

                        // Replacement happens only on a unique match; no match or several matches
                        // leave the text as typed.
                        if (templates.Count == 1)
                        {
                            ITextvorlagenSelektion lVater = LiefereVaterMitTextvorlagenSelektion();

                            // The language follows the logged-in user and, where an enclosing
                            // ITextvorlagenSelektion provides one, its project; without such a
                            // parent, null is passed as the project.
                            TLanguage.SprachenDB sprache = BcTextvorlage.ErmittleSprache(lKontext.AngemeldeterBenutzer, lVater?.Projekt);

                            string text = BcTextvorlage.LiefereText(templates[0], sprache);
                            // The trailing tab takes the place of the Tab the user pressed, so the
                            // field reads as if the template had been typed followed by Tab.
                            Text = text + "\t";

                            SelectionLength = 0;
                            // Caret goes to the end so typing continues after the inserted
                            // template.
                            SelectionStart = Text.Length;
                        }
                    }
                }
            }

            base.OnKeyUp(e);
        }

        /// <summary>
        /// Fängt das Event beim Leave-Event ab und prüft, ob sich der Text geändert hat und die Bedingungen für Textvorlagenersetzung gegeben sind.
        /// </summary>
        /// <param name="e"><see cref="System.Windows.Forms.EventArgs"/></param>
        protected override void OnLeave(EventArgs e)
        {
            if (ReadOnly)
            {
                base.OnLeave(e);
                return;
            }

            // Unchanged since focus was entered, so no lookup; this also keeps a template inserted
            // on Tab from being looked up again if it was already there on entry.
            if (mTextOriginal == Text)
            {
                base.OnLeave(e);
                return;
            }
            // Aktueller Text wurde geändert
            if (TextLength < 1)
            {
                base.OnLeave(e);
                return;
            }
            // The whole text must fit the 1 to 10 character abbreviation range; unlike OnKeyUp,
            // tabs are not removed here.
            if (TextLength > 10)
            {
                base.OnLeave(e);
                return;
            }

            SetzeTextvorlage(Text);
            base.OnLeave(e);
        }

        /// <summary>
        /// Gibt die verwendeten Ressourcen frei.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen freigegeben werden sollen.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion ÜberschriebeneMethoden

        #region Private Methoden

        private void SetzeTextvorlage(string pTextvorlageKürzel)
        {
            using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
            {
                Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.TextvorlageKürzel, pTextvorlageKürzel);
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.TextvorlagenArt, (int)mEntitätsCode);

                List<TMasterTextTemplate> templates = BcTextvorlage.Liefere(lKontext, lFilterkriterien);

                // Zero or several matches leave the text unchanged, same rule as the Tab
                // replacement.
                if (templates.Count != 1)
                {
                    return;
                }
                ITextvorlagenSelektion lVater = LiefereVaterMitTextvorlagenSelektion();

                TLanguage.SprachenDB sprache = BcTextvorlage.ErmittleSprache(lKontext.AngemeldeterBenutzer, lVater?.Projekt);

                string lText = BcTextvorlage.LiefereText(templates[0], sprache);
                // No trailing tab here, unlike the Tab replacement, because focus is already
                // leaving.
                Text = lText;
            }
        }

        private ITextvorlagenSelektion LiefereVaterMitTextvorlagenSelektion()
        {
            Control lParent;
            // Walks up the parent chain and takes the nearest ancestor that implements
            // ITextvorlagenSelektion.
            for (lParent = Parent; lParent != null; lParent = lParent.Parent)
            {
                if (lParent is ITextvorlagenSelektion lResult)
                {
                    return lResult;
                }
            }
            return null;
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Private Methoden

        #region Public Properties - Design

        /// <summary>
        /// Define the EntityCode based on which templates for Auto-completion will be displayed.
        /// </summary>
        /// <value>
        /// The entity code.
        /// </value>
        [Browsable(true),
        DefaultValue(EntitätsCode.Zeitleistung),
        Description("Definiert, zu welcher Entität die Textvorlagen vorgeschlagen werden sollen")]
        public EntitätsCode _EntitätsCode
        {
            get { return mEntitätsCode; }
            set { mEntitätsCode = value; } 
        }
        #endregion Public Properties - Design

    }
}
