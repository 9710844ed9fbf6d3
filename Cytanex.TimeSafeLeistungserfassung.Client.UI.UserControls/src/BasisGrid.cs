using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;

using Cytanex4.Common.Exceptions;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Basis der Listen: ein <see cref="BasisControl"/> um ein UltraGrid, das über eine BindingSource an eine Liste
    /// von <see cref="IDatenObjekt"/>en gebunden ist. Die Ableitung übergibt ihr Grid und ihre BindingSource nach
    /// InitializeComponent (<see cref="Grid"/>, <see cref="BindingSource"/>); die Selektion, Doppelklick, Tasten,
    /// Zeilenänderungen und Filter der Liste werden hier in Aktionen an die Beobachter übersetzt.
    /// </summary>
    public class BasisGrid : BasisControl, IListeView
    {
        #region Unterklassen

        /// <summary>
        /// Eine Spalte, deren Werte erst nach dem Anzeigen der Liste im Hintergrund berechnet werden.
        /// </summary>
        public class UltraGridKolonne
        {
            public UltraGridKolonne(UltraGridColumn pReferenzKolonne)
            {
                ReferenzKolonne = pReferenzKolonne;
            }

            public UltraGridColumn ReferenzKolonne { get; private set; }

            public string Key
            {
                get { return ReferenzKolonne.Key; }
            }
        }

        /// <summary>
        /// Parameter einer asynchronen Befüllung: die Kontextdaten für einen eigenen Kontext im Hintergrund und der
        /// Synchronisationskontext des UI-Threads, über den die Ergebnisse zurück in die Liste geschrieben werden.
        /// </summary>
        public class BefülleGridAsynchronParameter
        {
            public BefülleGridAsynchronParameter(IKontextParameter pKontextParameter, SynchronizationContext pUIKontext)
            {
                KontextParameter = pKontextParameter;
                UIKontext = pUIKontext;
            }

            public IKontextParameter KontextParameter { get; private set; }

            public SynchronizationContext UIKontext { get; private set; }
        }

        #endregion

        #region Property-Variablen
        UltraGrid mUltraGrid;
        BindingSource mBindingSourceBasis;
        protected ListeViewVerwendung mListeViewVerwendung = ListeViewVerwendung.AnzeigenBearbeiten;
        /// <summary>
        /// Schlüssel der Spalten, deren Zellen als Link (E-Mail, Telefon, Webseite) dargestellt werden.
        /// </summary>
        protected List<string> mSpaltenKeysMitLinks = new List<string>();
        protected List<UltraGridKolonne> mSpaltenMitAsynchronerDatenbefüllung = new List<UltraGridKolonne>();
        protected bool mZusätzlicheAttributSpaltenWerdenErzeugt;
        BasisDialog mDetailDialog;
        Filterkriterien mFilterkriterien = Filterkriterien.LeereListe;
        readonly List<FilterkriteriumArt> mGesperrteFilterkriterien = new List<FilterkriteriumArt>();
        readonly List<IFilterView> mZusätzlicheFilter = new List<IFilterView>();
        Datensicht mDatensicht;
        #endregion

        #region Events
        public event ListeViewZelleChangeEventHandler ListeViewZelleChange;
        public event ListeViewZelleButtonClickEventHandler ListeViewZelleButtonClick;
        public event ListeViewZeileModifiziertEventHandler ListeViewZeileModifiziert;
        public event ListeViewKeyDownEventHandler ListeViewKeyDown;
        public event ListeViewZeileEingefügtEventHandler ListeViewAfterRowInsert;
        public event CancelEventHandler ListeViewBeforeEnterEditMode;
        #endregion

        #region Grid und BindingSource

        /// <summary>
        /// Das Grid der Ableitung; beim Setzen werden die Ereignisse des Grids angehängt.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UltraGrid Grid
        {
            get { return mUltraGrid; }
            set
            {
                if (mUltraGrid != null)
                {
                    mUltraGrid.KeyDown -= Grid_KeyDown;
                    mUltraGrid.AfterSelectChange -= Grid_AfterSelectChange;
                    mUltraGrid.BeforeRowUpdate -= Grid_BeforeRowUpdate;
                    mUltraGrid.AfterRowInsert -= Grid_AfterRowInsert;
                    mUltraGrid.CellChange -= Grid_CellChange;
                    mUltraGrid.ClickCellButton -= Grid_ClickCellButton;
                    mUltraGrid.BeforeEnterEditMode -= Grid_BeforeEnterEditMode;
                    mUltraGrid.DoubleClickRow -= mGrid_DoubleClickRow;
                }
                mUltraGrid = value;
                if (mUltraGrid != null)
                {
                    mUltraGrid.KeyDown += Grid_KeyDown;
                    mUltraGrid.AfterSelectChange += Grid_AfterSelectChange;
                    mUltraGrid.BeforeRowUpdate += Grid_BeforeRowUpdate;
                    // Eine abgelehnte Zeile behält ihre Änderung und bleibt aktiv (siehe Grid_BeforeRowUpdate).
                    mUltraGrid.RowUpdateCancelAction = RowUpdateCancelAction.RetainDataAndActivation;
                    mUltraGrid.AfterRowInsert += Grid_AfterRowInsert;
                    mUltraGrid.CellChange += Grid_CellChange;
                    mUltraGrid.ClickCellButton += Grid_ClickCellButton;
                    mUltraGrid.BeforeEnterEditMode += Grid_BeforeEnterEditMode;
                    mUltraGrid.DoubleClickRow += mGrid_DoubleClickRow;
                }
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BindingSource BindingSource
        {
            get { return mBindingSourceBasis; }
            set { mBindingSourceBasis = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BasisDialog DetailDialog
        {
            get { return mDetailDialog; }
            set { mDetailDialog = value; }
        }

        /// <summary>
        /// Im Designer gesetzt: darf der Benutzer die Spaltenauswahl öffnen.
        /// </summary>
        [DefaultValue(false)]
        public bool ZeigeColumnChooser { get; set; }

        /// <summary>
        /// Im Designer gesetzt: wird die Filterzeile des Grids angezeigt.
        /// </summary>
        [DefaultValue(false)]
        public bool ZeigeFilter { get; set; }

        /// <summary>
        /// Im Designer gesetzt: wird das Layout (Spaltenbreiten und -reihenfolge) pro Benutzer gespeichert.
        /// </summary>
        [DefaultValue(false)]
        public bool LayoutIstPersistent { get; set; }

        /// <summary>
        /// Im Designer gesetzt: werden die Filter der Spalten mit dem Layout gespeichert.
        /// </summary>
        [DefaultValue(false)]
        public bool FilterIstPersistent { get; set; }

        /// <summary>
        /// Der Mauszeiger über der Liste.
        /// </summary>
        public Cursor ViewCursor
        {
            get { return Cursor; }
            set { Cursor = value; }
        }

        /// <summary>
        /// Darf der Benutzer die Spalten verschieben.
        /// </summary>
        [DefaultValue(true)]
        public bool _ErlaubeÄndernDerSpaltenReihenfolge { get; set; } = true;

        /// <summary>
        /// Anzahl Zeilen, auf die eine Zeile bei automatischer Höhe wachsen darf.
        /// </summary>
        [Browsable(false)]
        public virtual int _RowSizingAutoMaxLines
        {
            get { return 1; }
        }

        #endregion

        #region IView

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            mFilterkriterien = Filterkriterien.LeereListe;
        }

        public override void DeAktivieren()
        {
            mKontextMenu = null;
            base.DeAktivieren();
        }

        /// <summary>
        /// Das Kontextmenu, das die Ableitung in Aktivieren erzeugt, sperrt, was der Controller der Liste für ihre Selektion
        /// nicht anbietet (die Aktionen einer umgebenden View, die an ihre Listen weitergehen, gelten nicht ihm).
        /// </summary>
        public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            if (mKontextMenu != null && ReferenceEquals(pQuelle, this))
            {
                mKontextMenu.SetzeGültigeAktionen(pGültigeAktionen);
            }
            base.SetzeGültigeAktionen(pQuelle, pGültigeAktionen);
        }

        public override void Initialisiere(ListeViewVerwendung pListeViewVerwendung)
        {
            mListeViewVerwendung = pListeViewVerwendung;
            if (Grid == null)
            {
                return;
            }
            switch (pListeViewVerwendung)
            {
                case ListeViewVerwendung.EinzelSelektion:
                case ListeViewVerwendung.CheckboxSelektion:
                case ListeViewVerwendung.Anzeigen:
                case ListeViewVerwendung.Listenauswahl:
                case ListeViewVerwendung.Textauswahl:
                case ListeViewVerwendung.Textersetzung:
                case ListeViewVerwendung.Anzeige:
                case ListeViewVerwendung.Auswahl:
                case ListeViewVerwendung.Suchen:
                case ListeViewVerwendung.OutlookAuswahl:
                    // Selection lists are read-only.
                    Grid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
                    Grid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
                    Grid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
                    break;
            }
        }

        public override bool IstMehrfachSelektionMöglich
        {
            get { return mListeViewVerwendung != ListeViewVerwendung.EinzelSelektion; }
        }

        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            base.SetzeDatenquelle(pDaten);
            bool lUnterdrückt = mEreignisseUnterdrücken;
            mEreignisseUnterdrücken = true;
            try
            {
                if (BindingSource != null)
                {
                    BindingSource.DataSource = pDaten;
                }
                else if (Grid != null)
                {
                    Grid.DataSource = pDaten;
                }
            }
            finally
            {
                mEreignisseUnterdrücken = lUnterdrückt;
            }
        }

        public override void EntferneDatenquelle()
        {
            base.EntferneDatenquelle();
        }

        /// <summary>
        /// Löst die Liste vom Grid, ohne die Spalten der BindingSource zu verlieren.
        /// </summary>
        protected override void EntferneDatenquelleOhneDataBindings()
        {
            base.EntferneDatenquelle();
            if (BindingSource != null)
            {
                BindingSource.DataSource = typeof(object);
            }
        }

        public override List<T> LiefereEinträge<T>()
        {
            List<T> lListe = new List<T>();
            if (Grid == null)
            {
                return base.LiefereEinträge<T>();
            }
            foreach (UltraGridRow lZeile in Grid.Rows.GetAllNonGroupByRows())
            {
                T lEintrag = lZeile.ListObject as T;
                if (lEintrag != null)
                {
                    lListe.Add(lEintrag);
                }
            }
            return lListe;
        }

        /// <summary>
        /// Der erste Eintrag der Zeilen (nicht über eine Ableitung, die ihre Zeilen umwandelt: diese ruft hier mit dem Typ
        /// ihrer Zeilen auf).
        /// </summary>
        public override T LiefereSelektiertenEintrag<T>()
        {
            List<T> lSelektierte = LiefereSelektierteZeilen<T>();
            if (lSelektierte.Count > 0)
            {
                return lSelektierte[0];
            }
            return null;
        }

        /// <summary>
        /// Die selektierten Zeilen; die aktive Zeile allein ist keine Selektion (das Grid aktiviert beim Binden die erste).
        /// </summary>
        public override List<T> LiefereSelektierteEinträge<T>()
        {
            return LiefereSelektierteZeilen<T>();
        }

        List<T> LiefereSelektierteZeilen<T>() where T : class
        {
            List<T> lListe = new List<T>();
            if (Grid == null)
            {
                return lListe;
            }
            foreach (UltraGridRow lZeile in Grid.Selected.Rows)
            {
                T lEintrag = lZeile.ListObject as T;
                if (lEintrag != null && !lZeile.IsGroupByRow)
                {
                    lListe.Add(lEintrag);
                }
            }
            return lListe;
        }

        public override void AktualisiereDarstellung(bool pErstenEintragSelektieren = false)
        {
            if (Grid == null)
            {
                return;
            }
            Grid.Rows.Refresh(RefreshRow.FireInitializeRow);
            if (pErstenEintragSelektieren)
            {
                SelektiereErstenEintrag();
            }
        }

        public override void AktualisiereEintrag(IDatenObjekt pObjekt)
        {
            UltraGridRow lZeile = LiefereZeileZuObjekt(pObjekt);
            if (lZeile != null)
            {
                lZeile.Refresh(RefreshRow.FireInitializeRow);
            }
        }

        public override void FügeEintragHinzu(IDatenObjekt pObjekt)
        {
            if (BindingSource != null)
            {
                // Mono's BindingSource takes the type of the first entry (an EF proxy) as the list's type and refuses a new
                // entry of the entity type: it goes into the bound list itself.
                BindingSource.List.Add(pObjekt);
                BindingSource.ResetBindings(false);
            }
            SelektiereEintrag(pObjekt);
        }

        public override void LöscheEintrag(IDatenObjekt pObjekt)
        {
            if (BindingSource != null && BindingSource.Contains(pObjekt))
            {
                BindingSource.Remove(pObjekt);
            }
        }

        public override void EntferneSelektion()
        {
            if (Grid == null)
            {
                return;
            }
            Grid.Selected.Rows.Clear();
            Grid.ActiveRow = null;
        }

        public override void SelektiereEintrag(IDatenObjekt pObjekt)
        {
            if (Grid == null)
            {
                return;
            }
            UltraGridRow lZeile = LiefereZeileZuObjekt(pObjekt);
            Grid.Selected.Rows.Clear();
            if (lZeile == null)
            {
                Grid.ActiveRow = null;
                return;
            }
            lZeile.Selected = true;
            Grid.ActiveRow = lZeile;
        }

        public override void SelektiereEinträge(List<IDatenObjekt> pObjekte)
        {
            if (Grid == null)
            {
                return;
            }
            Grid.Selected.Rows.Clear();
            foreach (IDatenObjekt lObjekt in pObjekte)
            {
                UltraGridRow lZeile = LiefereZeileZuObjekt(lObjekt);
                if (lZeile != null)
                {
                    Grid.Selected.Rows.Add(lZeile);
                }
            }
        }

        public override void SelektiereAlleEinträge()
        {
            if (Grid == null)
            {
                return;
            }
            Grid.Selected.Rows.Clear();
            foreach (UltraGridRow lZeile in Grid.Rows.GetFilteredInNonGroupByRows())
            {
                Grid.Selected.Rows.Add(lZeile);
            }
        }

        public override void SelektiereErstenEintrag()
        {
            if (Grid == null)
            {
                return;
            }
            UltraGridRow lErste = Grid.Rows.GetFilteredInNonGroupByRows().FirstOrDefault();
            Grid.Selected.Rows.Clear();
            Grid.ActiveRow = lErste;
            if (lErste != null)
            {
                lErste.Selected = true;
            }
        }

        /// <summary>
        /// Schreibt die offene Bearbeitung einer Zelle in das gebundene Objekt.
        /// </summary>
        public override void BeendeBearbeiten()
        {
            if (Grid != null)
            {
                Grid.UpdateData();
            }
        }

        public override void SetzeFokus()
        {
            if (Grid != null && Grid.CanFocus)
            {
                Grid.Focus();
            }
        }

        public override string Exportiere(string pVerzeichnis, string pDateiName, string[] pVersteckeSpalten)
        {
            string lDatei = Path.Combine(pVerzeichnis, pDateiName);
            using (StreamWriter lWriter = new StreamWriter(lDatei, false, System.Text.Encoding.UTF8))
            {
                List<UltraGridColumn> lSpalten = LiefereExportSpalten(pVersteckeSpalten);
                lWriter.WriteLine(string.Join(";", lSpalten.Select(x => x.Header.Caption)));
                foreach (UltraGridRow lZeile in Grid.Rows.GetFilteredInNonGroupByRows())
                {
                    lWriter.WriteLine(string.Join(";", lSpalten.Select(x => Convert.ToString(lZeile.Cells[x.Key].Value))));
                }
            }
            return lDatei;
        }

        /// <summary>
        /// Druckt die sichtbaren Spalten und Zeilen der Liste; mit pZeigeVorschau zeigt ein Fenster ihre Seiten. Ohne
        /// Drucker meldet der Druck dies (InvalidPrinterException) wie der Druck eines Berichts.
        /// </summary>
        public override void Drucke(bool pZeigeVorschau, string[] pVersteckeSpalten)
        {
            // The columns in the order shown, without pictures.
            List<UltraGridColumn> lSpalten = LiefereExportSpalten(pVersteckeSpalten).Where(x => x.DataType == null || !typeof(Image).IsAssignableFrom(x.DataType))
                .OrderBy(x => x.Header.VisiblePosition).ToList();
            List<UltraGridRow> lZeilen = Grid == null ? new List<UltraGridRow>() : Grid.Rows.GetFilteredInNonGroupByRows().ToList();
            int lNächsteZeile = 0;
            if (!pZeigeVorschau)
            {
                using (PrintDocument lDruck = new PrintDocument { DocumentName = Name })
                {
                    lDruck.DefaultPageSettings.Landscape = true;
                    lDruck.PrintPage += (s, e) => e.HasMorePages = ZeichneSeite(e.Graphics, e.MarginBounds, lSpalten, lZeilen, ref lNächsteZeile);
                    lDruck.Print();
                }
                return;
            }
            // The preview draws the pages itself: a PrintPreviewDialog renders them only through an installed printer.
            using (Form lVorschau = new Form { Text = Strings.Druckvorschau, Size = new Size(1250, 900), StartPosition = FormStartPosition.CenterScreen })
            {
                FlowLayoutPanel lSeiten = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = SystemColors.AppWorkspace };
                bool lWeitereSeiten = true;
                while (lWeitereSeiten)
                {
                    // A4 landscape in hundredths of an inch with margins of one inch, as PrintDocument measures a page.
                    Bitmap lSeite = new Bitmap(1169, 827);
                    using (Graphics lGrafik = Graphics.FromImage(lSeite))
                    {
                        lGrafik.Clear(Color.White);
                        lWeitereSeiten = ZeichneSeite(lGrafik, new Rectangle(100, 100, 969, 627), lSpalten, lZeilen, ref lNächsteZeile);
                    }
                    lSeiten.Controls.Add(new PictureBox { Image = lSeite, SizeMode = PictureBoxSizeMode.AutoSize });
                }
                lVorschau.Controls.Add(lSeiten);
                lVorschau.ShowDialog(FindForm());
            }
        }

        /// <summary>
        /// Zeichnet die Spaltentitel und ab pNächsteZeile die Zeilen, die in den Bereich passen, die Spalten im Verhältnis
        /// ihrer Breite in der Liste; <c>True</c>, solange Zeilen für eine weitere Seite bleiben.
        /// </summary>
        static bool ZeichneSeite(Graphics pGrafik, Rectangle pBereich, List<UltraGridColumn> pSpalten, List<UltraGridRow> pZeilen, ref int pNächsteZeile)
        {
            float lFaktor = pBereich.Width / (float)Math.Max(1, pSpalten.Sum(x => x.Width));
            using (Font lSchrift = new Font(FontFamily.GenericSansSerif, 8))
            using (Font lTitelSchrift = new Font(lSchrift, FontStyle.Bold))
            using (StringFormat lFormat = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter })
            {
                float lHöhe = lSchrift.GetHeight(pGrafik) * 1.5f;
                float lY = pBereich.Top;
                void ZeichneZeile(Font pSchrift, Func<UltraGridColumn, string> pText)
                {
                    float lX = pBereich.Left;
                    foreach (UltraGridColumn lSpalte in pSpalten)
                    {
                        pGrafik.DrawString(pText(lSpalte), pSchrift, Brushes.Black, new RectangleF(lX, lY, lSpalte.Width * lFaktor - 4, lHöhe), lFormat);
                        lX += lSpalte.Width * lFaktor;
                    }
                    lY += lHöhe;
                }
                ZeichneZeile(lTitelSchrift, x => x.Header.Caption);
                while (pNächsteZeile < pZeilen.Count && lY + lHöhe <= pBereich.Bottom)
                {
                    UltraGridRow lZeile = pZeilen[pNächsteZeile++];
                    ZeichneZeile(lSchrift, x => lZeile.Cells[x.Key].Text);
                }
            }
            return pNächsteZeile < pZeilen.Count;
        }

        List<UltraGridColumn> LiefereExportSpalten(string[] pVersteckeSpalten)
        {
            List<UltraGridColumn> lSpalten = new List<UltraGridColumn>();
            if (Grid == null || Grid.DisplayLayout.Bands.Count == 0)
            {
                return lSpalten;
            }
            foreach (UltraGridColumn lSpalte in Grid.DisplayLayout.Bands[0].Columns)
            {
                if (!lSpalte.Hidden && (pVersteckeSpalten == null || !pVersteckeSpalten.Contains(lSpalte.Key)))
                {
                    lSpalten.Add(lSpalte);
                }
            }
            return lSpalten;
        }

        #endregion

        #region Zeilen

        /// <summary>
        /// Die Zeile, deren gebundenes Objekt das gesuchte ist (verglichen über Equals).
        /// </summary>
        protected virtual UltraGridRow LiefereZeileZuObjekt(IDatenObjekt pObjekt)
        {
            if (pObjekt == null || Grid == null)
            {
                return null;
            }
            foreach (UltraGridRow lZeile in Grid.Rows.GetAllNonGroupByRows())
            {
                if (pObjekt.Equals(lZeile.ListObject))
                {
                    return lZeile;
                }
            }
            return null;
        }

        /// <summary>
        /// Der Index des Objekts in der gebundenen Liste, -1 wenn es nicht darin steht.
        /// </summary>
        protected int LiefereZeilenIndexZuObjekt(IDatenObjekt pObjekt)
        {
            UltraGridRow lZeile = LiefereZeileZuObjekt(pObjekt);
            return lZeile == null ? -1 : lZeile.ListIndex;
        }

        /// <summary>
        /// Selektiert die Zeile unter dem UI-Element (bei Listen zur Auswahl folgt die Selektion der Maus).
        /// </summary>
        protected void SelektiereZeile(UIElement pElement)
        {
            if (pElement == null || Grid == null)
            {
                return;
            }
            UltraGridRow lZeile = pElement.GetContext(typeof(UltraGridRow), true) as UltraGridRow;
            if (lZeile == null || lZeile.IsGroupByRow || lZeile.IsFilterRow)
            {
                return;
            }
            Grid.Selected.Rows.Clear();
            lZeile.Selected = true;
            Grid.ActiveRow = lZeile;
        }

        /// <summary>
        /// Gemeinsame Zeileninitialisierung: Zellen der Link-Spalten werden als Link dargestellt.
        /// </summary>
        protected virtual void InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row == null || e.Row.IsGroupByRow)
            {
                return;
            }
            foreach (string lKey in mSpaltenKeysMitLinks)
            {
                if (e.Row.Band.Columns.Exists(lKey))
                {
                    e.Row.Cells[lKey].Appearance.ForeColor = System.Drawing.Color.Blue;
                    e.Row.Cells[lKey].Appearance.FontData.Underline = DefaultableBoolean.True;
                }
            }
        }

        /// <summary>
        /// Ein Klick in eine Link-Zelle fordert die passende Aktion an (E-Mail senden, Telefon, Webseite).
        /// </summary>
        protected virtual void BehandleCellClick(object sender, ClickCellEventArgs e)
        {
            if (e.Cell == null || !mSpaltenKeysMitLinks.Contains(e.Cell.Column.Key))
            {
                return;
            }
            string lWert = Convert.ToString(e.Cell.Value);
            if (string.IsNullOrWhiteSpace(lWert))
            {
                return;
            }
            if (lWert.Contains("@"))
            {
                System.Diagnostics.Process.Start("mailto:" + lWert);
            }
            else if (lWert.StartsWith("http", StringComparison.OrdinalIgnoreCase) || lWert.StartsWith("www", StringComparison.OrdinalIgnoreCase))
            {
                System.Diagnostics.Process.Start(lWert);
            }
            else
            {
                OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.RufeTelNrAn));
            }
        }

        /// <summary>
        /// Ein Doppelklick des Benutzers fordert BehandleDoppelklick an, auch wenn die Ereignisse der Liste unterdrückt
        /// sind (die Liste eines Selektionsdialogs mit IstAktiv False): dort wählt er den Eintrag.
        /// </summary>
        protected virtual void mGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row == null || e.Row.IsGroupByRow || e.Row.IsFilterRow)
            {
                return;
            }
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleDoppelklick));
        }

        protected virtual void mGrid_Click(object sender, EventArgs e)
        {
        }

        void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            OnListeViewKeyDown(e);
        }

        /// <summary>
        /// Passes a key of the list on to ListeViewKeyDown (also used by lists without a grid, e.g. ProjektBaum).
        /// </summary>
        protected void OnListeViewKeyDown(KeyEventArgs e)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }
            ListeViewKeyDown?.Invoke(this, e);
        }

        void Grid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }

        /// <summary>
        /// Die Zeile wird vor dem Verlassen gespeichert; lehnt der Empfänger ab, bleibt der Benutzer mit ihrer Änderung auf ihr,
        /// bis sie korrigiert oder (neu) mit Escape verworfen ist.
        /// </summary>
        void Grid_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }
            ListViewZeileSpeichernEventArgs lArgumente = new ListViewZeileSpeichernEventArgs(mKontext, e.Row == null ? null : e.Row.ListObject as IDatenObjekt);
            OnListeViewZeileModifiziert(lArgumente);
            e.Cancel = !lArgumente.DatenSindOK;
        }

        void Grid_AfterRowInsert(object sender, RowEventArgs e)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }
            ListeViewAfterRowInsert?.Invoke(this, new ListeViewZeilenEventArgs(e.Row));
        }

        void Grid_CellChange(object sender, CellEventArgs e)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }
            ListeViewZelleChange?.Invoke(this, new ListeViewZelleEventArgs(e.Cell));
        }

        void Grid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }
            ListeViewZelleButtonClick?.Invoke(this, new ListeViewZelleEventArgs(e.Cell));
        }

        void Grid_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            ListeViewBeforeEnterEditMode?.Invoke(this, e);
        }

        /// <summary>
        /// Meldet eine geänderte Zeile; lehnt der Empfänger ab, wird die Zelle zum Fehler aktiv.
        /// </summary>
        protected void OnListeViewZeileModifiziert(ListViewZeileSpeichernEventArgs pArgumente)
        {
            if (ListeViewZeileModifiziert == null)
            {
                return;
            }
            ListeViewZeileModifiziert(this, pArgumente);
            if (!pArgumente.DatenSindOK && pArgumente.FehlerFallsDatenNichtOK != null)
            {
                IListeViewMitInlineEdit lInlineEdit = this as IListeViewMitInlineEdit;
                if (lInlineEdit != null)
                {
                    lInlineEdit.SetzeAktiveZelle(pArgumente.FehlerFallsDatenNichtOK);
                }
            }
        }

        #endregion

        #region Inline-Edit (IListeViewMitInlineEdit der Ableitungen)

        /// <summary>
        /// Die Spalte, in der ein neuer Eintrag zur Bearbeitung geöffnet wird.
        /// </summary>
        [Browsable(false)]
        public virtual string StandardSpaltenKey
        {
            get { return string.Empty; }
        }

        [Browsable(false)]
        public string SpaltenKeyAktiveZelle
        {
            get
            {
                if (Grid == null || Grid.ActiveCell == null)
                {
                    return string.Empty;
                }
                return Grid.ActiveCell.Column.Key;
            }
        }

        public virtual void BeginneMitEditieren()
        {
            SetzeAktiveZelle(StandardSpaltenKey);
        }

        /// <summary>
        /// Aktiviert die Zelle der Spalte in der aktiven Zeile und öffnet sie zur Bearbeitung.
        /// </summary>
        public virtual void SetzeAktiveZelle(string pSpaltenKey)
        {
            if (Grid == null || Grid.ActiveRow == null || string.IsNullOrEmpty(pSpaltenKey) || !Grid.ActiveRow.Band.Columns.Exists(pSpaltenKey))
            {
                return;
            }
            Grid.ActiveCell = Grid.ActiveRow.Cells[pSpaltenKey];
            Grid.PerformAction(UltraGridAction.EnterEditMode);
        }

        /// <summary>
        /// Ableitungen setzen die Zelle, die zum Fehler gehört; ohne Zuordnung die Standardspalte.
        /// </summary>
        public virtual void SetzeAktiveZelle(ExceptionBasis pException)
        {
            SetzeAktiveZelle(StandardSpaltenKey);
        }

        #endregion

        #region asynchrone Spalten

        protected virtual List<UltraGridKolonne> LiefereSpaltenMitAsynchronerDatenbefüllung()
        {
            return mSpaltenMitAsynchronerDatenbefüllung;
        }

        protected List<UltraGridKolonne> LiefereSichtbareSpaltenMitAsynchronerDatenbefüllung()
        {
            return LiefereSpaltenMitAsynchronerDatenbefüllung().Where(x => x.ReferenzKolonne != null && !x.ReferenzKolonne.Hidden).ToList();
        }

        protected bool IstEineSpalteMitAsynchroneDatenbefüllungSichtbar
        {
            get { return LiefereSichtbareSpaltenMitAsynchronerDatenbefüllung().Count > 0; }
        }

        /// <summary>
        /// Steht ein Spaltenfilter auf einer asynchron befüllten Spalte? pNurStandardFilter ist <c>True</c>, wenn
        /// keiner dieser Filter ein eigener (Custom-)Filter ist.
        /// </summary>
        protected bool IstFilterAufAsynchronAbgefüllterSpalteVorhanden(out bool pNurStandardFilter)
        {
            pNurStandardFilter = true;
            bool lVorhanden = false;
            if (Grid == null || Grid.DisplayLayout.Bands.Count == 0)
            {
                return false;
            }
            foreach (UltraGridKolonne lKolonne in LiefereSpaltenMitAsynchronerDatenbefüllung())
            {
                if (lKolonne.ReferenzKolonne == null)
                {
                    continue;
                }
                ColumnFilter lFilter = Grid.DisplayLayout.Bands[0].ColumnFilters[lKolonne.ReferenzKolonne.Key];
                if (lFilter != null && lFilter.FilterConditions.Count > 0)
                {
                    lVorhanden = true;
                    foreach (FilterCondition lBedingung in lFilter.FilterConditions)
                    {
                        if (lBedingung.ComparisionOperator == FilterComparisionOperator.Custom)
                        {
                            pNurStandardFilter = false;
                        }
                    }
                }
            }
            return lVorhanden;
        }

        #endregion

        #region Layout

        /// <summary>
        /// Spalten, deren Breite und Sichtbarkeit nicht mit dem Layout gespeichert werden.
        /// </summary>
        protected virtual string[] LiefereSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen()
        {
            return new string[0];
        }

        public override void LadeLayoutEinstellungen(string pLayoutDateiname, string[] pVersteckeSpalten)
        {
            if (Grid != null && LayoutIstPersistent && File.Exists(pLayoutDateiname))
            {
                LadeSpaltenLayout(pLayoutDateiname, LiefereSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen());
            }
            if (Grid != null && pVersteckeSpalten != null && Grid.DisplayLayout.Bands.Count > 0)
            {
                foreach (string lKey in pVersteckeSpalten)
                {
                    if (Grid.DisplayLayout.Bands[0].Columns.Exists(lKey))
                    {
                        Grid.DisplayLayout.Bands[0].Columns[lKey].Hidden = true;
                    }
                }
            }
            base.LadeLayoutEinstellungen(pLayoutDateiname, pVersteckeSpalten);
        }

        public override bool SpeichereLayoutEinstellungen(string pLayoutDateiname)
        {
            if (Grid == null || !LayoutIstPersistent)
            {
                return false;
            }
            return SpeichereSpaltenLayout(pLayoutDateiname, LiefereSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen());
        }


        /// <summary>
        /// Liest die gespeicherten Spalteneinstellungen (Datei von <see cref="SpeichereLayoutEinstellungen(string)"/>),
        /// ohne sie anzuwenden; ohne Datei ist die Liste leer.
        /// </summary>
        protected GridLayoutEinstellungen LiefereGridLayoutEinstellungen(string pLayoutDateiname)
        {
            GridLayoutEinstellungen lEinstellungen = new GridLayoutEinstellungen();
            if (string.IsNullOrEmpty(pLayoutDateiname) || !File.Exists(pLayoutDateiname))
            {
                return lEinstellungen;
            }
            foreach (string lZeile in File.ReadAllLines(pLayoutDateiname, System.Text.Encoding.UTF8))
            {
                string[] lTeile = lZeile.Split(';');
                if (lTeile.Length < 4)
                {
                    continue;
                }
                GridLayoutEinstellungen.SpaltenEinstellung lEinstellung = new GridLayoutEinstellungen.SpaltenEinstellung { SpaltenKey = lTeile[0] };
                if (int.TryParse(lTeile[1], out int lBreite)) lEinstellung.Breite = lBreite;
                if (bool.TryParse(lTeile[2], out bool lVersteckt)) lEinstellung.Versteckt = lVersteckt;
                if (int.TryParse(lTeile[3], out int lPosition)) lEinstellung.Position = lPosition;
                lEinstellungen.Einstellungen.Add(lEinstellung);
            }
            return lEinstellungen;
        }

        /// <summary>
        /// Das Spaltenlayout steht als eine Zeile je Spalte im Format "Key;Breite;Versteckt;Position" in der Datei.
        /// </summary>
        bool SpeichereSpaltenLayout(string pLayoutDateiname, string[] pAusgenommeneSpalten)
        {
            if (Grid.DisplayLayout.Bands.Count == 0)
            {
                return false;
            }
            List<string> lZeilen = new List<string>();
            foreach (UltraGridColumn lSpalte in Grid.DisplayLayout.Bands[0].Columns)
            {
                if (pAusgenommeneSpalten.Contains(lSpalte.Key))
                {
                    continue;
                }
                lZeilen.Add(string.Join(";", lSpalte.Key, lSpalte.Width, lSpalte.Hidden, lSpalte.Header.VisiblePosition));
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(pLayoutDateiname)));
            File.WriteAllLines(pLayoutDateiname, lZeilen, System.Text.Encoding.UTF8);
            return true;
        }

        void LadeSpaltenLayout(string pLayoutDateiname, string[] pAusgenommeneSpalten)
        {
            if (Grid.DisplayLayout.Bands.Count == 0)
            {
                return;
            }
            ColumnsCollection lSpalten = Grid.DisplayLayout.Bands[0].Columns;
            foreach (string lZeile in File.ReadAllLines(pLayoutDateiname))
            {
                string[] lTeile = lZeile.Split(';');
                int lBreite, lPosition;
                bool lVersteckt;
                if (lTeile.Length != 4 || pAusgenommeneSpalten.Contains(lTeile[0]) || !lSpalten.Exists(lTeile[0])
                    || !int.TryParse(lTeile[1], out lBreite) || !bool.TryParse(lTeile[2], out lVersteckt) || !int.TryParse(lTeile[3], out lPosition))
                {
                    continue;
                }
                UltraGridColumn lSpalte = lSpalten[lTeile[0]];
                lSpalte.Width = lBreite;
                lSpalte.Hidden = lVersteckt;
                lSpalte.Header.VisiblePosition = lPosition;
            }
        }

        /// <summary>
        /// Die Layoutdatei dieser Liste bei den persönlichen Einstellungen des Benutzers; mit Präfix, wenn dieselbe
        /// Liste in mehreren Ansichten ihr eigenes Layout hat.
        /// </summary>
        public string LiefereLayoutDateiName(string pPräfix = null)
        {
            string lName = (string.IsNullOrEmpty(pPräfix) ? string.Empty : pPräfix + ".") + Name + "." + GetType().Name + ".xml";
            return Path.Combine(Konstanten.DateipfadPersönlicheEinstellungen, lName);
        }

        public void LadeLayoutEinstellungen()
        {
            LadeLayoutEinstellungen(LiefereLayoutDateiName(), null);
        }

        /// <summary>
        /// Lädt das Layout aus der Standarddatei der Liste und versteckt die angegebenen Spalten (null: keine).
        /// </summary>
        public void LadeLayoutEinstellungen(string[] pVersteckeSpalten)
        {
            LadeLayoutEinstellungen(LiefereLayoutDateiName(), pVersteckeSpalten);
        }

        public bool SpeichereLayoutEinstellungen()
        {
            return SpeichereLayoutEinstellungen(LiefereLayoutDateiName());
        }

        /// <summary>
        /// Legt die Auswahlliste einer Spalte neu an: je Wert ein Eintrag mit seinem Text (bei Stammdaten ihr DisplayMember),
        /// mit pNullText zuerst ein leerer Eintrag.
        /// </summary>
        protected void BindeValueListsAnGrid<T>(string pValueListBezeichnung, List<T> pWerte, string pGridSpaltenKey, string pNullText, ValueListSortStyle pSortierungsArt)
        {
            if (Grid == null || Grid.DisplayLayout.Bands.Count == 0)
            {
                return;
            }
            ValueListsCollection lListen = Grid.DisplayLayout.ValueLists;
            if (lListen.Exists(pValueListBezeichnung))
            {
                lListen.Remove(pValueListBezeichnung);
            }
            ValueList lListe = lListen.Add(pValueListBezeichnung);
            if (pNullText != null)
            {
                lListe.ValueListItems.Add(null, pNullText);
            }
            foreach (T lWert in pWerte)
            {
                lListe.ValueListItems.Add(lWert, lWert is IListenObjekt ? ((IListenObjekt)lWert).DisplayMember : lWert.ToString());
            }
            lListe.SortStyle = pSortierungsArt;
            if (Grid.DisplayLayout.Bands[0].Columns.Exists(pGridSpaltenKey))
            {
                Grid.DisplayLayout.Bands[0].Columns[pGridSpaltenKey].ValueList = lListe;
            }
        }

        public virtual string[] LiefereNamenAuszublendendeSpaltenExport()
        {
            return LiefereSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen();
        }

        public void SuspendDataBinding()
        {
            if (BindingSource != null)
            {
                BindingSource.RaiseListChangedEvents = false;
            }
        }

        public void ResumeDataBinding()
        {
            if (BindingSource != null)
            {
                BindingSource.RaiseListChangedEvents = true;
                BindingSource.ResetBindings(false);
            }
        }

        #endregion

        #region Datensicht

        public virtual void SetzeDatensicht(Datensicht pDatensicht)
        {
            mDatensicht = pDatensicht;
        }

        public virtual Datensicht LiefereDatensicht()
        {
            return mDatensicht;
        }

        public virtual void BefülleDatensicht(ref Datensicht pDatensicht)
        {
            if (pDatensicht == null)
            {
                pDatensicht = mDatensicht;
            }
        }

        /// <summary>
        /// Speichert die Datensicht mit den Filtern dieser Liste und des zusätzlichen Filters.
        /// </summary>
        public virtual bool SpeichereDatensicht(Datensicht pDatensicht, IFilterView pZusätzlicherFilter)
        {
            if (pDatensicht == null)
            {
                return false;
            }
            mDatensicht = pDatensicht;
            return true;
        }

        #endregion

        #region IFilterView

        /// <summary>
        /// Die Kriterien dieser Liste, ergänzt um die der angehängten Filter.
        /// </summary>
        public virtual Filterkriterien LiefereFilterKriterien()
        {
            Filterkriterien lKriterien = Filterkriterien.LeereListe;
            foreach (var lKriterium in mFilterkriterien)
            {
                lKriterien[lKriterium.Key] = lKriterium.Value;
            }
            foreach (IFilterView lFilter in mZusätzlicheFilter)
            {
                foreach (var lKriterium in lFilter.LiefereFilterKriterien())
                {
                    if (!lKriterien.ContainsKey(lKriterium.Key))
                    {
                        lKriterien[lKriterium.Key] = lKriterium.Value;
                    }
                }
            }
            return lKriterien;
        }

        public virtual void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
        {
            SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, false);
        }

        public virtual void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium, bool pIstStandardFilter)
        {
            if (mGesperrteFilterkriterien.Contains(pFilterkriteriumArt))
            {
                return;
            }
            mFilterkriterien[pFilterkriteriumArt] = pFilterkriterium;
        }

        /// <summary>
        /// Entfernt alle hier gesetzten Kriterien (die gesperrten bleiben gesperrt).
        /// </summary>
        public void EntferneFilterkriterien()
        {
            mFilterkriterien.Clear();
        }

        public virtual void SperreFilterkriterium(FilterkriteriumArt pFilterkriteriumArt)
        {
            if (!mGesperrteFilterkriterien.Contains(pFilterkriteriumArt))
            {
                mGesperrteFilterkriterien.Add(pFilterkriteriumArt);
            }
        }

        public virtual void EntferneFilterkriterium(FilterkriteriumArt pFilterkriteriumArt)
        {
            mFilterkriterien.Remove(pFilterkriteriumArt);
        }

        public virtual void FügeFilterHinzu(IFilterView pFilterView, bool pHöreAufAktionen = true)
        {
            if (pFilterView == null || mZusätzlicheFilter.Contains(pFilterView))
            {
                return;
            }
            mZusätzlicheFilter.Add(pFilterView);
            if (pHöreAufAktionen)
            {
                FügeObservableHinzu(pFilterView);
            }
        }

        public virtual void FügeFilterkriteriumHinzu(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
        {
            SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium);
        }

        public virtual void SetzeStandardFilter()
        {
        }

        public virtual List<FilterkriteriumArt> LiefereMöglicheFilterArten()
        {
            return new List<FilterkriteriumArt>();
        }

        #endregion
    }

    /// <summary>
    /// Argumente der Zeilen-Ereignisse einer Liste.
    /// </summary>
    public class ListeViewZeilenEventArgs : EventArgs
    {
        public ListeViewZeilenEventArgs(UltraGridRow pRow)
        {
            Row = pRow;
        }

        public UltraGridRow Row { get; private set; }
    }

    /// <summary>
    /// Argumente der Zellen-Ereignisse einer Liste.
    /// </summary>
    public class ListeViewZelleEventArgs : EventArgs
    {
        public ListeViewZelleEventArgs(UltraGridCell pCell)
        {
            Cell = pCell;
        }

        public UltraGridCell Cell { get; private set; }
    }

    /// <summary>
    /// Die gespeicherten Spalteneinstellungen einer Liste (Key, Breite, versteckt, Position), wie
    /// BasisGrid.LiefereGridLayoutEinstellungen sie liest. Eine Spalte ohne Eintrag liefert den Standardwert (alles null).
    /// </summary>
    public class GridLayoutEinstellungen
    {
        public struct SpaltenEinstellung
        {
            public string SpaltenKey { get; set; }
            public int? Breite { get; set; }
            public bool? Versteckt { get; set; }
            public int? Position { get; set; }
        }

        public List<SpaltenEinstellung> Einstellungen { get; } = new List<SpaltenEinstellung>();
    }
}
