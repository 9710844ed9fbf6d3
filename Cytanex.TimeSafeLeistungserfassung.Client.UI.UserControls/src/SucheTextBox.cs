using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Represents a BasisFilter  with a textbox for searching for entities.
    /// </summary>
    public class SucheTextBox : BasisFilter
    {
        #region EditorButtonKeys-Struktur

        private struct EditorButtonKeys
        {
            public const string Löschen = "Löschen";
        }

        #endregion EditorButtonKeys-Struktur

        #region Private Felder

        private Timer mTimer;
        private Suchbereich mSucheIn = Suchbereich.NurImAktuellenProjekt;
        private int? mFilterProjekt;
        private IKunde mFilterKunde;
        private VerticalAlignment mVAlignTextbox = VerticalAlignment.Center;
        private bool mEinfärben = true;

        #endregion Private Felder

        #region Designer-Felder

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mUltraTextEditorSuche;
        private System.Windows.Forms.Panel mPanelTop;
        private Infragistics.Win.Misc.UltraLabel mUltraLabelTitel;

        #endregion Designer-Felder

        #region Konstruktor

        /// <summary>
        /// Default-Konstruktor.
        /// </summary>
        public SucheTextBox()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // The editor's KeyPress and TextChanged both restart the timer, so a typed character
            // restarts it twice; only the last restart counts.
            EditorButtonLöschen.Click += EditorButtonLöschen_Click;
            mUltraTextEditorSuche.KeyPress += SucheTextBox_KeyPress;
            mUltraTextEditorSuche.TextChanged += SucheTextBox_TextChanged;

            // Dieser Timer wird verwendet, um die Suche auszulösen, wenn eine mögliche Texteingabe abgeschlossen wurde.
            // Wurde eine neue Texteingabe getätigt, wird der Timer wieder gestoppt und beim nächsten Tastendruck wieder von neuem gestartet.
            mTimer = new Timer();
            // Default pause of one second; _VerzögerungInMS overwrites it.
            mTimer.Interval = 1000;
            mTimer.Tick += Timer_Tick;
        }

        #endregion Konstruktor

        #region Private Properties

        private Infragistics.Win.UltraWinEditors.EditorButton EditorButtonLöschen
        {
            // The key must match the one set on the button in InitializeComponent, otherwise the
            // indexer finds no button and every access to this property fails.
            get { return (Infragistics.Win.UltraWinEditors.EditorButton)mUltraTextEditorSuche.ButtonsRight["Löschen"]; }
        }

        #endregion Private Properties

        #region Public Properties - Design

        /// <summary>
        /// Liefert das Property [ZeigeLöschenButton].
        /// </summary>
        /// <value><b>True</b>, um den integrierten Löschen-Button in der Suchmaske anzuzeigen.</value>
        /// <remarks>Standardwert: false</remarks>
        [Browsable(true)]
        [DefaultValue(false)]
        [Localizable(true)]
        public bool _ZeigeLöschenButton
        {
            get
            {
                return EditorButtonLöschen.Visible;
            }

            set
            {
                EditorButtonLöschen.Visible = value;
            }
        }

        /// <summary>
        /// Liefert das Property [InitialText].
        /// </summary>
        /// <value>String, welcher im Suchfeld ausgegeben wird.</value>
        /// <remarks>Standardwert: (leer)</remarks>
        [Localizable(true)]
        public string _InitialText
        {
            get
            {
                return mUltraTextEditorSuche.NullText;
            }

            set
            {
                mUltraTextEditorSuche.NullText = value;
            }
        }

        /// <summary>
        /// Liefert das Property [VerzögerungInMS].
        /// </summary>
        /// <value>Zeitdauer in Millisekunden, nach der Suche aufgelöst wird, wenn seit der letzten Texteingabe keine weitere Eingabe erfolgte.</value>
        /// <remarks>Standardwert: 1000</remarks>
        public int _VerzögerungInMS
        {
            get
            {
                return mTimer.Interval;
            }

            set
            {
                mTimer.Interval = value;
            }
        }

        /// <summary>
        /// Liefert das Property [AbstandObenEinfügen].
        /// </summary>
        /// <value>True, um mittels Panel einen Abstand zum oberen Control-Rand zu erzeugen.</value>
        /// <remarks>Standardwert: true</remarks>
        public bool _AbstandObenEinfügen
        {
            get
            {
                return mPanelTop.Visible;
            }

            set
            {
                mPanelTop.Visible = value;
            }
        }

        /// <summary>
        /// Liefert das Property [Titel].
        /// </summary>
        /// <value>Der Titel des Filters.</value>
        /// <remarks>Standardwert: (leer)</remarks>
        [Browsable(true)]
        [DefaultValue("")]
        [Localizable(true)]
        public string _Titel
        {
            get
            {
                return mUltraLabelTitel.Text;
            }

            set
            {
                mUltraLabelTitel.Text = value;

                // The title row is collapsed entirely when empty: 22 px holds only the editor, 44
                // px holds title plus editor.
                if (string.IsNullOrWhiteSpace(mUltraLabelTitel.Text))
                {
                    mUltraLabelTitel.Visible = false;
                    mUltraLabelTitel.Height = 0;
                    // Changing Height raises Resize, so Control_Resize recomputes the spacer panel
                    // after this.
                    Height = 22;
                }
                else
                {
                    mUltraLabelTitel.Visible = true;
                    mUltraLabelTitel.Height = 22;
                    Height = 44;
                }
            }
        }

        /// <summary>
        /// Liefert das Property [Einfärben].
        /// </summary>
        /// <value>True, wenn bei aktivem Filter die Farben des WorkItems eingefärbt werden sollen.</value>
        [Browsable(true)]
        public bool _Einfärben
        {
            get { return mEinfärben; }
            set { mEinfärben = value; }
        }

        #endregion Public Properties - Design

        #region Public Properties

        /// <summary>
        /// Liefert den momentan eingestellten Suchbereich.
        /// </summary>
        /// <value>Suchbereich-Enum mit Aufzählung der möglichen Werte.</value>
        /// <remarks>
        /// Standardwert: NurImAktuellenProjekt
        /// Kann Optional auf <i>TeilgraphVonWurzelnDieserArt</i> gesetzt werden, um nur in Wurzelprojekten dieser <i>Projektart</i> zu suchen.
        /// </remarks>
        public Suchbereich SucheIn
        {
            get
            {
                return mSucheIn;
            }

            set
            {
                mSucheIn = value;
            }
        }

        /// <summary>
        /// Liefert den Projektfilter.
        /// </summary>
        /// <value>Projekt-ID zur Vorbelegung von Filtern mit Projektbezug.</value>
        public int? FilterProjekt
        {
            get { return mFilterProjekt; }
        }

        /// <summary>
        /// Liefert den Filter für den Kunden.
        /// </summary>
        /// <value>Kundenfilter zur Vorbelegung von Filtern mit Kundenbezug.</value>
        public IKunde FilterKunde
        {
            get { return mFilterKunde; }
        }

        /// <summary>
        /// Liefert das Property [VAlignTextbox].
        /// </summary>
        /// <value>VerticalAlignment.</value>
        /// <remarks>Standardisierung: Mittel</remarks>
        public VerticalAlignment VAlignTextbox
        {
            get { return mVAlignTextbox; }
            set { mVAlignTextbox = value; }
        }

        /// <summary>
        /// Liefert oder setzt den Suchtext.
        /// </summary>
        /// <value>Sucheingabe des Anwenders.</value>
        /// <remarks>Standardwert: (leer)</remarks>
        public string Suchtext
        {
            get { return mUltraTextEditorSuche.Text; }
            set { mUltraTextEditorSuche.Text = value; }
        }
        #endregion Public Properties

        #region Ereignisbehandlung

        private void EditorButtonLöschen_Click(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // Clearing an already empty field neither searches nor recolours.
            if (string.IsNullOrWhiteSpace(mUltraTextEditorSuche.Text))
            {
                return;
            }

            // Suppression keeps the TextChanged from the clear below from restarting the timer, so
            // the search runs once here rather than again after the delay.
            mEreignisseUnterdrücken = true;

            mUltraTextEditorSuche.Text = string.Empty;
            mTimer.Stop();
            Suche();

            mEreignisseUnterdrücken = false;
        }

        private void SucheTextBox_TextChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }

            // Stop then Start restarts the countdown, so the search fires only after a full
            // interval with no further change.
            mTimer.Stop();
            mTimer.Start();
        }

        private void SucheTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The pending timed search is cancelled first, so Enter searches immediately and never
            // a second time after the delay.
            mTimer.Stop();

            if (e.KeyChar == (char)Keys.Return)
            {
                Suche();
            }
            else
            {
                // Any other key, including Backspace or non-editing keys, restarts the delay.
                mTimer.Start();
            }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before searching so a single pause produces exactly one search.
            mTimer.Stop();
            Suche();
        }

        #endregion Ereignisbehandlung

        #region Methoden

        /// <summary>
        /// Führt die Suche aus und löst das AktionAngefordert-Ereignis aus.
        /// </summary>
        private void Suche()
        {
            Cursor = Cursors.WaitCursor;

            // A text search discards any project or customer filter set earlier through
            // SetzeFilterkriterium, so the request sent via the event carries only the typed text
            // and the search scope.
            mFilterProjekt = null;
            mFilterKunde = null;
            SetzeFilterFarbe();
            // Listeners answer this by calling LiefereFilterKriterien, which reads the fields just
            // reset.
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.FiltereDaten));

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Setzt die Farbe der Filteranzeige je nachdem, ob ein Filter gesetzt ist.
        /// </summary>
        private void SetzeFilterFarbe()
        {
            // When colouring is off, the editor keeps whatever filter colouring it had.
            if (!mEinfärben)
            {
                return;
            }

            if (IstSuchbegriffDefiniert)
            {
                mUltraTextEditorSuche.AktiviereFilter();
            }
            else
            {
                mUltraTextEditorSuche.DeAktiviereFilter();
            }
        }

        private void Control_Resize(object sender, EventArgs e)
        {
            // Space left over beside the editor; the panel fills it to push the editor down, up or
            // into the middle.
            int höheTop = Height - mUltraTextEditorSuche.Height;

            // Nothing is changed while the control is no taller than the editor, so the panel
            // keeps its last height.
            if (höheTop <= 0)
            {
                return;
            }

            switch (mVAlignTextbox)
            {
                case VerticalAlignment.Bottom:
                    mPanelTop.Dock = DockStyle.Top;
                    mPanelTop.Height = höheTop;
                    break;

                case VerticalAlignment.Top:
                    mPanelTop.Dock = DockStyle.Bottom;
                    mPanelTop.Height = höheTop;
                    break;

                default:
                    mPanelTop.Dock = DockStyle.Top;
                    // Centred: the panel above takes half the spare height, e.g. 44 - 22 = 22
                    // leaves an 11 px panel; odd values lose one pixel to integer division.
                    mPanelTop.Height = höheTop / 2;
                    break;
            }
        }

        private bool IstSuchbegriffDefiniert
        {
            get
            {
                // Unlike the clear button's check, whitespace counts as a search term here and is
                // sent as such.
                return !string.IsNullOrEmpty(mUltraTextEditorSuche.Text);
            }
        }

        #region Methoden (wird von IFilterView aufgerufen)

        /// <summary>
        /// Liefert die in dieser View verfügbare Schnittmenge der spezifizierten Filterkriterien-Collection.
        /// </summary>
        /// <returns>Filterkriterien-Collection.</returns>
        public override Filterkriterien LiefereFilterKriterien()
        {
            // Colouring is refreshed on every query, so text set programmatically, which starts no
            // search, is reflected too.
            SetzeFilterFarbe();

            Filterkriterien lFilterkriterien = base.LiefereFilterKriterien();

            if (IstSuchbegriffDefiniert)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Suchbegriff, mUltraTextEditorSuche.Text);
            }

            // The default scope is left out of the criteria, so only a deviating scope is sent.
            if (mSucheIn != Suchbereich.NurImAktuellenProjekt)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.SucheBereich, (int)mSucheIn);
            }

            if (mFilterProjekt != null)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.AktuellesProjekt, (int)mFilterProjekt);
            }

            if (mFilterKunde != null)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Kunde, mFilterKunde);
            }

            return lFilterkriterien;
        }

        /// <summary>
        /// Setzt das angegebene Filterkriterium auf den spezifizierten Wert.
        /// </summary>
        /// <param name="pFilterkriteriumArt">Filterkriteriumart.</param>
        /// <param name="pFilterkriterium">Wert.</param>
        /// <param name="pIstStandardFilter">Flag, das angibt, ob das Filterkriterium als Standard definiert werden soll.</param>
        public override void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium, bool pIstStandardFilter)
        {
            // Setting the text from outside must not start a timed search; the caller decides when
            // to filter.
            mEreignisseUnterdrücken = true;

            switch (pFilterkriteriumArt)
            {
                case FilterkriteriumArt.AktuellesProjekt:
                    // These values stay until the next Suche, which clears them.
                    mFilterProjekt = pFilterkriterium.Zahl;
                    break;

                case FilterkriteriumArt.Kunde:
                    mFilterKunde = pFilterkriterium.Kunde;
                    break;

                case FilterkriteriumArt.Suchbegriff:
                    mUltraTextEditorSuche.Text = pFilterkriterium.Text;
                    break;

                default:
                    base.SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, pIstStandardFilter);
                    break;
            }

            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Setzt das angegebene Filterkriterium auf den spezifizierten Wert.
        /// </summary>
        /// <param name="pFilterkriteriumArt">Filterkriteriumart.</param>
        /// <param name="pFilterkriterium">Wert.</param>
        public override void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
        {
            SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, true);
        }

        /// <summary>
        /// Setzt aller Standard-Filterkriterien auf den hartcodierten Zustand.
        /// </summary>
        public override void SetzeStandardFilter()
        {
            // Resetting to default only empties the text; SucheIn is kept.
            SetzeFilterkriterium(FilterkriteriumArt.Suchbegriff, new Filterkriterium(string.Empty));
        }

        /// <summary>
        /// Führt die angegebene Aktion aus.
        /// </summary>
        /// <param name="pQuelle">Aktionsauslösende View.</param>
        /// <param name="pAktion">Auszuführende Aktion.</param>
        public override void FühreAktionAus(IView pQuelle, ViewAktionAngefordertEventArgs.AktionWert pAktion)
        {
            if (pAktion == ViewAktionAngefordertEventArgs.AktionWert.FilterZurücksetzen)
            {
                // A reset request is forwarded with this control as the event source instead of
                // being handled by the base class.
                OnAktionAngefordert(pQuelle, new ViewAktionAngefordertEventArgs(this, pAktion));
            }
            else
            {
                base.FühreAktionAus(pQuelle, pAktion);
            }
        }

        #endregion Methoden (wird von IFilterView aufgerufen)

        #endregion Methoden

        #region Designer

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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearanceSuche = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SucheTextBox));
            Infragistics.Win.UltraWinEditors.EditorButton editorButtonLöschen = new Infragistics.Win.UltraWinEditors.EditorButton("Löschen");
            Infragistics.Win.Appearance appearanceLöschen = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceNullText = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceTitel = new Infragistics.Win.Appearance();
            this.mUltraTextEditorSuche = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mPanelTop = new System.Windows.Forms.Panel();
            this.mUltraLabelTitel = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorSuche)).BeginInit();
            this.SuspendLayout();
            // 
            // mUltraTextEditorSuche
            // 
            appearanceSuche.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.suchen_16;
            appearanceSuche.ImageHAlign = Infragistics.Win.HAlign.Right;
            resources.ApplyResources(appearanceSuche, "appearance1");
            this.mUltraTextEditorSuche.Appearance = appearanceSuche;
            resources.ApplyResources(editorButtonLöschen, "editorButton1");
            appearanceLöschen.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearanceLöschen.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.filter_zurücksetzen_16;
            appearanceLöschen.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            editorButtonLöschen.Appearance = appearanceLöschen;
            editorButtonLöschen.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            editorButtonLöschen.Key = "Löschen";
            editorButtonLöschen.Visible = false;
            this.mUltraTextEditorSuche.ButtonsRight.Add(editorButtonLöschen);
            resources.ApplyResources(this.mUltraTextEditorSuche, "mUltraTextEditorSuche");
            this.mUltraTextEditorSuche.Name = "mUltraTextEditorSuche";
            appearanceNullText.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
            appearanceNullText.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearanceNullText, "appearance3");
            this.mUltraTextEditorSuche.NullTextAppearance = appearanceNullText;
            // 
            // mPanelTop
            // 
            this.mPanelTop.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.mPanelTop, "mPanelTop");
            this.mPanelTop.Name = "mPanelTop";
            // 
            // mUltraLabelTitel
            // 
            resources.ApplyResources(appearanceTitel, "appearance4");
            this.mUltraLabelTitel.Appearance = appearanceTitel;
            resources.ApplyResources(this.mUltraLabelTitel, "mUltraLabelTitel");
            this.mUltraLabelTitel.Name = "mUltraLabelTitel";
            // 
            // SucheTextBox
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mUltraTextEditorSuche);
            this.Controls.Add(this.mUltraLabelTitel);
            this.Controls.Add(this.mPanelTop);
            this.Name = "SucheTextBox";
            this.Resize += new System.EventHandler(this.Control_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorSuche)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer
    }
}
