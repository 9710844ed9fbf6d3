using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.IGControls;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSpellChecker;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	/// <summary>
	/// Klasse zum Anzeigen eines Rechtschreibprüfungs-Kontextmenüs, wird einem <see cref="T:Infragistics.Win.UltraWinEditors.UltraTextEditor" /> zugewiesen.
	/// </summary>
	public class RechtschreibungsprüferKontextMenu
	{
        ///<summary>
        /// Der Texteditor.
        ///</summary>
        private readonly UltraTextEditor TextEditor;

		/// <summary>
		/// Der Rechtschreibfehler.
		/// </summary>
		private Error RechtschreibeFehler;

        /// <summary>
        /// Methodendefinition zur Erzeugung des <code>RechtschreibungsprüferKontextMenu</code>.
        /// </summary>
        public static RechtschreibungsprüferKontextMenu Erzeuge(UltraTextEditor pTextEditor)
        {
            // The factory is the only way to create an instance, because the constructor is
            // private.
            return new RechtschreibungsprüferKontextMenu(pTextEditor);
        }

        /// <summary>
        ///  Privater Konstruktor zum Vermeiden der Instanzierung außerhalb vom erzeugen mittels der <code>Erzeuge</code>-Methode.
        /// </summary>
        /// <param name="pTextEditor">Der <code>TextEditor</code>.</param>
        private RechtschreibungsprüferKontextMenu(UltraTextEditor pTextEditor)
        {
            // Any context menu set on the editor before is replaced. Each instance keeps handlers
            // on the editor, so it lives as long as the editor does.
            TextEditor = pTextEditor;
            // Prüfe auf erzeugte Steuerelemente
            TextEditor.ControlAdded += TextEditor_ControlAdded;

			// Kontextmenu einrichten
			TextEditor.ContextMenu = new IGContextMenu()
			{
				Style = MenuStyle.Default
			};
		}

		/// <summary>
		/// Ermittele, ob für das Rechtschreibbenutzerwörterbuch ein Pfad angegeben ist.
		/// </summary>
		private bool IstBenutzerWörterbuchVorhanden
        {
			get
			{
				// A path made only of whitespace counts as no dictionary.
				return !string.IsNullOrWhiteSpace(SpellChecker?.UserDictionary);
			}
		}

		/// <summary>
		/// Ermittele, ob ein Rechtschreibfehler (Wortkstelle im Text) vorhanden ist.
		/// </summary>
		private bool IstRechtschreibeFehlerVorhanden
        {
			get
			{
				return RechtschreibeFehler != null;
			}
		}

		/// <summary>
		/// Property zur Abfrage des <code>UltraSpellChecker</code>s.
		/// </summary>
		private UltraSpellChecker SpellChecker => TextEditor.SpellChecker as UltraSpellChecker;

        /// <summary>
        /// Property zur Abfrage des <code>IGContextMenu</code>s.
        /// </summary>
        private IGContextMenu KontextMenu => TextEditor.ContextMenu as IGContextMenu;

		/// <summary>
		/// Nachdem ein Control hinzugefügt wurde, wird das Event <code>MouseDown</code> auch für dieses Control als Aktion hinterlegt.
		/// </summary>
		private void TextEditor_ControlAdded(object sender, ControlEventArgs e)
		{
			// Mouse clicks land on the child controls the editor creates for editing, not on the
			// editor itself, so each added child gets the right-click handler. A control added
			// twice would show the menu twice per click.
			e.Control.MouseDown += TextControl_MouseDown;
		}

        /// <summary>
        /// Mausereignis <code>MouseDown</code>.
        /// </summary>
        private void TextControl_MouseDown(object sender, MouseEventArgs e)
		{
			// Verarbeite nur die rechte Maustaste
			if (e.Button != MouseButtons.Right)
            {
                // Other mouse buttons keep the editor's default behaviour.
                return;
            }

            // Der Rechtschreibprüfer muss vorhanden sein
            if (SpellChecker == null)
            {
                // Without a spell checker no menu is shown at all, not even the editing commands.
                return;
            }

            var mausKoordinaten = new Point(e.X, e.Y);

            // Ermittele, ob ein Rechtschreibfehler (Wortkstelle im Text) an der Position vorhanden ist
            RechtschreibeFehler = SpellChecker.GetErrorAtPoint(TextEditor, mausKoordinaten);

			// Zeige Kontextmenü an
			ZeigeAn( mausKoordinaten );
		}

		/// <summary>
		/// Zeige <code>IGContextMenu.Show</code> ab einer angegebenen Position an.
		/// </summary>
		/// <param name="pMausKoordinaten">Die zu Grunde liegende Mauskoordinaten.</param>
		private void ZeigeAn(Point pMausKoordinaten)
        {
			// IGContextMenu leeren und ggf. auffüllen
			KontextMenu.MenuItems.Clear();

            if ( IstRechtschreibeFehlerVorhanden )
            {
                // Suggestions come first, so the most likely corrections sit at the top of the
                // menu.
                ErzeugeKontextMenuEinträgeKorrekturVorschläge();

                ErzeugeKontextMenuEinträgeRechtschreibung();
            }

            // The editing commands are always added, whether or not a misspelled word was hit.
            ErzeugeKontextMenuEinträgeWindowsStandard();

			// The menu is built anew on each right click, so every Enabled flag reflects the
			// selection, clipboard and read-only state at that moment.
			KontextMenu.Show(TextEditor, pMausKoordinaten);
		}

		/// <summary>
		/// Innerhalb vom <code>IGContextMenu</code> eine Trennlinie hinzufügen.
		/// </summary>
		private void ErzeugeKontextMenuTrennlinie()
		{
			KontextMenu.MenuItems.Add( new IGMenuItem("-") );
		}

        /// <summary>
        /// Korrekturvorschläge in aktuellen Fehlerposition als Einträge im Kontextmenü hinzufügen.
        /// </summary>
        private void ErzeugeKontextMenuEinträgeKorrekturVorschläge()
        {
            // Prüfe, ob Korrekturvorschläge vorhanden sind
            if (RechtschreibeFehler.Suggestions.Count == 0)
            {
                // Eintrag "keine Korrekturvorschäge"
                var menuItemKeineVorschläge = new IGMenuItem( $"({ Strings.RechtschreibungKeineVorschläge })" );
                // This entry is only informative and has no click handler, so it is disabled.
                menuItemKeineVorschläge.Enabled = false;
                KontextMenu.MenuItems.Add( menuItemKeineVorschläge );
            }
            else
            {
                for (var i = 0; i < RechtschreibeFehler.Suggestions.Count; i++)
                {
                    // The list is cut off after this many suggestions. A value of 0 shows no
                    // suggestions and no "no suggestions" entry either. A negative value never
                    // matches, so all suggestions are shown.
                    if (i == MaximaleAnzahlKorrekturVorschläge)
                    {
                        break;
                    }

                    // Suggestions are disabled on a read-only editor because choosing one writes
                    // into the text.
                    var igMenuItem = new IGMenuItem(RechtschreibeFehler.Suggestions[i].ToString(), IGMenuItemKorrekturVorschlag_OnClick);
                    igMenuItem.Enabled = DarfTextGeändertWert;
                    KontextMenu.MenuItems.Add( igMenuItem );
                }
            }
        }

        /// <summary>
        /// Einträge zur Rechtschreibung im Kontextmenü hinzufügen.
        /// </summary>
        private void ErzeugeKontextMenuEinträgeRechtschreibung()
        {
            // Falls vorhandene Einträge existieren, eine Tennlinie zum trennen einfügen
            if (KontextMenu.MenuItems.Count > 0)
            {
                // After the suggestion block there is always at least one item, so this separator
                // always appears when spelling entries are built.
                ErzeugeKontextMenuTrennlinie();
            }

            // Eintrag "Einmal ignorieren"
            var igMenuItemEinmalIgnorieen = new IGMenuItem( Infragistics_UltraSpellChecker.LS_SpellCheckForm_btIgnoreOnce_1, IGMenuItemEinmalIgnorieren_OnClick );
            igMenuItemEinmalIgnorieen.Enabled = DarfTextGeändertWert;
            KontextMenu.MenuItems.Add( igMenuItemEinmalIgnorieen );

            // Eintrag "Alle Ignorieren"
            var igMenuItemAllesIgnorieren = new IGMenuItem( Infragistics_UltraSpellChecker.LS_SpellCheckForm_btIgnoreAll, IGMenuItemAllesIgnorieren_OnClick );
            igMenuItemAllesIgnorieren.Enabled = DarfTextGeändertWert;
            KontextMenu.MenuItems.Add( igMenuItemAllesIgnorieren );

            // The add-to-dictionary entry appears only when a non-blank dictionary path is set.
            // Unlike its neighbours, it stays enabled on a read-only editor.
            if ( IstBenutzerWörterbuchVorhanden )
            {
                // Eintrag "Zum Benutzerwörterbuch hinzufügen"
                var igMenuItemZumWörterbuchHinzufügen = new IGMenuItem( Infragistics_UltraSpellChecker.LS_SpellCheckForm_btAddToDictionary , IGMenuItemZumWörterbuchHinzufügen_OnClick );
                KontextMenu.MenuItems.Add( igMenuItemZumWörterbuchHinzufügen );
            }

            // Tennlinie
            ErzeugeKontextMenuTrennlinie();

            // Eintrag "Weitere Optionen"
            var igMenuItemWeitereOptionen = new IGMenuItem( Strings.RechtschreibungWeitereOptionen, IGMenuItemWeitereOptionen_OnClick );
            igMenuItemWeitereOptionen.Enabled = DarfTextGeändertWert;
            KontextMenu.MenuItems.Add( igMenuItemWeitereOptionen );
        }

        /// <summary>
        /// Einträge entsprechend dem Windows-Standard im Kontextmenü hinzufügen.
        /// </summary>
        private void ErzeugeKontextMenuEinträgeWindowsStandard()
        {
			// Falls vorhandene Einträge existieren, eine Tennlinie zum trennen einfügen
			if (KontextMenu.MenuItems.Count > 0)
            {
                // The menu is cleared before each build, so items exist here only when spelling
                // entries were added above.
                ErzeugeKontextMenuTrennlinie();
            }

            // Eintrag "Rückgängig"
            var igMenuItem_Rückgängig = new IGMenuItem(Strings.Rückgängig, IGMenuRückgängig_OnClick);
			igMenuItem_Rückgängig.Enabled = IstRückgängigMöglich;
			KontextMenu.MenuItems.Add( igMenuItem_Rückgängig );

			// Tennlinie
			ErzeugeKontextMenuTrennlinie();

			// Eintrag "Ausschneiden"
			var igMenuItem_Ausschneiden = new IGMenuItem(Strings.Ausschneiden, IGMenuAusschneiden_OnClick);
			igMenuItem_Ausschneiden.Enabled = IstAusschneidenMöglich;
			KontextMenu.MenuItems.Add( igMenuItem_Ausschneiden );

			// Eintrag "Kopieren"
			var igMenuItem_Kopieren = new IGMenuItem(Strings.Kopieren, IGMenuKopieren_OnClick);
			igMenuItem_Kopieren.Enabled = IstKopierenMöglich;
			KontextMenu.MenuItems.Add( igMenuItem_Kopieren );

			// Eintrag "Einfügen"
			var igMenuItem_Einfügen = new IGMenuItem(Strings.Einfügen, IGMenuEinfügen_OnClick);
			igMenuItem_Einfügen.Enabled = IstEinfügenMöglich;
			KontextMenu.MenuItems.Add( igMenuItem_Einfügen );

			// Eintrag "Löschen"
			var igMenuItem_Löschen = new IGMenuItem( Strings.Löschen, IGMenuLöschen_OnClick);
			igMenuItem_Löschen.Enabled = IstLöschenMöglich;
			KontextMenu.MenuItems.Add( igMenuItem_Löschen );

			// Tennlinie
			ErzeugeKontextMenuTrennlinie();

			// Eintrag "AlleAuswählen"
			var igMenuItem_AlleAuswählen = new IGMenuItem( Strings.AlleAuswählen, IGMenuAlleAuswählen_OnClick);
			igMenuItem_AlleAuswählen.Enabled = IstAlleAuswählenMöglich;
			KontextMenu.MenuItems.Add( igMenuItem_AlleAuswählen );
        }

        /// <summary>
        /// Die markierte Rechtschreibungsstelle wird beim nächsten Textwechsel wieder geprüft.
        /// </summary>
        private void IGMenuItemEinmalIgnorieren_OnClick(object sender, EventArgs e)
        {
            // Der Rechtschreibprüfer muss vorhanden sein
            if (SpellChecker == null)
            {
                return;
            }

            SpellChecker.IgnoreError(TextEditor, RechtschreibeFehler);
            // Focus goes back to the editor so typing can continue after the menu closes.
            TextEditor.Focus();
        }

        /// <summary>
        /// Alle Rechtschreibungsstellen mit der markierten Rechtschreibungsstelle werden im gesamten Text ignoriert.
        /// </summary>
        private void IGMenuItemAllesIgnorieren_OnClick(object sender, EventArgs e)
        {
            // Der Rechtschreibprüfer muss vorhanden sein
            if (SpellChecker == null)
            {
                return;
            }

            // Ignoring works on the word's text, so every occurrence of that word is affected, not
            // just this position.
            SpellChecker.IgnoreAll(RechtschreibeFehler.CheckedWord.ToString());
        }

        /// <summary>
        /// Das markierte Wort wird dem Benutzerwörterbuch hinzugefügt.
        /// </summary>
        private void IGMenuItemZumWörterbuchHinzufügen_OnClick(object sender, EventArgs e)
        {
            // Der Rechtschreibprüfer muss vorhanden sein
            if (SpellChecker == null)
            {
                return;
            }

            // Das Benutzerwörterbuch muss vorhanden sein
            if (!IstBenutzerWörterbuchVorhanden)
            {
                return;
            }

            // The word as it was checked is stored in the user dictionary, not any suggestion.
            SpellChecker.AddWordToUserDictionary(RechtschreibeFehler.CheckedWord.ToString());
        }

        /// <summary>
        /// Aufruf des Rechtschreibungsprüfers.
        /// </summary>
        private void IGMenuItemWeitereOptionen_OnClick(object sender, EventArgs e)
        {
            // Der Rechtschreibprüfer muss vorhanden sein
            if (SpellChecker == null)
            {
                return;
            }

            // The full dialog checks the whole editor, not only the word under the mouse.
            SpellChecker.ShowSpellCheckDialog(TextEditor);
        }

        /// <summary>
        /// Korrekturvorschlag wird als Ersetzung in den Text übernommen.
        /// </summary>
        private void IGMenuItemKorrekturVorschlag_OnClick(object sender, EventArgs e)
        {
            var igMenuItem = sender as IGMenuItem;
            var startIndex = RechtschreibeFehler.StartIndex;
            // EndIndex is inclusive, so the length is EndIndex - StartIndex + 1. For example,
            // StartIndex 4 and EndIndex 8 give a length of 5 characters.
            var wortLänge = (RechtschreibeFehler.EndIndex - RechtschreibeFehler.StartIndex) + 1;
            // The item's caption is the suggestion itself, so changing how the caption is built
            // would change the text that gets inserted.
            var korrekturVorschlag = igMenuItem.Text;

            ÜbernehmeKorrekturvorschlag(startIndex, wortLänge, korrekturVorschlag);
        }

        /// <summary>
        /// Innerhalb vom <code>IGContextMenu</code> den Eintrag, um die letzten Änderungen rückgängig zu machen.
        /// </summary>
        private void IGMenuRückgängig_OnClick(object sender, EventArgs e)
		{
			if (!IstRückgängigMöglich)
            {
                return;
            }

            // ClearUndo right after Undo leaves only one undo step. CanUndo then stays false until
            // the next edit, so the menu item is disabled.
            TextEditor.Undo();
			// Without this line, repeated Undo through the menu would step further back through
			// the editor's history.
			TextEditor.ClearUndo();
		}

		/// <summary>
		/// Innerhalb vom <code>IGContextMenu</code> den Eintrag, um die markierten Textpassagen auszuschneiden.
		/// </summary>
		private void IGMenuAusschneiden_OnClick(object sender, EventArgs e)
		{
			if (IstAusschneidenMöglich)
            {
                TextEditor.Cut();
            }
        }

        /// <summary>
        /// Innerhalb vom <code>IGContextMenu</code> den Eintrag, um den markierten Text in die Zwischenablage zu kopieren.
        /// </summary>
        private void IGMenuKopieren_OnClick(object sender, EventArgs e)
		{
			if (IstKopierenMöglich)
            {
                TextEditor.Copy();
            }
        }

		/// <summary>
		/// Innerhalb vom <code>IGContextMenu</code> den Eintrag, um den Inhalt von der Zwischenablage einzufügen.
		/// </summary>
		private void IGMenuEinfügen_OnClick(object sender, EventArgs e)
		{
			// Prüfe, ob eingefügt werden darf
			if (!IstEinfügenMöglich)
            {
                return;
            }

            // Prüfe, ob eine markierter Text vohanden ist, der überschrieben werden muss
            // -> Dann wird die Markierung aufgehoben
            if (TextEditor.SelectionLength > 0 )
            {
                // Removing the selected text first makes the paste replace the marked passage.
                TextEditor.SelectedText = "";
            }

            // Füge darauf den Inhalt von der Zwischenablage ein
            TextEditor.Paste();
		}

        /// <summary>
        /// Innerhalb vom <code>IGContextMenu</code> den Eintrag, um den markierten Text zu löschen.
        /// </summary>
        private void IGMenuLöschen_OnClick(object sender, EventArgs e)
		{
			if (IstLöschenMöglich)
            {
                // Assigning null to the selected text removes the selection's contents.
                TextEditor.SelectedText = null;
            }
        }

        /// <summary>
        /// Innerhalb vom <code>IGContextMenu</code> den Eintrag, um den gesamten Text zu markieren.
        /// </summary>
        private void IGMenuAlleAuswählen_OnClick(object sender, EventArgs e)
		{
			if (IstAlleAuswählenMöglich)
            {
                TextEditor.SelectAll();
            }
        }

		/// <summary>
		/// Abfrage ob der Text innerhalb vom <code>TextEditor</code> überschreibbar ist.
		/// </summary>
		private bool DarfTextGeändertWert
		{
			get{ return !TextEditor.ReadOnly; }
		}

		/// <summary>
		/// Abfrage ob <code>Rückgängig</code> im <code>TextEditor</code> möglich ist.
		/// </summary>
		private bool IstRückgängigMöglich
		{
			get{ return DarfTextGeändertWert && TextEditor.CanUndo; }
		}

		/// <summary>
		/// Abfrage ob <code>Ausschneiden</code> im <code>TextEditor</code> möglich ist.
		/// </summary>
		private bool IstAusschneidenMöglich
		{
 			// Cut and delete need a non-empty selection and a writable editor.
 			get{ return DarfTextGeändertWert && TextEditor.SelectedText != ""; }
		}

		/// <summary>
		/// Abfrage ob <code>Kopieren</code> im <code>TextEditor</code> möglich ist.
		/// </summary>
		private bool IstKopierenMöglich
		{
			// Copy depends only on the selection, so it also works on a read-only editor.
			get{ return TextEditor.SelectionLength > 0; }
		}

		/// <summary>
		/// Abfrage ob <code>Einfügen</code> im <code>TextEditor</code> möglich ist.
		/// </summary>
		private bool IstEinfügenMöglich
		{
			// The clipboard is read on every menu build and again on every paste click. Only plain
			// text enables pasting.
			get{ return DarfTextGeändertWert && Clipboard.GetDataObject().GetDataPresent( DataFormats.Text ); }
		}

		/// <summary>
		/// Abfrage ob <code>Löschen</code> im <code>TextEditor</code> möglich ist.
		/// </summary>
		private bool IstLöschenMöglich
		{
			get{ return DarfTextGeändertWert && TextEditor.SelectedText != ""; }
		}

		/// <summary>
		/// Abfrage ob <code>AlleAuswählen</code> im <code>TextEditor</code> möglich ist.
		/// </summary>
		private bool IstAlleAuswählenMöglich
		{
			// Text made only of whitespace disables select all.
			get{ return !string.IsNullOrWhiteSpace( TextEditor.Text ); }
		}

		/// <summary>
		/// Korrekturvorschlag wird als Ersetzung in den Text an die Startposition eingefügt.
		/// </summary>
		private void ÜbernehmeKorrekturvorschlag(
			int pStartIndex,
			int pLängeKorrekturVorschlag,
			string pKorrekturVorschlag)
		{
			// Markiere den Rechtschreibfehler
			TextEditor.Select( pStartIndex, pLängeKorrekturVorschlag );

			// Ersetze die Rechtschreibfehlerstelle mit Korrekturvorschlag
			TextEditor.SelectedText = pKorrekturVorschlag;
		}

        /// <summary>
        /// Maximale Anzahl an Korrekturvorschlägen.
        /// Default: 5
        /// </summary>
        public int MaximaleAnzahlKorrekturVorschläge { get; set; } = 5;
    }
}
