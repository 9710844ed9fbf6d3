// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinStatusBar): the status
// bar on the Windows Forms StatusStrip; each panel is a status label.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    /// <summary>
    /// Statusleiste mit Feldern.
    /// </summary>
    public partial class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        private readonly UltraStatusPanelsCollection mPanels;

        public UltraStatusBar()
        {
            mPanels = new UltraStatusPanelsCollection(this);
            Dock = DockStyle.Bottom;
            // The bar keeps the height it is given (22): a StatusStrip that sizes itself to its panels grew to several
            // rows once laid out narrower than its fixed-width panels, and kept that height.
            AutoSize = false;
        }

        public UltraStatusPanelsCollection Panels { get { return mPanels; } }

        public new DefaultableBoolean SizeGripVisible
        {
            get { return base.SizingGrip ? DefaultableBoolean.True : DefaultableBoolean.False; }
            set { base.SizingGrip = value != DefaultableBoolean.False; }
        }

        /// <summary>
        /// These four settings are only stored in this stub and nothing draws with them, unlike the
        /// Infragistics status bar, which renders its appearances and border style.
        /// </summary>
        public Appearance Appearance { get; set; }
        public Appearance PanelAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool UseAppStyling { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>Feld der Statusleiste.</summary>
    public partial class UltraStatusPanel : Infragistics.Shared.SubObjectBase
    {
        private readonly ToolStripStatusLabel mLabel = new ToolStripStatusLabel { TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private PanelSizingMode mSizingMode;
        private int mWidth = 100;

        public UltraStatusPanel() { mLabel.AutoSize = true; }

        internal ToolStripStatusLabel Anzeige { get { return mLabel; } }

        public string Key { get; set; }
        public string Text { get { return mLabel.Text; } set { mLabel.Text = value; } }
        public string ToolTipText { get { return mLabel.ToolTipText; } set { mLabel.ToolTipText = value; } }
        public bool Visible { get { return mLabel.Visible; } set { mLabel.Visible = value; } }
        public bool Enabled { get { return mLabel.Enabled; } set { mLabel.Enabled = value; } }
        /// <summary>
        /// Appearance and Style are only stored here, so a Date, Time or Progress panel shows no
        /// date, time or progress bar, unlike Infragistics, which fills such panels itself.
        /// </summary>
        public Appearance Appearance { get; set; }
        public PanelStyle Style { get; set; }

        public int Width
        {
            get { return mWidth; }
            set { mWidth = value; Übernehmen(); }
        }

        public PanelSizingMode SizingMode
        {
            get { return mSizingMode; }
            set { mSizingMode = value; Übernehmen(); }
        }

        private void Übernehmen()
        {
            mLabel.Spring = mSizingMode == PanelSizingMode.Spring || mSizingMode == PanelSizingMode.StretchSpring;
            mLabel.AutoSize = mSizingMode == PanelSizingMode.Automatic || mLabel.Spring;
            if (!mLabel.AutoSize) mLabel.Width = mWidth;
        }
    }

    public enum PanelStyle { Text, Progress, Date, Time, ControlContainer, Button }

    /// <summary>Die Felder einer Statusleiste.</summary>
    public partial class UltraStatusPanelsCollection : IEnumerable<UltraStatusPanel>, IEnumerable
    {
        private readonly UltraStatusBar mLeiste;
        private readonly List<UltraStatusPanel> mListe = new List<UltraStatusPanel>();

        internal UltraStatusPanelsCollection(UltraStatusBar pLeiste) { mLeiste = pLeiste; }

        public int Count { get { return mListe.Count; } }
        public UltraStatusPanel this[int pIndex] { get { return mListe[pIndex]; } }
        public UltraStatusPanel this[string pKey] { get { return mListe.FirstOrDefault(p => p.Key == pKey); } }

        public UltraStatusPanel Add()
        {
            UltraStatusPanel lFeld = new UltraStatusPanel();
            Add(lFeld);
            return lFeld;
        }

        public UltraStatusPanel Add(string pKey)
        {
            UltraStatusPanel lFeld = Add();
            lFeld.Key = pKey;
            return lFeld;
        }

        public void Add(UltraStatusPanel pFeld)
        {
            mListe.Add(pFeld);
            mLeiste.Items.Add(pFeld.Anzeige);
        }

        public void AddRange(UltraStatusPanel[] pFelder)
        {
            foreach (UltraStatusPanel lFeld in pFelder) Add(lFeld);
        }

        public void Clear()
        {
            mListe.Clear();
            mLeiste.Items.Clear();
        }

        public IEnumerator<UltraStatusPanel> GetEnumerator() { return mListe.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
