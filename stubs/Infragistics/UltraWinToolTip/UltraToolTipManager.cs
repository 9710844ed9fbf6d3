// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinToolTip): tooltips with a
// title and text per control, shown through the Windows Forms ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>Tooltip-Angaben eines Controls.</summary>
    public partial class UltraToolTipInfo : Component
    {
        public UltraToolTipInfo() { }

        public UltraToolTipInfo(string pText, ToolTipImage pBild, string pTitel, DefaultableBoolean pAktiv)
        {
            ToolTipText = pText;
            ToolTipImage = pBild;
            ToolTipTitle = pTitel;
            Enabled = pAktiv;
        }

        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipImage ToolTipImage { get; set; }
        public DefaultableBoolean Enabled { get; set; }
    }

    /// <summary>
    /// Verwaltet die Tooltips der Controls eines Containers.
    /// </summary>
    public partial class UltraToolTipManager : Component
    {
        private readonly ToolTip mToolTip = new ToolTip();
        private readonly Dictionary<Control, UltraToolTipInfo> mInfos = new Dictionary<Control, UltraToolTipInfo>();
        private bool mEnabled = true;

        public UltraToolTipManager() { }

        public UltraToolTipManager(IContainer pContainer) : this() { if (pContainer != null) pContainer.Add(this); }

        public Control ContainingControl { get; set; }
        public int AutoPopDelay { get { return mToolTip.AutoPopDelay; } set { mToolTip.AutoPopDelay = value; } }
        public int InitialDelay { get { return mToolTip.InitialDelay; } set { mToolTip.InitialDelay = value; } }

        public bool Enabled
        {
            get { return mEnabled; }
            set { mEnabled = value; mToolTip.Active = value; }
        }

        public void SetUltraToolTip(Control pControl, UltraToolTipInfo pInfo)
        {
            if (pInfo == null) { mInfos.Remove(pControl); mToolTip.SetToolTip(pControl, null); return; }
            mInfos[pControl] = pInfo;
            mToolTip.SetToolTip(pControl, pInfo.ToolTipText);
        }

        public UltraToolTipInfo GetUltraToolTip(Control pControl)
        {
            UltraToolTipInfo lInfo;
            if (!mInfos.TryGetValue(pControl, out lInfo)) { lInfo = new UltraToolTipInfo(); mInfos[pControl] = lInfo; }
            return lInfo;
        }

        /// <summary>Zeigt den Tooltip eines Controls sofort an der Mausposition.</summary>
        public void ShowToolTip(Control pControl)
        {
            UltraToolTipInfo lInfo;
            if (!mEnabled || pControl == null || !mInfos.TryGetValue(pControl, out lInfo)) return;
            mToolTip.ToolTipTitle = lInfo.ToolTipTitle ?? string.Empty;
            System.Drawing.Point lPunkt = pControl.PointToClient(Cursor.Position);
            mToolTip.Show(lInfo.ToolTipText ?? string.Empty, pControl, lPunkt.X + 12, lPunkt.Y + 18, mToolTip.AutoPopDelay);
        }

        public void HideToolTip() { if (ContainingControl != null) mToolTip.Hide(ContainingControl); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) mToolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
