// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinExplorerBar): the
// explorer bar as a panel with one header button per visible group; clicking raises GroupClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public delegate void GroupClickEventHandler(object sender, GroupEventArgs e);

    public partial class GroupEventArgs : EventArgs
    {
        public GroupEventArgs(UltraExplorerBarGroup pGroup) { Group = pGroup; }
        public UltraExplorerBarGroup Group { get; private set; }
    }

    /// <summary>
    /// Leiste mit Gruppen.
    /// </summary>
    public partial class UltraExplorerBar : FlowLayoutPanel, ISupportInitialize
    {
        private readonly UltraExplorerBarGroupsCollection mGroups;
        private readonly UltraExplorerBarGroupSettings mGroupSettings = new UltraExplorerBarGroupSettings();

        public UltraExplorerBar()
        {
            mGroups = new UltraExplorerBarGroupsCollection(this);
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
        }

        public UltraExplorerBarGroupsCollection Groups { get { return mGroups; } }
        public UltraExplorerBarGroupSettings GroupSettings { get { return mGroupSettings; } }
        public bool ShowDefaultContextMenu { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        public event GroupClickEventHandler GroupClick;

        public void BeginInit() { }

        public void EndInit() { Aufbauen(); }

        /// <summary>Die Knöpfe der Gruppen sind so breit wie die Leiste.</summary>
        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            foreach (Control lKnopf in Controls) lKnopf.Width = Math.Max(ClientSize.Width - 6, 60);
        }

        internal void Aufbauen()
        {
            SuspendLayout();
            Controls.Clear();
            foreach (UltraExplorerBarGroup lGruppe in mGroups.Where(g => g.Visible))
            {
                UltraExplorerBarGroup lDiese = lGruppe;
                Button lKnopf = new Button { Text = lGruppe.Text, Width = Math.Max(ClientSize.Width - 6, 60), Height = 26, TextAlign = System.Drawing.ContentAlignment.MiddleLeft, Tag = lGruppe };
                lKnopf.Click += (s, e) => { if (GroupClick != null) GroupClick(this, new GroupEventArgs(lDiese)); };
                Controls.Add(lKnopf);
            }
            ResumeLayout();
        }
    }

    /// <summary>Gruppe der Leiste.</summary>
    public partial class UltraExplorerBarGroup : Infragistics.Shared.SubObjectBase
    {
        private string mText;
        private bool mVisible = true;

        internal UltraExplorerBar Leiste { get; set; }

        public string Key { get; set; }
        /// <summary>
        /// This stub only stores the flag and never collapses or expands a group, while an
        /// Infragistics group shows or hides its items by it.
        /// </summary>
        public bool Expanded { get; set; }
        public UltraExplorerBarGroupSettings Settings { get; } = new UltraExplorerBarGroupSettings();
        public UltraExplorerBarItemSettings ItemSettings { get; } = new UltraExplorerBarItemSettings();

        public string Text
        {
            get { return mText; }
            set { mText = value; if (Leiste != null) Leiste.Aufbauen(); }
        }

        public bool Visible
        {
            get { return mVisible; }
            set { mVisible = value; if (Leiste != null) Leiste.Aufbauen(); }
        }
    }

    /// <summary>Einstellungen der Gruppen.</summary>
    public partial class UltraExplorerBarGroupSettings
    {
        public AppearancesHolder AppearancesLarge { get; } = new AppearancesHolder();
        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();
        public DefaultableBoolean ShowExpansionIndicator { get; set; }
        public GroupStyle Style { get; set; }
    }

    /// <summary>Einstellungen der Einträge einer Gruppe.</summary>
    public partial class UltraExplorerBarItemSettings
    {
        public AppearancesHolder AppearancesLarge { get; } = new AppearancesHolder();
        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();
    }

    /// <summary>Die Gruppen der Leiste.</summary>
    public partial class UltraExplorerBarGroupsCollection : IEnumerable<UltraExplorerBarGroup>, IEnumerable
    {
        private readonly UltraExplorerBar mLeiste;
        private readonly List<UltraExplorerBarGroup> mListe = new List<UltraExplorerBarGroup>();

        internal UltraExplorerBarGroupsCollection(UltraExplorerBar pLeiste) { mLeiste = pLeiste; }

        public int Count { get { return mListe.Count; } }
        public UltraExplorerBarGroup this[int pIndex] { get { return mListe[pIndex]; } }
        public UltraExplorerBarGroup this[string pKey] { get { return mListe.First(g => g.Key == pKey); } }

        public void AddRange(UltraExplorerBarGroup[] pGruppen)
        {
            foreach (UltraExplorerBarGroup lGruppe in pGruppen) { lGruppe.Leiste = mLeiste; mListe.Add(lGruppe); }
            mLeiste.Aufbauen();
        }

        public IEnumerator<UltraExplorerBarGroup> GetEnumerator() { return mListe.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
