/*
 * Exposes the text editor's horizontal text alignment as the Windows Forms HorizontalAlignment
 * type, translating to and from the editor's HAlign.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	public class TextFeld : UltraTextEditor
	{
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		public HorizontalAlignment TextAlign
		{
			set
			{
				// Left falls to the default branch, as does any value outside the two cases, and
				// both set HAlign.Left.
				switch (value)
				{
					case HorizontalAlignment.Center:
						this.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
						break;

					case HorizontalAlignment.Right:
						this.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
						break;

					default:
						this.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
						break;
				}
			}
			get
			{
				// Any HAlign other than Center or Right reads back as Left, so reading this
				// property may not reproduce the editor's exact setting.
				switch (this.Appearance.TextHAlign)
				{
					case Infragistics.Win.HAlign.Center:
						return HorizontalAlignment.Center;
					case Infragistics.Win.HAlign.Right:
						return HorizontalAlignment.Right;
					default:
						return HorizontalAlignment.Left;
				}
			}

		}

	}
}
