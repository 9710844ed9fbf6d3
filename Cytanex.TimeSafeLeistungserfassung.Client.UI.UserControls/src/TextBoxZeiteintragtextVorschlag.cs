using System;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class TextBoxZeiteintragtextVorschlag : Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextBoxTextvorlage
    {
        /// <summary>
        /// Klasse, um Parameter an den Event an den Hintergrundthread zu übergebe
        /// </summary>
        public class LetzteTexteAsynchronParameter
        {
            public LetzteTexteAsynchronParameter(IKontextParameter pKontextParameter, int pErfasserID, int pAnzahlvorzuschlagendeTexte, int pAnzahlMindestzeichenEinesVorschlages, System.Threading.SynchronizationContext pUIKontext)
            {
                this.KontextParameter = pKontextParameter;
                this.ErfasserID = pErfasserID;
                this.AnzahlvorzuschlagendeTexte = pAnzahlvorzuschlagendeTexte;
                this.AnzahlMindestzeichenEinesVorschlages = pAnzahlMindestzeichenEinesVorschlages;
                this.UIKontext = pUIKontext;
            }
            /// <summary>
            /// Zeiger auf die Kontext-Parameter
            /// </summary>
            public IKontextParameter KontextParameter
            {
                get; 
                private set;
            }

            public int ErfasserID
            {
                get;
                private set;
            }
            public int AnzahlvorzuschlagendeTexte
            {
                get;
                private set;
            }
            public int AnzahlMindestzeichenEinesVorschlages
            {
                get;
                private set;
            }
            public System.Threading.SynchronizationContext UIKontext
            {
                get;
                private set;
            }
        }

        /// <summary>
        /// Gibt an, ob der Text beim nächsten Ändern nicht automatisch ergänzt werden darf.
        /// </summary>
        private bool mTextDarfNichtErgänztWerden;

        /// <summary>
        ///  Hier werden die letzten zu erfassenden Texte gespeichert
        /// </summary>
        private List<String> mDieLetzenErfasstenTexte = new List<string>();
        /// <summary>
        /// Anzahl der Texte, die bei der automatischen Ergänzung durchgesucht werden sollen.
        /// Hat der Benutzer sehr viele Zeiteinträge (Hinweis und Grund), wird auch nur auf einen Teil der 
        /// Aufeinträge zugegriffen. Die Performance bei sehr viele Zeiteinträge soll nicht leiden.
        /// </summary>
        public int AnzahlvorzuschlagendeTexte = 20;

        /// <summary>
        /// Mindestlänge des Zeiteintrages, der als Autovervollständigung angeboten werden soll.
        /// Defaultwert ist 1.
        /// Hinweis: Wenn dieser Wert im MOF-Girdview gesetzt wird, so muss das Datenbankfeld auch die
        ///          gleiche Länge haben. D.h. das bei einer Änderung im Datenbankfeld ('Eintrag-Hinweis')
        ///          ALLE MOF-Griedviews geändert werden.
        /// </summary>
        public int AnzahlMindestzeichenEinesVorschlages = 1;

        /// <summary>
        /// Text, das noch zu erfassen ist.
        /// </summary>
        private string mErgänzung = String.Empty;

        /// <summary>
        /// Textbox-Inhalt vor dem letzten Backspace/DeleteKey ? Inhalt wird u.U. mehrfach geändert 
        /// wg. Autoergänzugn im Event 'TextChging', und damit natürlich auch immer längen
        /// </summary>
        private string mAlterTextboxInhalt = String.Empty;


        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public TextBoxZeiteintragtextVorschlag()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// Wird aufgerufen, wenn geändert wird.
        /// wird beim Kopieren nicht aufgerufen!
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        { 
            base.OnTextChanged(e);

            string lAktuellerTextinhalt = this.Text;

            var lResultat = new List<string>();

            // The delegate also adds to lResultat, but FindAll replaces that list with its own
            // result, so those additions are discarded.
            lResultat = this.mDieLetzenErfasstenTexte.FindAll(delegate(string pText)
                                                {bool lEnthältText = false;
						
                                                 // An empty box matches nothing, so clearing the
                                                 // field never proposes a text.
                                                 if (!String.IsNullOrEmpty(this.Text))
                                                 {
                                                     lEnthältText = pText.ToLower().StartsWith(lAktuellerTextinhalt.ToLower());
                                                 }

                                                  if (lEnthältText)
                                                  {
                                                    lResultat.Add(pText);
                                                  }
                                                  return lEnthältText;
                                                });

            // A pending suppression flag (set by Backspace/Delete or while the completion is
            // appended) consumes exactly one change and skips completion for it; the match list
            // above is still computed but unused.
            if (this.mTextDarfNichtErgänztWerden)
            {
                this.mTextDarfNichtErgänztWerden = false;
                return;
            }

            // A text that did not grow since the last completion (deleting the selected
            // suggestion, overtyping it with one character) resets the stored length and offers no
            // completion, so the user can shorten the text without it being refilled immediately.
            if (mAlterTextboxInhalt.Count() >= lAktuellerTextinhalt.Count())
            {
                this.mAlterTextboxInhalt = string.Empty;
                return;
            }

            // Completion happens only for exactly one match; with zero or several candidates the
            // user keeps typing unassisted.
            if (lResultat.Count == 1)
            {
                // The prefix check ignores case, so only the missing tail is appended and the
                // typed prefix keeps the user's casing. Example: typed "Bes", suggestion
                // "Besprechung" gives "prechung".
                this.mErgänzung = lResultat[0].Substring(lAktuellerTextinhalt.Count());

                if (!String.IsNullOrEmpty(this.mErgänzung))
                {
                    int lAlteLänge = this.mErgänzung.Length;

                    this.mAlterTextboxInhalt = this.Text;
                    // Assigning Text below raises OnTextChanged again recursively; the flag makes
                    // that nested call return without completing a second time.
                    this.mTextDarfNichtErgänztWerden = true;

                    this.Text = this.Text + this.mErgänzung;
                    this.mTextDarfNichtErgänztWerden = false;

                    // Selects just the appended tail, so the next keystroke replaces it. Example:
                    // "Bes" plus "prechung" gives length 11, selection from 3 with length 8.
                    this.Select(this.Text.Length - lAlteLänge, lAlteLänge);
                }
            }
        }

        /// <summary>
        /// Wird wir in eine  Textbox  hinein //<see cref="TextBox"/>
        /// Hinweis: der Benuter kann u.a. auch mit <c>linker Maustaste</c> aus der Textbox raus gehen.
        /// </summary>
        /// <param name="e">Event-Parameter</param>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            // Einzelprojektbuchungen nicht  verändern
            if (this.ReadOnly || String.IsNullOrWhiteSpace(this.Text) || null == this.mDieLetzenErfasstenTexte)
            {
                    return;
            }

            // Comparison ignores case, so a note differing only in case from a known text is not
            // added a second time. The list lives only in this control and is replaced wholesale
            // when a background load completes.
            if (this.mDieLetzenErfasstenTexte.Count(x => x.ToLower() == this.Text.ToLower()) <= 0)
            {
                this.mDieLetzenErfasstenTexte.Add(Text);
            }
        }

        /// <summary>
        /// Hailt Weiter zum Basistypen nachdem die Taste für den Tastenstoß, und u.U. auch die Stammdatenauswahl ausgeführt wurde.
        /// </summary>
        /// <param name="e">Event Parameter</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // In read-only mode the key is not passed to the base class at all.
            if (this.ReadOnly)
            {// Readonly => Texteingabe nicht möglich
                return;
            }

            // Deleting must not trigger completion, otherwise the removed part would be filled in
            // again at once.
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {// Texteingabe nicht unterbrechen
                this.mTextDarfNichtErgänztWerden = true;
            }

            // Keydown-Event an die Basisfunktionalität weitergeben
            base.OnKeyDown(e);
        }
		
		/// <summary>
		///Lädt pAnzahlvorzuschlagendeTexte Texte für und von dem Erfasser ein in einem separaten Thread  
		/// </summary>
		/// <param name="pErfasser">Personal-Datensatz</param>
		public void LadeTexte(IKontextParameter pParameter, IBenutzer pAngemeldeterBenutzer, TEmployee pErfasser)
		{
			// Without an employee nothing is loaded and the previous suggestion list stays.
			if (pErfasser == null)
			{
				return;
			}

			//UI-Kontext für Return-Nachricht aus dem Hintergrundthread holen
			System.Threading.SynchronizationContext lUIContext = System.Threading.SynchronizationContext.Current;

			// pAngemeldeterBenutzer must not be null here.
			var lKulturInformation = new KulturAdapter(pAngemeldeterBenutzer.KulturSprache).KulturInformation;

			var lAsyncTexteengabeSelektion = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.LadeTexteAsync));
			// The loader thread gets the signed-in user's UI culture instead of the thread
			// default.
			lAsyncTexteengabeSelektion.CurrentUICulture = lKulturInformation;
			lAsyncTexteengabeSelektion.Name = "TimeSafe Leistungserfassung Texte laden";
			// The context parameters come from WinUI.KontextDaten, not from pParameter.
			var lParameter = new LetzteTexteAsynchronParameter(WinUI.KontextDaten, pErfasser.ID, this.AnzahlvorzuschlagendeTexte, AnzahlMindestzeichenEinesVorschlages, lUIContext);
			lAsyncTexteengabeSelektion.Start(lParameter);
		}


		/// <summary>
		/// hohlt die Anwendungstexte
		/// </summary>
		///<param name="pData">Parameter wird in anderer Signatur in LadeTexte übergeben.</param>
		private void LadeTexteAsync(System.Object pData)
		{
			var lParameter = (LetzteTexteAsynchronParameter)pData;
			try
			{
			// The background thread opens its own context and disposes it when done; the UI
			// thread's context is not shared.
			using (IKontext lKontext = KontextFactory.Neu(lParameter.KontextParameter))
			{
				var lLetzteTexte = BcZeiteintrag.LiefereZeiteintragTexte(lKontext, lParameter.AnzahlvorzuschlagendeTexte, lParameter.ErfasserID, lParameter.AnzahlMindestzeichenEinesVorschlages);

				// When recording for another employee, the signed-in user's own recent texts are
				// added as well, so up to twice AnzahlvorzuschlagendeTexte entries result.
				if (lParameter.ErfasserID != lKontext.AngemeldeterBenutzer.ID)
                {
					lLetzteTexte.AddRange(BcZeiteintrag.LiefereZeiteintragTexte(lKontext, lParameter.AnzahlvorzuschlagendeTexte, lKontext.AngemeldeterBenutzer.ID, lParameter.AnzahlMindestzeichenEinesVorschlages));
					// Distinct compares case-sensitively, so texts differing only in case both
					// remain.
					lLetzteTexte = lLetzteTexte.Select(lText => lText).Distinct().ToList();
				}
				
				// Methode aktualisiert Propertys, darum eigenen Thread verwenden
				lParameter.UIKontext.Send(o => AktualisiereLetzteTexte(lLetzteTexte), null);				
			}
			}
			catch (Exception)
			{
				// Suggestions are optional; if loading fails, the previous suggestion list stays.
			}
		}


        /// <summary>
        /// Aktualisiert die letzten Texte
        /// </summary>
        public void AktualisiereLetzteTexte(List<string> pLetzteTexte)
        {
            // Replaces rather than merges the list, so notes added in OnLeave before loading
            // finished are dropped.
            this.mDieLetzenErfasstenTexte = pLetzteTexte;
        }
        #region Windows-Formulardesigner
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // TextBoxZeiteintragtextVorschlag
            // 
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
