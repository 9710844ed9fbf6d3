// Stand-in for the Infragistics control library (Infragistics.Win.UltraMessageBox): a message box
// with caption, header and text, shown through the Windows Forms MessageBox.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraMessageBox
{
    /// <summary>Angaben einer Meldung.</summary>
    public partial class UltraMessageBoxInfo : IDisposable
    {
        public IWin32Window Owner { get; set; }
        public string Caption { get; set; }
        public string Header { get; set; }
        public string Text { get; set; }
        public MessageBoxIcon Icon { get; set; }
        public MessageBoxButtons Buttons { get; set; }
        public MessageBoxDefaultButton DefaultButton { get; set; }

        public void Dispose() { }
    }

    /// <summary>Zeigt Meldungen an.</summary>
    public partial class UltraMessageBoxManager : Component
    {
        /// <summary>Zeigt die Meldung modal; die Überschrift steht über dem Text.</summary>
        public DialogResult ShowMessageBox(UltraMessageBoxInfo pInfo)
        {
            string lText = string.IsNullOrEmpty(pInfo.Header) ? pInfo.Text : pInfo.Header + Environment.NewLine + Environment.NewLine + pInfo.Text;
            return MessageBox.Show(pInfo.Owner, lText ?? string.Empty, pInfo.Caption ?? string.Empty, pInfo.Buttons, pInfo.Icon, pInfo.DefaultButton);
        }
    }
}
